using System.Runtime.InteropServices;
using Xunit;

public unsafe class RecordTests
{
    [Fact]
    public void CountCopyKeepsTheFirstFourBytes()
    {
        int* h = stackalloc int[2];
        int* i = stackalloc int[2];
        h[0] = 1; h[1] = 2; i[0] = 3; i[1] = 4;

        Assert.True(Module.aqn((bm*)h, (bm*)i) == (bm*)h);
        Assert.Equal(1, h[0]);
        Assert.Equal(4, h[1]);
    }
}

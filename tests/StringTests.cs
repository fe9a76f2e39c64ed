/*
 * Checks that a non-ASCII .NET string goes into a host wide string and reads back unchanged.
 */
using Xunit;

public unsafe class StringTests
{
    [Fact]
    public void StringToPyramidStrWFillsTheHostString()
    {
        PD_StringW str = default;

        Assert.Equal(1, Module.PD_netStringToPyramidStrW("héllo, host", &str));
        Assert.Equal("héllo, host", new string(Module.aus(&str)));
        Module.clear(&str);
    }
}

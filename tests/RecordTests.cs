/*
 * Runs the host's copy, compare and clear functions on raw blocks with fields at fixed offsets.
 * Each test fills a block by pointer arithmetic, casts it to the record type for the host call,
 * then reads fields back at the same offsets. Copies must return the target and give strings and
 * containers their own buffers. They must also write only the byte runs listed for that type.
 * Compares must react only to their own fields.
 */
using System;
using System.Linq;
using Xunit;
using static ContainerTests;

// Copies and compares of the host's native records, and the clears of its strings, memory
// blocks, vectors and matrices.
public unsafe class RecordTests
{
    /// <summary>
    /// Reads the text back out of a wide string field at the given address.
    /// </summary>
    static string Text(IntPtr str) => new string(Module.aus((PD_StringW*)str));

    /// <summary>
    /// Writes text into a wide string field at the given address; the records' string fields are
    /// filled this way before a copy.
    /// </summary>
    static void Set(IntPtr str, string text) => Module.PD_netStringToPyramidStrW(text, (PD_StringW*)str);

    [Fact]
    public void ProcessEntryMapCopyAndCompare()
    {
        // All three blocks share one 76-byte layout: wide strings at 0, 16, 28 and 40, and ints at
        // 12 and 52 to 72. Each int holds its own offset, so a field copied to the wrong place
        // shows up as a wrong value.
        IntPtr source = Zeroed(76), target = Zeroed(76), other = Zeroed(76);
        foreach (int at in new[] { 0, 16, 28, 40 })
            Set(source + at, "text " + at);
        foreach (int at in new[] { 12, 52, 56, 60, 64, 68, 72 })
            *(int*)(source + at) = at;
        PD_ProcessEntryMap* s = (PD_ProcessEntryMap*)source, t = (PD_ProcessEntryMap*)target;

        Assert.Equal(0, Module.equals(t, s));
        Assert.True(Module.assign(t, s) == t);
        Assert.Equal(1, Module.equals(t, s));
        Assert.Equal("text 28", Text(target + 28));
        // The copied string at 28 holds the same text but a different pointer, so the copy made
        // its own buffer instead of sharing the source's.
        Assert.NotEqual(*(IntPtr*)(source + 28), *(IntPtr*)(target + 28));
        // Assigning a record onto itself must still return it and leave it equal to the source.
        Assert.True(Module.assign(t, t) == t);
        Assert.Equal(1, Module.equals(t, s));

        *(int*)(target + 72) = 0;
        // Zeroing only the int at 72 breaks equality, so the compare reaches the last field.
        Assert.Equal(0, Module.equals(t, s));
        Module.assign(t, s);
        // Changing one string right after a fresh assign shows that the compare checks string
        // contents too.
        Set(target + 40, "changed");
        Assert.Equal(0, Module.equals(t, s));

        // After the clear, the target must equal the third block, which was never written.
        Module.clear(t);
        Assert.Equal(1, Module.equals(t, (PD_ProcessEntryMap*)other));
    }

    // Runs the copy from a record of 0x22 bytes onto one of 0x11 bytes, and checks that it returns
    // the target and copied these (offset, length) runs and nothing else.
    static void AssertCopies(Func<IntPtr, IntPtr, IntPtr> copy, params (int offset, int length)[] copied)
    {
        // Both blocks are 40 bytes long. With runs (4, 1) and (8, 4), byte 4 and bytes 8 to 11
        // must become 0x22 and every other byte must stay 0x11.
        IntPtr target = Zeroed(40), source = Zeroed(40);
        byte[] expected = Enumerable.Repeat((byte)0x11, 40).ToArray();
        for (int i = 0; i < 40; i++)
        {
            *(byte*)(target + i) = 0x11;
            *(byte*)(source + i) = 0x22;
        }
        foreach (var (offset, length) in copied)
            for (int i = offset; i < offset + length; i++)
                expected[i] = 0x22;

        // The whole block is compared byte for byte, so a stray write outside the listed runs
        // fails the check.
        Assert.Equal(target, copy(target, source));
        Assert.Equal(expected, Bytes(target, 40));
    }

    [Fact]
    public void RecordCopiesCopyTheirOwnFieldsOnly()
    {
        // With no runs given, these copies must leave every byte of the target as it was.
        AssertCopies((h, i) => (IntPtr)Module.assign((PD_BaseReporter*)h, (PD_BaseReporter*)i));
        AssertCopies((h, i) => (IntPtr)Module.copy((PD_BaseReporter*)h, (PD_BaseReporter*)i));
        AssertCopies((h, i) => (IntPtr)Module.assign((PD_PyramidClass*)h, (PD_PyramidClass*)i));
        AssertCopies((h, i) => (IntPtr)Module.assign((PD_Persistable*)h, (PD_Persistable*)i));
        AssertCopies((h, i) => (IntPtr)Module.assign((PD_WinAppTravCallback*)h, (PD_WinAppTravCallback*)i));
        AssertCopies((h, i) => (IntPtr)Module.assign((PD_Reporter*)h, (PD_Reporter*)i), (4, 1), (8, 4));
        AssertCopies((h, i) => (IntPtr)Module.copy((PD_Reporter*)h, (PD_Reporter*)i), (4, 1), (8, 4));
        AssertCopies((h, i) => (IntPtr)Module.assign((PD_OStream*)h, (PD_OStream*)i), (4, 1), (8, 8));
        AssertCopies((h, i) => (IntPtr)Module.assign((PD_FileBinrecTblEntry*)h, (PD_FileBinrecTblEntry*)i), (0, 8));
        AssertCopies((h, i) => (IntPtr)Module.assign((PD_NetWebFTP*)h, (PD_NetWebFTP*)i), (8, 9));
        AssertCopies((h, i) => (IntPtr)Module.assign((jo*)h, (jo*)i), (4, 1), (12, 28));
        Assert.Equal(1, Module.ts(null));
    }

    [Fact]
    public void RecordComparesLookAtTheirOwnFieldsOnly()
    {
        // Only the int at 4 differs, so the compare returns 0 until the assign copies that field
        // across.
        IntPtr a = Zeroed(20), b = Zeroed(20);
        *(int*)(a + 4) = 1;
        Assert.Equal(0, Module.equals((PD_FileBinrecTblEntry*)a, (PD_FileBinrecTblEntry*)b));
        Assert.Equal(1, Module.equals((PD_FileBinrecTblEntry*)a, (PD_FileBinrecTblEntry*)a));
        Module.assign((PD_FileBinrecTblEntry*)b, (PD_FileBinrecTblEntry*)a);
        Assert.Equal(1, Module.equals((PD_FileBinrecTblEntry*)a, (PD_FileBinrecTblEntry*)b));

        IntPtr c = Zeroed(20), d = Zeroed(20);
        *(byte*)(c + 4) = 1;
        Assert.Equal(1, Module.are((PD_NetWebFTP*)c));
        // Byte 4 differs but the compare still returns 1. Setting byte 16 next turns it to 0, so
        // byte 16 is compared and byte 4 is not.
        Assert.Equal(1, Module.equals((PD_NetWebFTP*)c, (PD_NetWebFTP*)d));
        *(byte*)(c + 16) = 1;
        Assert.Equal(0, Module.equals((PD_NetWebFTP*)c, (PD_NetWebFTP*)d));
        Assert.True(Module.assign((PD_NetWebFTP*)c, (PD_NetWebFTP*)c) == (PD_NetWebFTP*)c);
    }

    // The record's flags, int and containers, with each container's elements in place of its
    // data pointer.
    static string Contents(IntPtr record)
    {
        // Each container's element bytes run for the int at +8 times the int at +12. Records
        // therefore match on contents even when their data pointers differ.
        string contents = BitConverter.ToString(Bytes(record, 2)) + " " + *(int*)(record + 124);
        foreach (int at in new[] { 4, 44, 84 })
        {
            IntPtr c = record + at;
            contents += " " + BitConverter.ToString(Bytes(*(IntPtr*)c, *(int*)(c + 8) * *(int*)(c + 12))) + "/" + BitConverter.ToString(Bytes(c + 8, 32));
        }
        return contents;
    }

    [Fact]
    public void DbReadCBStructCopiesDuplicateTheContainers()
    {
        IntPtr source = Zeroed(128), byAssign = Zeroed(128), byCopy = Zeroed(128);
        *(byte*)source = 1;
        *(byte*)(source + 1) = 2;
        *(int*)(source + 124) = 99;
        uint count = 1;
        // count takes 1, 2 and 3 in turn, and each first element holds its container's own offset.
        // A container copied to the wrong place therefore changes the result.
        foreach (int at in new[] { 4, 44, 84 })
        {
            *(int*)(source + at + 8) = 8;
            Module.auu((br*)(source + at), count, 0);
            *(long*)*(IntPtr*)(source + at) = at;
            *(byte*)(source + at + 28) = 1;
            count++;
        }

        Module.assign((PD_DbReadCBStruct*)byAssign, (PD_DbReadCBStruct*)source);
        Module.copy((PD_DbReadCBStruct*)byCopy, (PD_DbReadCBStruct*)source);

        Assert.Equal(Contents(source), Contents(byAssign));
        Assert.Equal(Contents(source), Contents(byCopy));
        // Each copied container has its own data pointer, so the elements were duplicated, not
        // shared.
        foreach (int at in new[] { 4, 44, 84 })
            Assert.NotEqual(*(IntPtr*)(source + at), *(IntPtr*)(byAssign + at));
    }

    [Fact]
    public void ListViewItemCopiesItsTextAndItsContainer()
    {
        // The item has a wide string at 0 and a container at 12. The 2 given when setting up the
        // container must be read back at +24 of the copy.
        IntPtr source = Zeroed(52), target = Zeroed(52);
        Set(source, "item");
        *(int*)(source + 20) = 4;
        Module.auu((br*)(source + 12), 2, 0);
        pd_ListViewItem* t = (pd_ListViewItem*)target;

        Assert.True(Module.assign(t, (pd_ListViewItem*)source) == t);
        Assert.Equal("item", Text(target));
        Assert.Equal(2, *(int*)(target + 24));
        // Different data pointers at 12 show that the container's elements were duplicated.
        Assert.NotEqual(*(IntPtr*)(source + 12), *(IntPtr*)(target + 12));
        // Self-assignment must return the item with its text still readable.
        Assert.True(Module.assign(t, t) == t);
        Assert.Equal("item", Text(target));
    }

    [Fact]
    public void ClearsEmptyStringsMemoryAndVectorsAndResetTheMatrix()
    {
        // Each string is filled first, so the clear has something to empty; afterwards all 12
        // bytes must be zero.
        PD_String narrow = default;
        PD_StringW wide = default;
        Module.PD_netStringToPyramidStr("text", &narrow);
        Module.PD_netStringToPyramidStrW("text", &wide);
        Module.clear(&narrow);
        Module.clear(&wide);
        Assert.Equal(new byte[12], Bytes((IntPtr)(&narrow), 12));
        Assert.Equal(new byte[12], Bytes((IntPtr)(&wide), 12));

        // Memory and vector blocks are each given a size first, then cleared, and must end as 12
        // zero bytes.
        IntPtr memory = Zeroed(12), vector = Zeroed(12), matrix = Zeroed(16);
        Module.auo((PD_Memory*)memory, 32);
        Module.clear((PD_Memory*)memory);
        Assert.Equal(new byte[12], Bytes(memory, 12));
        Module.avc((PD_VectorArr*)vector, 5);
        Module.clear((PD_VectorArr*)vector);
        Assert.Equal(new byte[12], Bytes(vector, 12));
        Module.avd((PD_Matrix*)matrix, 2, 3);
        Module.clear((PD_Matrix*)matrix);
        // The matrix clear does not zero it: the ints at 8 and 12 both read 4 afterwards, not the
        // 2 and 3 given at setup.
        Assert.Equal(new[] { 4, 4 }, new[] { *(int*)(matrix + 8), *(int*)(matrix + 12) });
    }
}

/*
 * Checks the module's native container, iterator, callback and count functions on zeroed blocks
 * from the unmanaged heap. Each group of types is listed once in a table of delegates, and every
 * test loops over its table, so one rule is checked for all its types. Memory is laid out by hand
 * at fixed offsets, and the results are read back as raw bytes, ints or longs. Only Container goes
 * through the module to size its block; all other tests write the fields directly.
 */
using System;
using System.Runtime.InteropServices;
using Xunit;

// The host's native containers, their iterators and callbacks, in both files. Each rule is
// checked through every container type that has it.
public unsafe class ContainerTests
{
    /// <summary>
    /// AllocHGlobal leaves the memory as it was, so a zero array is copied over it to give every
    /// test a known start.
    /// </summary>
    internal static IntPtr Zeroed(int size)
    {
        IntPtr memory = Marshal.AllocHGlobal(size);
        Marshal.Copy(new byte[size], 0, memory, size);
        return memory;
    }

    // A container that the host's resize gave count elements of 8 bytes.
    internal static IntPtr Container(uint count)
    {
        // A 40-byte header with the element size 8 written at offset 8 before auu is called with
        // the count and 0.
        IntPtr c = Zeroed(40);
        *(int*)(c + 8) = 8;
        Module.auu((br*)c, count, 0);
        return c;
    }

    // Each container type: its clear (none for jb), its empty check and its flag at 28.
    static readonly (Action<IntPtr> clear, Func<IntPtr, byte> isEmpty, Func<IntPtr, byte> flag)[] Types =
    {
        (c => Module.clear((br*)c), c => Module.isEmpty((br*)c), c => Module.auw((br*)c)),
        (c => Module.clear((bx*)c), c => Module.isEmpty((bx*)c), c => Module.avx((bx*)c)),
        (c => Module.clear((gf*)c), c => Module.isEmpty((gf*)c), c => Module.bef((gf*)c)),
        (c => Module.clear((gl*)c), c => Module.isEmpty((gl*)c), c => Module.bfh((gl*)c)),
        (c => Module.clear((ho*)c), c => Module.isEmpty((ho*)c), c => Module.bgo((ho*)c)),
        (c => Module.clear((hi*)c), c => Module.isEmpty((hi*)c), c => Module.bhp((hi*)c)),
        (c => Module.clear((ji*)c), c => Module.isEmpty((ji*)c), c => Module.bqv((ji*)c)),
        (null, c => Module.isEmpty((jb*)c), c => Module.brw((jb*)c)),
        (c => Module.clear((bo*)c), c => Module.isEmpty((bo*)c), c => Module.vx((bo*)c)),
        (c => Module.clear((di*)c), c => Module.isEmpty((di*)c), c => Module.yo((di*)c)),
        (c => Module.clear((dr*)c), c => Module.isEmpty((dr*)c), c => Module.abn((dr*)c)),
        (c => Module.clear((ec*)c), c => Module.isEmpty((ec*)c), c => Module.afy((ec*)c)),
        (c => Module.clear((ed*)c), c => Module.isEmpty((ed*)c), c => Module.aha((ed*)c)),
        (c => Module.clear((ej*)c), c => Module.isEmpty((ej*)c), c => Module.aib((ej*)c)),
        (c => Module.clear((er*)c), c => Module.isEmpty((er*)c), c => Module.amj((er*)c)),
        (c => Module.clear((fa*)c), c => Module.isEmpty((fa*)c), c => Module.apl((fa*)c)),
        (c => Module.clear((fg*)c), c => Module.isEmpty((fg*)c), c => Module.atb((fg*)c)),
    };

    [Fact]
    public void ResizeWrappersClearTheirContainers()
    {
        // jb has no clear, so its row is skipped here.
        foreach (var (clear, isEmpty, _) in Types)
        {
            if (clear == null)
                continue;
            IntPtr c = Container(3);
            Assert.Equal(0, isEmpty(c));
            clear(c);
            Assert.Equal(1, isEmpty(c));
        }

        // iz's clear differs: on a container of 0 elements it leaves 256 at 12, and br's empty
        // check then reports it as not empty.
        IntPtr sized = Container(0);
        Module.clear((iz*)sized);
        Assert.Equal(256, *(int*)(sized + 12));
        Assert.Equal(0, Module.isEmpty((br*)sized));
    }

    [Fact]
    public void EmptyMeansTheFlagAt20IsClearOrTheCountAt12IsZero()
    {
        foreach (var (_, isEmpty, _) in Types)
        {
            IntPtr c = Zeroed(40);
            *(int*)(c + 12) = 5;
            // With the flag at 20 clear the container counts as empty even though the count at 12
            // is 5.
            Assert.Equal(1, isEmpty(c));
            *(byte*)(c + 20) = 1;
            Assert.Equal(0, isEmpty(c));
            *(int*)(c + 12) = 0;
            *(int*)(c + 16) = 5;
            // The int at 16 is not the count checked: with 12 at 0 and 16 at 5 the container is
            // still empty.
            Assert.Equal(1, isEmpty(c));
        }
    }

    [Fact]
    public void FlagsAreReadAndSetWhereTheirTypesKeepThem()
    {
        foreach (var (_, _, flag) in Types)
        {
            IntPtr c = Zeroed(40);
            // Each flag reader returns the byte at 28 as it stands: 0 in a zeroed block, 1 once it
            // is set.
            Assert.Equal(0, flag(c));
            *(byte*)(c + 28) = 1;
            Assert.Equal(1, flag(c));
        }

        // jb, jo and jc have extra flag functions; the longs at 32 are filled so that zeroing them
        // is visible.
        IntPtr jb = Zeroed(40), jo = Zeroed(40), jc = Zeroed(24);
        *(long*)(jb + 32) = -1;
        *(long*)(jo + 32) = -1;
        // btp returns 1 and sets what brw then reads back as 1, and together they leave the 8
        // bytes at 32 zeroed.
        Assert.Equal(1, Module.btp((jb*)jb));
        Assert.Equal(1, Module.brw((jb*)jb));
        Assert.Equal(0, *(long*)(jb + 32));
        // bum returns 1, sets the byte at 4 and zeroes the 8 bytes at 32.
        Assert.Equal(1, Module.bum((jo*)jo));
        Assert.Equal(1, *(byte*)(jo + 4));
        Assert.Equal(0, *(long*)(jo + 32));
        // On the 24-byte jc both bua and buc return 1.
        Assert.Equal(1, Module.bua((jc*)jc));
        Assert.Equal(1, Module.buc((jc*)jc));
    }

    // Each iterator type: its two resets, the second leaving the byte at 4 set, and its pending
    // check.
    static readonly (Func<IntPtr, int> reset, Func<IntPtr, int> resetSet, Func<IntPtr, int> pending)[] Iterators =
    {
        (c => Module.axl((bp*)c), c => Module.ayg((bp*)c), c => Module.axo((bp*)c)),
        (c => Module.axv((bv*)c), c => Module.ayk((bv*)c), c => Module.axy((bv*)c)),
        (c => Module.biy((gd*)c), c => Module.bkl((gd*)c), c => Module.bjb((gd*)c)),
        (c => Module.bjh((gj*)c), c => Module.bkp((gj*)c), c => Module.bjk((gj*)c)),
        (c => Module.bjx((hx*)c), c => Module.bkw((hx*)c), c => Module.bka((hx*)c)),
        (c => Module.bkg((ic*)c), c => Module.bla((ic*)c), c => Module.bkj((ic*)c)),
        (c => Module.btl((jg*)c), c => Module.buk((jg*)c), c => Module.bto((jg*)c)),
        (c => Module.btw((jm*)c), c => Module.bug((jm*)c), c => Module.btz((jm*)c)),
        (c => Module.wu((bs*)c), c => Module.xd((bs*)c), c => Module.wx((bs*)c)),
        (c => Module.zl((dm*)c), c => Module.zu((dm*)c), c => Module.zo((dm*)c)),
        (c => Module.ack((dv*)c), c => Module.act((dv*)c), c => Module.acn((dv*)c)),
        (c => Module.aje((ea*)c), c => Module.akf((ea*)c), c => Module.ajh((ea*)c)),
        (c => Module.ajn((eh*)c), c => Module.akj((eh*)c), c => Module.ajq((eh*)c)),
        (c => Module.ajw((en*)c), c => Module.akn((en*)c), c => Module.ajz((en*)c)),
        (c => Module.anh((ev*)c), c => Module.anq((ev*)c), c => Module.ank((ev*)c)),
        (c => Module.aqi((fe*)c), c => Module.aqr((fe*)c), c => Module.aql((fe*)c)),
        (c => Module.aty((fk*)c), c => Module.auh((fk*)c), c => Module.aub((fk*)c)),
    };

    [Fact]
    public void IteratorResetsAndTheOneShotPendingFlag()
    {
        foreach (var (reset, resetSet, pending) in Iterators)
        {
            // Every byte starts as 0xFF so the reset shows which bytes it writes.
            IntPtr c = Zeroed(16);
            *(long*)c = -1;
            *(long*)(c + 8) = -1;
            Assert.Equal(1, reset(c));
            // The reset keeps bytes 0 to 3 and 6 to 7 and zeroes bytes 4 to 5 and 8 to 15.
            Assert.Equal(new byte[] { 255, 255, 255, 255, 0, 0, 255, 255, 0, 0, 0, 0, 0, 0, 0, 0 }, Bytes(c, 16));
            // The second reset does the same but sets the byte at 4 to 1.
            Assert.Equal(1, resetSet(c));
            Assert.Equal(1, *(byte*)(c + 4));

            // The pending check returns the byte at 5 and clears it, so a set flag is reported
            // once: 1 and then 0.
            Assert.Equal(0, pending(c));
            *(byte*)(c + 5) = 1;
            Assert.Equal(1, pending(c));
            Assert.Equal(0, pending(c));
        }
    }

    internal static byte[] Bytes(IntPtr memory, int count)
    {
        byte[] bytes = new byte[count];
        Marshal.Copy(memory, bytes, 0, count);
        return bytes;
    }

    // Each callback type: its constructor and its set. Module.Components.cs narrows the pointer to 4
    // bytes; Module.NetTools.cs keeps it whole.
    static readonly (Action<IntPtr> construct, Action<IntPtr, uint, IntPtr> set, bool narrow)[] Callbacks =
    {
        (c => Module.construct((bo*)c), (c, i, p) => Module.set((bo*)c, i, (PD_FormulaNode**)p), true),
        (c => Module.construct((bu*)c), (c, i, p) => Module.set((bu*)c, i, (PD_FormulaNode*)p), true),
        (c => Module.construct((gc*)c), (c, i, p) => Module.set((gc*)c, i, (int*)p), true),
        (c => Module.construct((gi*)c), (c, i, p) => Module.set((gi*)c, i, (hi*)p), true),
        (c => Module.construct((hw*)c), (c, i, p) => Module.set((hw*)c, i, (hn*)p), true),
        (c => Module.construct((ib*)c), (c, i, p) => Module.set((ib*)c, i, (PD_DbField*)p), true),
        (c => Module.construct((jf*)c), (c, i, p) => Module.set((jf*)c, i, (jb*)p), true),
        (c => Module.construct((jl*)c), (c, i, p) => Module.set((jl*)c, i, (jc*)p), true),
        (c => Module.construct((br*)c), (c, i, p) => Module.set((br*)c, i, (PD_StringW*)p), false),
        (c => Module.construct((dl*)c), (c, i, p) => Module.set((dl*)c, i, (bo*)p), false),
        (c => Module.construct((du*)c), (c, i, p) => Module.set((du*)c, i, (pd_ListViewItem*)p), false),
        (c => Module.construct((dz*)c), (c, i, p) => Module.set((dz*)c, i, (int*)p), false),
        (c => Module.construct((eg*)c), (c, i, p) => Module.set((eg*)c, i, (PD_DbDataType*)p), false),
        (c => Module.construct((em*)c), (c, i, p) => Module.set((em*)c, i, (PD_DbField*)p), false),
        (c => Module.construct((eu*)c), (c, i, p) => Module.set((eu*)c, i, (PD_ProcessEntryMap*)p), false),
        (c => Module.construct((fd*)c), (c, i, p) => Module.set((fd*)c, i, (int*)p), false),
        (c => Module.construct((fj*)c), (c, i, p) => Module.set((fj*)c, i, (PD_FileDescriptor*)p), false),
    };

    [Fact]
    public void CallbacksAreConstructedEmptyAndSetToAnIndexAndAPointer()
    {
        // The target needs more than 4 bytes, so the narrowed and whole forms differ: narrowed to
        // int it is 0x3456789A.
        IntPtr target = (IntPtr)0x123456789AL;
        foreach (var (construct, set, narrow) in Callbacks)
        {
            // 12 bytes hold an int index at 0 and a pointer from 4; filling them with 0xFF shows
            // that construct zeroes all 12.
            IntPtr c = Zeroed(12);
            *(long*)c = -1;
            *(int*)(c + 8) = -1;
            construct(c);
            Assert.Equal(new byte[12], Bytes(c, 12));

            set(c, 7, target);
            Assert.Equal(7, *(int*)c);
            // The index 7 goes to offset 0; narrow types store the low 4 bytes of the pointer at
            // 4, the others store all 8 bytes from 4 to 11.
            Assert.Equal(narrow ? (long)(int)target : (long)target, narrow ? *(int*)(c + 4) : *(long*)(c + 4));
        }
    }

    // Every type's copy of the count at 4, and its read where it has one, in both files.
    static readonly Func<IntPtr, IntPtr, IntPtr>[] CountCopies =
    {
        (h, i) => (IntPtr)Module.assign((bm*)h, (bm*)i), (h, i) => (IntPtr)Module.assign((bn*)h, (bn*)i),
        (h, i) => (IntPtr)Module.assign((bs*)h, (bs*)i), (h, i) => (IntPtr)Module.assign((bt*)h, (bt*)i),
        (h, i) => (IntPtr)Module.assign((ga*)h, (ga*)i), (h, i) => (IntPtr)Module.assign((gb*)h, (gb*)i),
        (h, i) => (IntPtr)Module.assign((gg*)h, (gg*)i), (h, i) => (IntPtr)Module.assign((gh*)h, (gh*)i),
        (h, i) => (IntPtr)Module.assign((hu*)h, (hu*)i), (h, i) => (IntPtr)Module.assign((hv*)h, (hv*)i),
        (h, i) => (IntPtr)Module.assign((hz*)h, (hz*)i), (h, i) => (IntPtr)Module.assign((ia*)h, (ia*)i),
        (h, i) => (IntPtr)Module.assign((jd*)h, (jd*)i), (h, i) => (IntPtr)Module.assign((je*)h, (je*)i),
        (h, i) => (IntPtr)Module.assign((jj*)h, (jj*)i), (h, i) => (IntPtr)Module.assign((jk*)h, (jk*)i),
        (h, i) => (IntPtr)Module.assign((bp*)h, (bp*)i), (h, i) => (IntPtr)Module.assign((bq*)h, (bq*)i),
        (h, i) => (IntPtr)Module.assign((dj*)h, (dj*)i), (h, i) => (IntPtr)Module.assign((dk*)h, (dk*)i),
        (h, i) => (IntPtr)Module.assign((ds*)h, (ds*)i), (h, i) => (IntPtr)Module.assign((dt*)h, (dt*)i),
        (h, i) => (IntPtr)Module.assign((dx*)h, (dx*)i), (h, i) => (IntPtr)Module.assign((dy*)h, (dy*)i),
        (h, i) => (IntPtr)Module.assign((ee*)h, (ee*)i), (h, i) => (IntPtr)Module.assign((ef*)h, (ef*)i),
        (h, i) => (IntPtr)Module.assign((ek*)h, (ek*)i), (h, i) => (IntPtr)Module.assign((el*)h, (el*)i),
        (h, i) => (IntPtr)Module.assign((es*)h, (es*)i), (h, i) => (IntPtr)Module.assign((et*)h, (et*)i),
        (h, i) => (IntPtr)Module.assign((fb*)h, (fb*)i), (h, i) => (IntPtr)Module.assign((fc*)h, (fc*)i),
        (h, i) => (IntPtr)Module.assign((fh*)h, (fh*)i), (h, i) => (IntPtr)Module.assign((fi*)h, (fi*)i),
    };

    /// <summary>
    /// The count reads: one per type with a read, each returning the int at 4.
    /// </summary>
    static readonly Func<IntPtr, uint>[] CountReads =
    {
        c => Module.count((bm*)c), c => Module.count((bs*)c), c => Module.count((gg*)c), c => Module.count((hz*)c),
        c => Module.count((ga*)c), c => Module.count((hu*)c), c => Module.count((jj*)c), c => Module.count((jd*)c),
        c => Module.count((bp*)c), c => Module.count((dj*)c), c => Module.count((ds*)c), c => Module.count((ee*)c),
        c => Module.count((ek*)c), c => Module.count((dx*)c), c => Module.count((es*)c), c => Module.count((fb*)c),
        c => Module.count((fh*)c),
    };

    [Fact]
    public void CountCopyKeepsTheFirstFourBytesAndTheCountReadsUnsigned()
    {
        foreach (var copy in CountCopies)
        {
            // Each int is numbered so the result shows which half came from where: h holds 1 and
            // 2, i holds 3 and 4.
            IntPtr h = Zeroed(8), i = Zeroed(8);
            *(long*)h = 0x0000000200000001L;
            *(long*)i = 0x0000000400000003L;
            // assign returns its target.
            Assert.Equal(h, copy(h, i));
            // Only the count at 4 is copied: h keeps its first int 1 and takes i's 4.
            Assert.Equal(0x0000000400000001L, *(long*)h);
        }
        foreach (var read in CountReads)
        {
            IntPtr c = Zeroed(8);
            *(int*)(c + 4) = -2;
            // The count is returned unsigned, so a stored -2 reads back as 0xFFFFFFFE.
            Assert.Equal(0xFFFFFFFEu, read(c));
        }
    }
}

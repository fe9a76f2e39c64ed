/*
 * Checks the module's component functions against native memory laid out by hand: 1020-byte
 * component records, 40-byte registration tokens and print-manager GCHandle values narrowed to 4
 * bytes. Teardown is checked by filling a record with one byte value and comparing it against a
 * copy in which only the expected runs are cleared. State, message and interface functions are
 * checked by writing known values at the offsets they read and asserting on what they return or
 * write back. Token tests call construct first and then overwrite its fields, so construct's own
 * effects are checked separately.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using Xunit;

// The components: the host hands the module its own component records, here zeroed or patterned
// native memory of the right size.
public unsafe class ComponentTests
{
    /// <summary>
    /// Every byte starts as 0xAB, so any byte a teardown changes shows up in the comparison unless
    /// it was expected to be zeroed.
    /// </summary>
    static byte[] Record() => Enumerable.Repeat((byte)0xAB, 1020).ToArray();

    /// <summary>
    /// Allocates a normal handle to a fresh manager and narrows its value to int, the width of the
    /// slot at 112 in a print record.
    /// </summary>
    static int PrintManagerHandle() => (int)GCHandle.ToIntPtr(GCHandle.Alloc(new pdwinui.PD_PrintMgr()));

    /// <summary>
    /// Kept out of line so the caller's frame holds no strong reference to the manager, only the
    /// WeakReference; otherwise the later GC check could see it alive.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    static WeakReference Manager(int handle) => new WeakReference(GCHandle.FromIntPtr((IntPtr)handle).Target);

    // Runs the teardown and checks that it zeroed these (offset, length) runs and nothing else.
    static void AssertOnlyZeroed(Action<IntPtr> teardown, byte[] record, params (int offset, int length)[] zeroed)
    {
        // The expected bytes are the original record with only the listed runs cleared; e.g. (108,
        // 1) clears one byte and (180, 4) clears one int.
        byte[] expected = (byte[])record.Clone();
        foreach (var (offset, length) in zeroed)
            Array.Clear(expected, offset, length);
        // The record is pinned so the teardown writes into the same array that is compared
        // afterwards.
        fixed (byte* p = record)
            teardown((IntPtr)p);
        Assert.Equal(expected, record);
    }

    [Fact]
    public void TeardownRunsTheOwnCleanupThenEachPort()
    {
        // Each type clears its own set of runs. For formula these are byte 108 and the ints at
        // 180, 392 and 644; db access clears the same byte but different ints.
        AssertOnlyZeroed(p => Module.destroy((PD_CompFormula*)p), Record(), (108, 1), (180, 4), (392, 4), (644, 4));
        AssertOnlyZeroed(p => Module.destroy((PD_CompDbAccess*)p), Record(), (108, 1), (304, 4), (516, 4), (768, 4));
        AssertOnlyZeroed(p => Module.destroy((PD_CompStart*)p), Record(), (0, 4), (116, 4), (328, 4), (580, 4));

        byte[] print = Record();
        // Only the print record gets a live manager handle at 112, the slot its teardown is
        // expected to zero along with three other ints.
        BitConverter.GetBytes(PrintManagerHandle()).CopyTo(print, 112);
        AssertOnlyZeroed(p => Module.destroy((PD_CompPrint*)p), print, (112, 4), (120, 4), (332, 4), (584, 4));
    }

    static int Message(PD_CompDbAccess* component, sbyte* text)
    {
        PD_String message = default;
        Module.avp(&message, text);
        *((byte*)component + 108) = 1;
        // Byte 108 was set to 1 just before the call, so getState afterwards shows whether
        // handleMessage reset it.
        int result = Module.handleMessage(component, (PD_PublicObjMesg*)&message);
        Module.clear(&message);
        return result;
    }

    [Fact]
    public void DbAccessEndsItsProgramOnTheHostsProgramMessages()
    {
        // One record serves every message, so each call starts from what the previous one left.
        byte* component = stackalloc byte[1020];
        PD_CompDbAccess* h = (PD_CompDbAccess*)component;

        // Each constant holds the address of the host's message string pointer, so it is
        // dereferenced once to get the text that is passed.
        foreach (IntPtr constant in new[] { Module.__imp_PD_PUB_OBJ_MESG_INIT_POBJ, Module.__imp_PD_PUB_OBJ_MESG_START_PROGRAM, Module.__imp_PD_PUB_OBJ_MESG_END_PROGRAM })
        {
            Assert.Equal(1, Message(h, *(sbyte**)constant));
            Assert.Equal(0, Module.getState(h));
        }

        // Any other text returns 2 and leaves the state at 1; a null text returns 3 and also
        // leaves it.
        fixed (byte* other = new byte[] { (byte)'h', (byte)'i', 0 })
            Assert.Equal(2, Message(h, (sbyte*)other));
        Assert.Equal(1, Module.getState(h));
        Assert.Equal(3, Message(h, null));
        Assert.Equal(1, Module.getState(h));
    }

    [Fact]
    public void PrintManagerIsReleasedOnce()
    {
        byte* component = stackalloc byte[1020];
        *(int*)(component + 112) = PrintManagerHandle();
        WeakReference manager = Manager(*(int*)(component + 112));

        // The first release returns 1 and zeroes the slot at 112.
        Assert.Equal(1, Module.releasePrintMgr((PD_CompPrint*)component));
        Assert.Equal(0, *(int*)(component + 112));
        // With the slot already 0 the call still returns 1, so releasing twice is not an error.
        Assert.Equal(1, Module.releasePrintMgr((PD_CompPrint*)component));
        GC.Collect();
        GC.WaitForPendingFinalizers();
        // The manager can only be collected if the first release freed its GCHandle, since that
        // handle was its only strong reference.
        Assert.False(manager.IsAlive);
    }

    [Fact]
    public void InterfaceNameAndFlags()
    {
        // Three ints stand in for the interface record; each getter writes its three entries
        // there.
        int* entries = stackalloc int[3];
        sbyte* name = (sbyte*)Marshal.StringToHGlobalAnsi("component");
        // Each getter gets distinct values so the test shows which three fields it copies: formula
        // gives 1, 2, 3 and func gives 10, 11, 12.
        Module.tn = 1; Module.si = 2; Module.sj = 3;
        Module.aeo = 4; Module.adb = 5; Module.ade = 6;
        Module.aim = 7; Module.aii = 8; Module.aik = 9;
        Module.aly = 10; Module.akz = 11; Module.ala = 12;
        Module.formulaName = Module.dbAccessName = Module.printName = Module.funcName = name;

        Assert.Equal(1, Module.getFormulaInterface((PD_PubInterface*)entries));
        Assert.Equal(new[] { 1, 2, 3 }, new[] { entries[0], entries[1], entries[2] });
        Assert.Equal(1, Module.getDbAccessInterface((PD_PubInterface*)entries));
        Assert.Equal(new[] { 4, 5, 6 }, new[] { entries[0], entries[1], entries[2] });
        Assert.Equal(1, Module.getPrintInterface((PD_PubInterface*)entries));
        Assert.Equal(new[] { 7, 8, 9 }, new[] { entries[0], entries[1], entries[2] });
        Assert.Equal(1, Module.getFuncInterface((PD_PubInterface*)entries));
        Assert.Equal(new[] { 10, 11, 12 }, new[] { entries[0], entries[1], entries[2] });
        // The names are compared by address, so each getter returns the stored pointer itself.
        Assert.True(Module.getFormulaName() == name && Module.getDbAccessName() == name && Module.getPrintName() == name && Module.getFuncName() == name);

        byte* component = stackalloc byte[1020];
        // Formula, db access and print read their state from byte 108 and func reads byte 96, so
        // setting 5 and 6 tells the two slots apart.
        component[108] = 5;
        component[96] = 6;
        Assert.Equal(5, Module.getState((PD_CompFormula*)component));
        Assert.Equal(5, Module.getState((PD_CompDbAccess*)component));
        Assert.Equal(5, Module.getState((PD_CompPrint*)component));
        Assert.Equal(6, Module.getState((PD_CompFunc*)component));

        Module.setStepExecute(1);
        Assert.Equal(1, Module.funcStepExecute);
    }

    static CompAppIntRegTok* Token(byte* memory, int first, string text, int key)
    {
        CompAppIntRegTok* token = (CompAppIntRegTok*)memory;
        // construct runs first so the self pointer at 24 and the empty string at 12 exist before
        // the fields are overwritten.
        Module.construct(token);
        *(int*)memory = first;
        *(int*)(memory + 4) = 2;
        memory[8] = 1;
        Module.PD_netStringToPyramidStrW(text, (PD_StringW*)(memory + 12));
        *(int*)(memory + 32) = key;
        return token;
    }

    [Fact]
    public void RegistrationToken()
    {
        // Nonzero bytes at 0, 9 and 32 make construct's zeroing of those places visible.
        byte* memory = stackalloc byte[40];
        *(int*)memory = 9;
        memory[9] = 9;
        *(int*)(memory + 32) = 9;
        CompAppIntRegTok* empty = (CompAppIntRegTok*)memory;
        Module.construct(empty);
        Assert.Equal(0, *(int*)memory);
        Assert.Equal(0, memory[9]);
        Assert.Equal("", new string(Module.aus((PD_StringW*)(memory + 12))));
        // construct stores the token's own address, narrowed to int, at 24.
        Assert.Equal((int)empty, *(int*)(memory + 24));
        Assert.Equal(0, *(int*)(memory + 32));

        byte* a = stackalloc byte[40], b = stackalloc byte[40];
        CompAppIntRegTok* source = Token(a, 1, "token", 42), target = Token(b, 0, "", 0);
        Assert.Equal(0, Module.equals(target, source));
        // assign returns its target, copies the string, and keeps the target's own address at 24
        // rather than taking the source's.
        Assert.True(Module.assign(target, source) == target);
        Assert.Equal(1, Module.equals(target, source));
        Assert.Equal("token", new string(Module.aus((PD_StringW*)(b + 12))));
        Assert.Equal((int)target, *(int*)(b + 24));
        // Assigning a token to itself keeps it equal to the source.
        Assert.True(Module.assign(target, target) == target);
        Assert.Equal(1, Module.equals(target, source));

        *(int*)(b + 4) = 3;
        // Changing the int at 4, the string at 12 or the key at 32 each makes equals return 0.
        Assert.Equal(0, Module.equals(target, source));
        Module.assign(target, source);
        Module.PD_netStringToPyramidStrW("other", (PD_StringW*)(b + 12));
        Assert.Equal(0, Module.equals(target, source));
        Module.assign(target, source);
        *(int*)(b + 32) = 43;
        Assert.Equal(0, Module.equals(target, source));

        *(int*)(b + 24) = 0;
        // After the self pointer was cleared, updateRefs writes back the token's own address at 24
        // and the string's character buffer at 28.
        Module.updateRefs(target);
        Assert.Equal((int)target, *(int*)(b + 24));
        Assert.Equal((int)Module.aus((PD_StringW*)(b + 12)), *(int*)(b + 28));
    }
}

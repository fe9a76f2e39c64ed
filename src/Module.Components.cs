/*
 * Gives managed code direct access to native component structures by reading and writing fixed
 * byte offsets, and binds entry points in the core, character and C runtime libraries. Most
 * helpers touch a few offsets: the small assign overloads copy the 32-bit value at offset 4 and
 * count reads it back, isEmpty checks a flag byte at 20 and then a 32-bit value at 12, and helpers
 * such as axl zero offsets 8 and 12 and set the bytes at 4 and 5. Each destroy method runs the
 * component's own cleanup step first and then releases three embedded ports through native calls,
 * public-object port first and data port last. Most public entry points begin with
 * PD_setUserError(0), so an error read afterwards comes only from that call. The three
 * message-constant addresses are looked up through dlopen and dlsym while the class's static
 * fields initialize, before handleMessage can compare against them.
 */
using System;
using System.Resources;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Security;
using IntPtr = nint;

internal partial class Module
{
	/// <summary>
	/// Copies only the 32-bit value at offset 4 from i into h and leaves every other byte of h as
	/// it was. It returns h so calls can chain, and count(bm*) reads the same slot back.
	/// </summary>
	public static unsafe bm* assign(bm* h, bm* i)
	{
		*(int*)((IntPtr)h + 4L) = *(int*)((IntPtr)i + 4L);
		return h;
	}

	/// <summary>
	/// Same single-slot copy as the bm overload: offset 4 of i goes into offset 4 of h, and h is
	/// returned.
	/// </summary>
	public static unsafe bn* assign(bn* h, bn* i)
	{
		*(int*)((IntPtr)h + 4L) = *(int*)((IntPtr)i + 4L);
		return h;
	}

	/// <summary>
	/// Bound from the core library with the C calling convention. clear(br*) is its only caller in
	/// this code and passes 0 for both trailing arguments.
	/// </summary>
	[DllImport("pdfcoreu", CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void auu(br* p0, uint p1, int p2);

	/// <summary>
	/// Hands the whole job to the native auu with both trailing arguments 0. Which fields change is
	/// decided on the native side, not here.
	/// </summary>
	public unsafe static void clear(br* h)
	{
		auu(h, 0, 0);
	}

	/// <summary>
	/// Copies the 32-bit value at offset 4 of i into h and returns h. No other field is read or
	/// written.
	/// </summary>
	public static unsafe bs* assign(bs* h, bs* i)
	{
		*(int*)((IntPtr)h + 4L) = *(int*)((IntPtr)i + 4L);
		return h;
	}

	/// <summary>
	/// Same offset-4 copy for bt; the destination h is the first argument and is returned.
	/// </summary>
	public static unsafe bt* assign(bt* h, bt* i)
	{
		*(int*)((IntPtr)h + 4L) = *(int*)((IntPtr)i + 4L);
		return h;
	}

	/// <summary>
	/// Native routine with the same three-argument shape as auu, used only by clear(bx*).
	/// </summary>
	[DllImport("pdfcoreu", CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void avv(bx* p0, uint p1, int p2);

	/// <summary>
	/// Calls avv with 0u and 0. The u suffix makes the literal match the uint parameter without a
	/// conversion.
	/// </summary>
	public static unsafe void clear(bx* h)
	{
		avv(h, 0u, 0);
	}

	/// <summary>
	/// The formula component's own cleanup: clears its state byte at 108, which getState reports.
	/// </summary>
	public static unsafe void cleanup(PD_CompFormula* h)
	{
		*(byte*)((IntPtr)h + 108L) = 0;
	}

	/// <summary>
	/// Tears down a formula component. The component's own cleanup runs first, while its
	/// ports are still alive. The ports are then torn down in reverse order of their offsets:
	/// public-object port, then process port, then data port.
	/// </summary>
	public static unsafe void destroy(PD_CompFormula* h)
	{
		cleanup(h);
		// The offsets 644, 392 and 180 follow the PD_CompFormula layout. If that layout changes,
		// these three numbers must change with it, or the native calls receive pointers into the
		// wrong fields.
		bwa((PD_PubObjPort*)((IntPtr)h + 644));
		bvz((PD_ProcessPort*)((IntPtr)h + 392));
		bvy((PD_DataPort*)((IntPtr)h + 180));
	}

	/// <summary>
	/// Takes and returns float, so a double argument must be narrowed by the caller before the
	/// call.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern float PD_trunc(float _X);

	/// <summary>
	/// Both arguments and the result are float: num is the value and root the second operand, as
	/// the parameter names order them.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern float PD_rootN(float num, float root);

	/// <summary>
	/// Widens to double, calls the native ceil(double) overload bound below, then narrows the
	/// result. The cast on the argument is what picks the double overload; without it the call
	/// would resolve to this method and recurse. Example: 2.3f becomes 2.3, ceil gives 3.0, and 3f
	/// is returned.
	/// </summary>
	public static float ceil(float _X)
	{
		return (float)ceil((double)_X);
	}

	/// <summary>
	/// Works like the float ceil, with the same reason for the double cast. Example: -2.3f widens
	/// to -2.3, floor gives -3.0, and -3f is returned, since flooring moves negative values away
	/// from zero.
	/// </summary>
	public static float floor(float _X)
	{
		return (float)floor((double)_X);
	}

	/// <summary>
	/// inX is passed as float and pPlace as a plain int. Nothing is converted on the managed side.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern float PD_round(float inX, int pPlace);

	/// <summary>
	/// Reads nothing from i and returns h unchanged, so at this level assignment copies no fields.
	/// </summary>
	public static unsafe PD_BaseReporter* assign(PD_BaseReporter* h, PD_BaseReporter* i)
	{
		return h;
	}

	/// <summary>
	/// Copies the signed byte at offset 4 and the 32-bit value at offset 8. Bytes 5 to 7 of h keep
	/// their old contents.
	/// </summary>
	public static unsafe PD_Reporter* assign(PD_Reporter* h, PD_Reporter* i)
	{
		*(sbyte*)((IntPtr)h + 4L) = *(sbyte*)((IntPtr)i + 4L);
		*(int*)((IntPtr)h + 8L) = *(int*)((IntPtr)i + 8L);
		return h;
	}

	/// <summary>
	/// Clears the user error before the read, so a caller that checks the error after getState sees
	/// none from it. Once cleanup has run, the byte at 108 reads 0.
	/// </summary>
	public static unsafe byte getState(PD_CompFormula* h)
	{
		PD_setUserError(0);
		return *(byte*)((IntPtr)h + 108L);
	}

	// The formula interface entries. Their values are hidden by the code, so none is given here.
	public static int tn, si, sj;

	/// <summary>
	/// Fills three consecutive 32-bit slots at offsets 0, 4 and 8 from tn, si and sj in that order,
	/// then returns 1 whatever was written. iStruct must point to at least 12 writable bytes.
	/// </summary>
	public static unsafe int getFormulaInterface(PD_PubInterface* iStruct)
	{
		PD_setUserError(0);
		*(int*)iStruct = tn;
		*(int*)((IntPtr)iStruct + 4L) = si;
		*(int*)((IntPtr)iStruct + 8L) = sj;
		return 1;
	}

	// The formula component's name. Its value is hidden by the code, so none is given here.
	public static unsafe sbyte* formulaName;

	/// <summary>
	/// Hands back the one shared static pointer, not a copy. Every caller gets the same address, so
	/// a write through it changes the name all of them see.
	/// </summary>
	public static unsafe sbyte* getFormulaName()
	{
		PD_setUserError(0);
		return formulaName;
	}

	/// <summary>
	/// Reads the signed 32-bit value at offset 4 and reinterprets it as unsigned. A stored -1 would
	/// therefore come back as 4294967295.
	/// </summary>
	public static unsafe uint count(bm* h)
	{
		return (uint)(*(int*)((IntPtr)h + 4L));
	}

	/// <summary>
	/// Reads offset 4 as count(bm*) does; the same signed-to-unsigned reinterpretation applies.
	/// </summary>
	public static unsafe uint count(bs* h)
	{
		return (uint)(*(int*)((IntPtr)h + 4L));
	}

	/// <summary>
	/// Returns the raw byte at offset 28 without resetting the user error, unlike the isEmpty
	/// helpers.
	/// </summary>
	public static unsafe byte auw(br* h)
	{
		return *(byte*)((IntPtr)h + 28L);
	}

	/// <summary>
	/// Gives 1 as soon as the flag byte at 20 is 0, without reading offset 12. Otherwise it gives 1
	/// only when the 32-bit value at 12 is 0. Example: flag 1 with 3 at offset 12 gives 0, and flag
	/// 0 gives 1 whatever offset 12 holds.
	/// </summary>
	public static unsafe byte isEmpty(br* h)
	{
		PD_setUserError(0);
		if (*(sbyte*)((IntPtr)h + 20L) == 0)
		{
			return 1;
		}
		return (byte)(*(int*)((IntPtr)h + 12L) == 0 ? 1 : 0);
	}

	/// <summary>
	/// Raw read of the byte at offset 28, with no error reset.
	/// </summary>
	public static unsafe byte avx(bx* h)
	{
		return *(byte*)((IntPtr)h + 28L);
	}

	/// <summary>
	/// Same two-step test as isEmpty(br*): the flag byte at 20 is checked first, and offset 12 only
	/// when that flag is nonzero.
	/// </summary>
	public static unsafe byte isEmpty(bx* h)
	{
		PD_setUserError(0);
		if (*(sbyte*)((IntPtr)h + 20L) == 0)
		{
			return 1;
		}
		return (byte)(*(int*)((IntPtr)h + 12L) == 0 ? 1 : 0);
	}

	/// <summary>
	/// Zeros the 32-bit slots at 8 and 12 and the bytes at 5 and 4, then returns 1. ayg writes the
	/// same fields but leaves byte 4 at 1, so that byte is the only difference between the two.
	/// </summary>
	public static unsafe int axl(bp* h)
	{
		PD_setUserError(0);
		*(int*)((IntPtr)h + 8L) = 0;
		*(int*)((IntPtr)h + 12L) = 0;
		*(sbyte*)((IntPtr)h + 5L) = 0;
		*(sbyte*)((IntPtr)h + 4L) = 0;
		return 1;
	}

	/// <summary>
	/// Returns 0 and changes nothing when the byte at 5 is already 0. Otherwise it clears the byte
	/// and returns 1. Two calls in a row therefore return 1 and then 0, so the result tells whether
	/// the flag was set.
	/// </summary>
	public static unsafe int axo(bp* h)
	{
		PD_setUserError(0);
		if (*(sbyte*)((IntPtr)h + 5L) == 0)
		{
			return 0;
		}
		*(sbyte*)((IntPtr)h + 5L) = 0;
		return 1;
	}

	/// <summary>
	/// Writes i to offset 0 and p's address, cast to int, to offset 4. Offset 8 keeps whatever was
	/// there, so construct(bo*) must run first if that slot is to read 0.
	/// </summary>
	public static unsafe void set(bo* h, uint i, PD_FormulaNode** p)
	{
		*(int*)h = (int)i;
		*(int*)((IntPtr)h + 4L) = (int)p;
	}

	/// <summary>
	/// Same field reset as axl, applied to bv: 8 and 12 become 0, byte 5 becomes 0 and byte 4
	/// becomes 0, and it returns 1.
	/// </summary>
	public static unsafe int axv(bv* h)
	{
		PD_setUserError(0);
		*(int*)((IntPtr)h + 8L) = 0;
		*(int*)((IntPtr)h + 12L) = 0;
		*(sbyte*)((IntPtr)h + 5L) = 0;
		*(sbyte*)((IntPtr)h + 4L) = 0;
		return 1;
	}

	/// <summary>
	/// Test-and-clear on byte 5, like axo: 1 when the byte was set and is now cleared, 0 when it
	/// was already clear.
	/// </summary>
	public static unsafe int axy(bv* h)
	{
		PD_setUserError(0);
		if (*(sbyte*)((IntPtr)h + 5L) == 0)
		{
			return 0;
		}
		*(sbyte*)((IntPtr)h + 5L) = 0;
		return 1;
	}

	/// <summary>
	/// Stores i at offset 0 and p, cast to int, at offset 4. Unlike set(bo*), p here is a single
	/// PD_FormulaNode pointer rather than a pointer to pointers.
	/// </summary>
	public static unsafe void set(bu* h, uint i, PD_FormulaNode* p)
	{
		*(int*)h = (int)i;
		*(int*)((IntPtr)h + 4L) = (int)p;
	}

	/// <summary>
	/// Resets like axl but ends with byte 4 set to 1 rather than 0. Byte 5 is still cleared, so a
	/// following axo returns 0.
	/// </summary>
	public static unsafe int ayg(bp* h)
	{
		PD_setUserError(0);
		*(int*)((IntPtr)h + 8L) = 0;
		*(int*)((IntPtr)h + 12L) = 0;
		*(sbyte*)((IntPtr)h + 5L) = 0;
		*(sbyte*)((IntPtr)h + 4L) = 1;
		return 1;
	}

	/// <summary>
	/// Zeros the three 32-bit slots at 0, 4 and 8 and returns h. After this, set(bo*) overwrites
	/// the first two and offset 8 stays 0.
	/// </summary>
	[SpecialName]
	public static unsafe bo* construct(bo* h)
	{
		*(int*)h = 0;
		*(int*)((IntPtr)h + 4L) = 0;
		*(int*)((IntPtr)h + 8L) = 0;
		return h;
	}

	/// <summary>
	/// The bv counterpart of ayg: it clears 8, 12 and byte 5 and leaves byte 4 at 1.
	/// </summary>
	public static unsafe int ayk(bv* h)
	{
		PD_setUserError(0);
		*(int*)((IntPtr)h + 8L) = 0;
		*(int*)((IntPtr)h + 12L) = 0;
		*(sbyte*)((IntPtr)h + 5L) = 0;
		*(sbyte*)((IntPtr)h + 4L) = 1;
		return 1;
	}

	/// <summary>
	/// Zeros offsets 0, 4 and 8 of bu and returns the same pointer, ready for set(bu*).
	/// </summary>
	[SpecialName]
	public static unsafe bu* construct(bu* h)
	{
		*(int*)h = 0;
		*(int*)((IntPtr)h + 4L) = 0;
		*(int*)((IntPtr)h + 8L) = 0;
		return h;
	}

	/// <summary>
	/// Copies offset 4 only, and count(ga*) reads that same slot.
	/// </summary>
	public static unsafe ga* assign(ga* h, ga* i)
	{
		*(int*)((IntPtr)h + 4L) = *(int*)((IntPtr)i + 4L);
		return h;
	}

	/// <summary>
	/// Same offset-4 copy for gb.
	/// </summary>
	public static unsafe gb* assign(gb* h, gb* i)
	{
		*(int*)((IntPtr)h + 4L) = *(int*)((IntPtr)i + 4L);
		return h;
	}

	/// <summary>
	/// Native routine used only by clear(gf*), which passes zeros for both trailing arguments.
	/// </summary>
	[DllImport("pdfcoreu", CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void bed(gf* p0, uint p1, int p2);

	/// <summary>
	/// Passes 0 and 0 to bed. Any change to the gf object is made natively.
	/// </summary>
	public unsafe static void clear(gf* h)
	{
		bed(h, 0, 0);
	}

	/// <summary>
	/// assign(PD_DbReadCBStruct*) uses this to copy the ag members at offsets 4 and 84, passing the
	/// destination first and the source second.
	/// </summary>
	[DllImport("pdfcoreu", CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe ag* axe(ag* p0, ag* p1);

	/// <summary>
	/// assign(PD_DbReadCBStruct*) uses this for the gf member at offset 44, again with the
	/// destination first.
	/// </summary>
	[DllImport("pdfcoreu", CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe gf* beg(gf* p0, gf* p1);

	/// <summary>
	/// Copies field by field rather than as one block. The bytes at 0 and 1 come first, then the ag
	/// at 4, the gf at 44 and the ag at 84 through the native copy routines, and last the 32-bit
	/// value at 124. Bytes 2 and 3 are not copied, and h is returned.
	/// </summary>
	public static unsafe PD_DbReadCBStruct* assign(PD_DbReadCBStruct* h, PD_DbReadCBStruct* i)
	{
		*(sbyte*)h = *(sbyte*)i;
		*(sbyte*)((IntPtr)h + 1L) = *(sbyte*)((IntPtr)i + 1L);
		axe((ag*)((IntPtr)h + 4L), (ag*)((IntPtr)i + 4L));
		beg((gf*)((IntPtr)h + 44L), (gf*)((IntPtr)i + 44L));
		axe((ag*)((IntPtr)h + 84L), (ag*)((IntPtr)i + 84L));
		*(int*)((IntPtr)h + 124L) = *(int*)((IntPtr)i + 124L);
		return h;
	}

	/// <summary>
	/// Copies offset 4 only; count(gg*) reads it back as unsigned.
	/// </summary>
	public static unsafe gg* assign(gg* h, gg* i)
	{
		*(int*)((IntPtr)h + 4L) = *(int*)((IntPtr)i + 4L);
		return h;
	}

	/// <summary>
	/// Same offset-4 copy for gh.
	/// </summary>
	public static unsafe gh* assign(gh* h, gh* i)
	{
		*(int*)((IntPtr)h + 4L) = *(int*)((IntPtr)i + 4L);
		return h;
	}

	/// <summary>
	/// Native routine used only by clear(gl*).
	/// </summary>
	[DllImport("pdfcoreu", CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void bff(gl* p0, uint p1, int p2);

	/// <summary>
	/// Calls bff with zeros for both trailing arguments.
	/// </summary>
	public unsafe static void clear(gl* h)
	{
		bff(h, 0, 0);
	}

	/// <summary>
	/// End of program for the database access component: clears its state byte at 108, which
	/// getState reports.
	/// </summary>
	public static unsafe void endProgram(PD_CompDbAccess* h)
	{
		*(byte*)((IntPtr)h + 108L) = 0;
	}

	/// <summary>
	/// The database access component's own cleanup does what the end of the program does.
	/// </summary>
	public static unsafe void cleanup(PD_CompDbAccess* h)
	{
		endProgram(h);
	}

	/// <summary>
	/// Uses the same order as the formula teardown: cleanup first, which zeros the state byte at
	/// 108, then the public-object port at 768, the process port at 516 and the data port at 304.
	/// These offsets belong to the PD_CompDbAccess layout and differ from the formula component's.
	/// </summary>
	public static unsafe void destroy(PD_CompDbAccess* h)
	{
		cleanup(h);
		bwa((PD_PubObjPort*)((IntPtr)h + 768L));
		bvz((PD_ProcessPort*)((IntPtr)h + 516L));
		bvy((PD_DataPort*)((IntPtr)h + 304L));
	}

	/// <summary>
	/// Resets the user error and returns the byte at 108. endProgram sets it to 0, so after any of
	/// the three handled messages this reads 0.
	/// </summary>
	public static unsafe byte getState(PD_CompDbAccess* h)
	{
		PD_setUserError(0);
		return *(byte*)((IntPtr)h + 108L);
	}

	// The addresses of the core library's three message constants (const char* variables), found
	// through the platform's loader when the module loads.
	public static readonly IntPtr __imp_PD_PUB_OBJ_MESG_INIT_POBJ = coreExport("PD_PUB_OBJ_MESG_INIT_POBJ");
	/// <summary>
	/// Each field makes its own coreExport call, so the library is opened three times. dlopen on a
	/// library that is already loaded returns the same handle and raises its reference count, so
	/// all three addresses come from one loaded copy.
	/// </summary>
	public static readonly IntPtr __imp_PD_PUB_OBJ_MESG_START_PROGRAM = coreExport("PD_PUB_OBJ_MESG_START_PROGRAM");
	public static readonly IntPtr __imp_PD_PUB_OBJ_MESG_END_PROGRAM = coreExport("PD_PUB_OBJ_MESG_END_PROGRAM");

	/// <summary>
	/// Opens the core library beside the module and returns the address of its export 'name'.
	/// </summary>
	private static IntPtr coreExport(string name)
	{
		// Locates the core library next to this assembly's own file rather than through the
		// loader's search path.
		string dir = System.IO.Path.GetDirectoryName(typeof(Module).Assembly.Location);
		// Flag 2 is RTLD_NOW, which binds every symbol when the library opens. dlsym then returns
		// the address of the exported variable itself, which is why handleMessage dereferences
		// each field once more to reach the string.
		return dlsym(dlopen(System.IO.Path.Combine(dir, "libpdfcoreu.so"), 2), name);
	}

	/// <summary>
	/// Bound from the glibc dynamic-loading library by its versioned file name.
	/// </summary>
	[DllImport("libdl.so.2")]
	private static extern IntPtr dlopen(string fileName, int flags);

	/// <summary>
	/// Looks up an exported symbol by name in a handle returned from dlopen.
	/// </summary>
	[DllImport("libdl.so.2")]
	private static extern IntPtr dlsym(IntPtr handle, string name);

	/// <summary>
	/// Runs the base process-component handler byg first and returns at once if its result is above
	/// 2, without reading the message name. Otherwise the message text from byf is compared against
	/// the three constants in turn. Example: a base result of 2 with the start-program message
	/// returns 1, and a base result of 0 with any other message returns 0.
	/// </summary>
	public static unsafe int handleMessage(PD_CompDbAccess* h, PD_PublicObjMesg* pubMesg)
	{
		PD_setUserError(0);
		int baseResult = byg((PD_ProcessComponent*)h, pubMesg);
		if (baseResult > 2)
		{
			return baseResult;
		}
		// The export field holds the address of a char pointer, so one dereference gives the
		// string to compare. Comparison mode 0 is passed on all three checks.
		if (PD_strsEqual(byf((PD_String*)pubMesg), *(sbyte**)__imp_PD_PUB_OBJ_MESG_INIT_POBJ, 0) != 0)
		{
			// Init, start-program and end-program all lead to the same endProgram call and return 1.
			// They replace the base handler's result, which is dropped whenever that result is 2 or
			// less.
			endProgram(h);
			return 1;
		}
		if (PD_strsEqual(byf((PD_String*)pubMesg), *(sbyte**)__imp_PD_PUB_OBJ_MESG_START_PROGRAM, 0) != 0)
		{
			endProgram(h);
			return 1;
		}
		if (PD_strsEqual(byf((PD_String*)pubMesg), *(sbyte**)__imp_PD_PUB_OBJ_MESG_END_PROGRAM, 0) != 0)
		{
			endProgram(h);
			return 1;
		}
		// No constant matched, so the base handler's result, 2 or less, is passed through
		// unchanged.
		return baseResult;
	}

	// The database access interface entries and name. Their values are hidden by the code, so none
	// is given here.
	public static int aeo, adb, ade;
	public static unsafe sbyte* dbAccessName;

	/// <summary>
	/// Writes the same 12-byte layout as getFormulaInterface, filled from aeo, adb and ade at
	/// offsets 0, 4 and 8, and returns 1.
	/// </summary>
	public static unsafe int getDbAccessInterface(PD_PubInterface* iStruct)
	{
		PD_setUserError(0);
		*(int*)iStruct = aeo;
		*(int*)((IntPtr)iStruct + 4L) = adb;
		*(int*)((IntPtr)iStruct + 8L) = ade;
		return 1;
	}

	/// <summary>
	/// Resets the user error and returns the shared static pointer; no copy is made.
	/// </summary>
	public static unsafe sbyte* getDbAccessName()
	{
		PD_setUserError(0);
		return dbAccessName;
	}

	/// <summary>
	/// Copies offset 4 only and returns h.
	/// </summary>
	public static unsafe hu* assign(hu* h, hu* i)
	{
		*(int*)((IntPtr)h + 4L) = *(int*)((IntPtr)i + 4L);
		return h;
	}

	/// <summary>
	/// Same offset-4 copy for hv.
	/// </summary>
	public static unsafe hv* assign(hv* h, hv* i)
	{
		*(int*)((IntPtr)h + 4L) = *(int*)((IntPtr)i + 4L);
		return h;
	}

	/// <summary>
	/// Native routine used only by clear(ho*).
	/// </summary>
	[DllImport("pdfcoreu", CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void bgm(ho* p0, uint p1, int p2);

	/// <summary>
	/// Calls bgm with zeros for both trailing arguments.
	/// </summary>
	public unsafe static void clear(ho* h)
	{
		bgm(h, 0, 0);
	}

	/// <summary>
	/// Copies offset 4 only; count(hz*) reads it back.
	/// </summary>
	public static unsafe hz* assign(hz* h, hz* i)
	{
		*(int*)((IntPtr)h + 4L) = *(int*)((IntPtr)i + 4L);
		return h;
	}

	/// <summary>
	/// Same offset-4 copy for ia.
	/// </summary>
	public static unsafe ia* assign(ia* h, ia* i)
	{
		*(int*)((IntPtr)h + 4L) = *(int*)((IntPtr)i + 4L);
		return h;
	}

	/// <summary>
	/// Native routine used only by clear(hi*).
	/// </summary>
	[DllImport("pdfcoreu", CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void bhn(hi* p0, uint p1, int p2);

	/// <summary>
	/// Calls bhn with zeros for both trailing arguments.
	/// </summary>
	public unsafe static void clear(hi* h)
	{
		bhn(h, 0, 0);
	}

	/// <summary>
	/// Reinterprets the 32-bit value at offset 4 as unsigned, so a negative stored value reads as a
	/// large count.
	/// </summary>
	public static unsafe uint count(gg* h)
	{
		return (uint)(*(int*)((IntPtr)h + 4L));
	}

	/// <summary>
	/// Same unsigned read of offset 4 for hz.
	/// </summary>
	public static unsafe uint count(hz* h)
	{
		return (uint)(*(int*)((IntPtr)h + 4L));
	}

	/// <summary>
	/// Same unsigned read of offset 4 for ga.
	/// </summary>
	public static unsafe uint count(ga* h)
	{
		return (uint)(*(int*)((IntPtr)h + 4L));
	}

	/// <summary>
	/// Same unsigned read of offset 4 for hu.
	/// </summary>
	public static unsafe uint count(hu* h)
	{
		return (uint)(*(int*)((IntPtr)h + 4L));
	}

	/// <summary>
	/// Raw byte at offset 28 of gf, with no error reset.
	/// </summary>
	public static unsafe byte bef(gf* h)
	{
		return *(byte*)((IntPtr)h + 28L);
	}

	/// <summary>
	/// Gives 1 when the byte at 20 is 0; otherwise 1 only when the value at 12 is 0.
	/// </summary>
	public static unsafe byte isEmpty(gf* h)
	{
		PD_setUserError(0);
		if (*(sbyte*)((IntPtr)h + 20L) == 0)
		{
			return 1;
		}
		return (byte)(*(int*)((IntPtr)h + 12L) == 0 ? 1 : 0);
	}

	/// <summary>
	/// Raw byte at offset 28 of gl.
	/// </summary>
	public static unsafe byte bfh(gl* h)
	{
		return *(byte*)((IntPtr)h + 28L);
	}

	/// <summary>
	/// Same flag-then-value test on offsets 20 and 12 of gl.
	/// </summary>
	public static unsafe byte isEmpty(gl* h)
	{
		PD_setUserError(0);
		if (*(sbyte*)((IntPtr)h + 20L) == 0)
		{
			return 1;
		}
		return (byte)(*(int*)((IntPtr)h + 12L) == 0 ? 1 : 0);
	}

	/// <summary>
	/// Raw byte at offset 28 of ho.
	/// </summary>
	public static unsafe byte bgo(ho* h)
	{
		return *(byte*)((IntPtr)h + 28L);
	}

	/// <summary>
	/// Same flag-then-value test on offsets 20 and 12 of ho.
	/// </summary>
	public static unsafe byte isEmpty(ho* h)
	{
		PD_setUserError(0);
		if (*(sbyte*)((IntPtr)h + 20L) == 0)
		{
			return 1;
		}
		return (byte)(*(int*)((IntPtr)h + 12L) == 0 ? 1 : 0);
	}

	/// <summary>
	/// Raw byte at offset 28 of hi.
	/// </summary>
	public static unsafe byte bhp(hi* h)
	{
		return *(byte*)((IntPtr)h + 28L);
	}

	/// <summary>
	/// Same flag-then-value test on offsets 20 and 12 of hi.
	/// </summary>
	public static unsafe byte isEmpty(hi* h)
	{
		PD_setUserError(0);
		if (*(sbyte*)((IntPtr)h + 20L) == 0)
		{
			return 1;
		}
		return (byte)(*(int*)((IntPtr)h + 12L) == 0 ? 1 : 0);
	}

	/// <summary>
	/// Zeros 8, 12 and the bytes at 5 and 4 of gd, then returns 1. bkl differs only by leaving byte
	/// 4 at 1.
	/// </summary>
	public static unsafe int biy(gd* h)
	{
		PD_setUserError(0);
		*(int*)((IntPtr)h + 8L) = 0;
		*(int*)((IntPtr)h + 12L) = 0;
		*(sbyte*)((IntPtr)h + 5L) = 0;
		*(sbyte*)((IntPtr)h + 4L) = 0;
		return 1;
	}

	/// <summary>
	/// Test-and-clear on byte 5 of gd: it returns 1 and clears the byte when it was set, and
	/// returns 0 otherwise.
	/// </summary>
	public static unsafe int bjb(gd* h)
	{
		PD_setUserError(0);
		if (*(sbyte*)((IntPtr)h + 5L) == 0)
		{
			return 0;
		}
		*(sbyte*)((IntPtr)h + 5L) = 0;
		return 1;
	}

	/// <summary>
	/// Stores the index at offset 0 and the int pointer, cast to int, at offset 4. Offset 8 is left
	/// to construct(gc*).
	/// </summary>
	public static unsafe void set(gc* h, uint i, int* p)
	{
		*(int*)h = (int)i;
		*(int*)((IntPtr)h + 4L) = (int)p;
	}

	/// <summary>
	/// Full reset of gj with byte 4 ending at 0. bkp is the variant that ends with byte 4 at 1.
	/// </summary>
	public static unsafe int bjh(gj* h)
	{
		PD_setUserError(0);
		*(int*)((IntPtr)h + 8L) = 0;
		*(int*)((IntPtr)h + 12L) = 0;
		*(sbyte*)((IntPtr)h + 5L) = 0;
		*(sbyte*)((IntPtr)h + 4L) = 0;
		return 1;
	}

	/// <summary>
	/// Test-and-clear on byte 5 of gj, so a second call in a row returns 0.
	/// </summary>
	public static unsafe int bjk(gj* h)
	{
		PD_setUserError(0);
		if (*(sbyte*)((IntPtr)h + 5L) == 0)
		{
			return 0;
		}
		*(sbyte*)((IntPtr)h + 5L) = 0;
		return 1;
	}

	/// <summary>
	/// Index at offset 0 and the hi pointer, cast to int, at offset 4.
	/// </summary>
	public static unsafe void set(gi* h, uint i, hi* p)
	{
		*(int*)h = (int)i;
		*(int*)((IntPtr)h + 4L) = (int)p;
	}

	/// <summary>
	/// Full reset of hx with byte 4 at 0. bkw writes the same fields but sets byte 4 to 1.
	/// </summary>
	public static unsafe int bjx(hx* h)
	{
		PD_setUserError(0);
		*(int*)((IntPtr)h + 8L) = 0;
		*(int*)((IntPtr)h + 12L) = 0;
		*(sbyte*)((IntPtr)h + 5L) = 0;
		*(sbyte*)((IntPtr)h + 4L) = 0;
		return 1;
	}

	/// <summary>
	/// Test-and-clear on byte 5 of hx.
	/// </summary>
	public static unsafe int bka(hx* h)
	{
		PD_setUserError(0);
		if (*(sbyte*)((IntPtr)h + 5L) == 0)
		{
			return 0;
		}
		*(sbyte*)((IntPtr)h + 5L) = 0;
		return 1;
	}

	/// <summary>
	/// Index at offset 0 and the hn pointer, cast to int, at offset 4. Offset 8 keeps its earlier
	/// value.
	/// </summary>
	public static unsafe void set(hw* h, uint i, hn* p)
	{
		*(int*)h = (int)i;
		*(int*)((IntPtr)h + 4L) = (int)p;
	}

	/// <summary>
	/// Full reset of ic with byte 4 at 0. bla is the variant that sets byte 4 to 1.
	/// </summary>
	public static unsafe int bkg(ic* h)
	{
		PD_setUserError(0);
		*(int*)((IntPtr)h + 8L) = 0;
		*(int*)((IntPtr)h + 12L) = 0;
		*(sbyte*)((IntPtr)h + 5L) = 0;
		*(sbyte*)((IntPtr)h + 4L) = 0;
		return 1;
	}

	/// <summary>
	/// Test-and-clear on byte 5 of ic: 1 when the flag was set and is now cleared, 0 when it was
	/// already clear.
	/// </summary>
	public static unsafe int bkj(ic* h)
	{
		PD_setUserError(0);
		if (*(sbyte*)((IntPtr)h + 5L) == 0)
		{
			return 0;
		}
		*(sbyte*)((IntPtr)h + 5L) = 0;
		return 1;
	}

	/// <summary>
	/// Index at offset 0 and the PD_DbField pointer, cast to int, at offset 4.
	/// </summary>
	public static unsafe void set(ib* h, uint i, PD_DbField* p)
	{
		*(int*)h = (int)i;
		*(int*)((IntPtr)h + 4L) = (int)p;
	}

	/// <summary>
	/// Clears 8, 12 and byte 5 of gd and sets byte 4 to 1, so a following bjb returns 0.
	/// </summary>
	public static unsafe int bkl(gd* h)
	{
		PD_setUserError(0);
		*(int*)((IntPtr)h + 8L) = 0;
		*(int*)((IntPtr)h + 12L) = 0;
		*(sbyte*)((IntPtr)h + 5L) = 0;
		*(sbyte*)((IntPtr)h + 4L) = 1;
		return 1;
	}

	/// <summary>
	/// Zeros offsets 0, 4 and 8 of gc before set(gc*) fills the first two.
	/// </summary>
	[SpecialName]
	public static unsafe gc* construct(gc* h)
	{
		*(int*)h = 0;
		*(int*)((IntPtr)h + 4L) = 0;
		*(int*)((IntPtr)h + 8L) = 0;
		return h;
	}

	/// <summary>
	/// Clears 8, 12 and byte 5 of gj and leaves byte 4 at 1.
	/// </summary>
	public static unsafe int bkp(gj* h)
	{
		PD_setUserError(0);
		*(int*)((IntPtr)h + 8L) = 0;
		*(int*)((IntPtr)h + 12L) = 0;
		*(sbyte*)((IntPtr)h + 5L) = 0;
		*(sbyte*)((IntPtr)h + 4L) = 1;
		return 1;
	}

	/// <summary>
	/// Zeros offsets 0, 4 and 8 of gi and returns h.
	/// </summary>
	[SpecialName]
	public static unsafe gi* construct(gi* h)
	{
		*(int*)h = 0;
		*(int*)((IntPtr)h + 4L) = 0;
		*(int*)((IntPtr)h + 8L) = 0;
		return h;
	}

	/// <summary>
	/// Zeros offsets 0, 4 and 8 of ib and returns h.
	/// </summary>
	[SpecialName]
	public static unsafe ib* construct(ib* h)
	{
		*(int*)h = 0;
		*(int*)((IntPtr)h + 4L) = 0;
		*(int*)((IntPtr)h + 8L) = 0;
		return h;
	}

	/// <summary>
	/// Clears 8, 12 and byte 5 of hx and sets byte 4 to 1.
	/// </summary>
	public static unsafe int bkw(hx* h)
	{
		PD_setUserError(0);
		*(int*)((IntPtr)h + 8L) = 0;
		*(int*)((IntPtr)h + 12L) = 0;
		*(sbyte*)((IntPtr)h + 5L) = 0;
		*(sbyte*)((IntPtr)h + 4L) = 1;
		return 1;
	}

	/// <summary>
	/// Zeros offsets 0, 4 and 8 of hw and returns h.
	/// </summary>
	[SpecialName]
	public static unsafe hw* construct(hw* h)
	{
		*(int*)h = 0;
		*(int*)((IntPtr)h + 4L) = 0;
		*(int*)((IntPtr)h + 8L) = 0;
		return h;
	}

	/// <summary>
	/// Clears 8, 12 and byte 5 of ic and sets byte 4 to 1.
	/// </summary>
	public static unsafe int bla(ic* h)
	{
		PD_setUserError(0);
		*(int*)((IntPtr)h + 8L) = 0;
		*(int*)((IntPtr)h + 12L) = 0;
		*(sbyte*)((IntPtr)h + 5L) = 0;
		*(sbyte*)((IntPtr)h + 4L) = 1;
		return 1;
	}

	/// <summary>
	/// The print component's own cleanup: releases its print manager.
	/// </summary>
	public static unsafe void cleanup(PD_CompPrint* h)
	{
		releasePrintMgr(h);
	}

	/// <summary>
	/// Releases the print manager before any port goes away, then tears down the public-object port
	/// at 584, the process port at 332 and the data port at 120.
	/// </summary>
	public static unsafe void destroy(PD_CompPrint* h)
	{
		cleanup(h);
		bwa((PD_PubObjPort*)((IntPtr)h + 584L));
		bvz((PD_ProcessPort*)((IntPtr)h + 332L));
		bvy((PD_DataPort*)((IntPtr)h + 120L));
	}

	/// <summary>
	/// Releases the print manager reference held by this component. The slot at offset 112 holds a
	/// GCHandle value packed into 4 bytes, and 0 means no handle is held. The handle is freed and
	/// the slot zeroed, so a second call finds 0, does nothing and still returns 1.
	/// </summary>
	public static unsafe int releasePrintMgr(PD_CompPrint* h)
	{
		PD_setUserError(0);
		uint handleValue = (uint)(*(int*)((IntPtr)h + 112L));
		if (handleValue != 0)
		{
			GCHandle handle = (GCHandle)(IntPtr)handleValue;
			// The as cast gives null rather than throwing when the target is some other type, and
			// its result is discarded.
			_ = handle.Target as pdwinui.PD_PrintMgr;
			// Free comes before the slot is zeroed. Freeing the same handle twice throws
			// InvalidOperationException, and the zeroed slot makes a later call skip this branch.
			handle.Free();
			*(int*)((IntPtr)h + 112L) = 0;
		}
		return 1;
	}

	/// <summary>
	/// Resets the user error and returns the byte at 108, at the same offset the formula and
	/// database access components use.
	/// </summary>
	public static unsafe byte getState(PD_CompPrint* h)
	{
		PD_setUserError(0);
		return *(byte*)((IntPtr)h + 108L);
	}

	// The print interface entries and name. Their values are hidden by the code, so none is given
	// here.
	public static int aim, aii, aik;
	public static unsafe sbyte* printName;

	/// <summary>
	/// Same 12-byte fill as the other interface getters, from aim, aii and aik, and it returns 1.
	/// </summary>
	public static unsafe int getPrintInterface(PD_PubInterface* iStruct)
	{
		PD_setUserError(0);
		*(int*)iStruct = aim;
		*(int*)((IntPtr)iStruct + 4L) = aii;
		*(int*)((IntPtr)iStruct + 8L) = aik;
		return 1;
	}

	/// <summary>
	/// Resets the user error and returns the shared static pointer.
	/// </summary>
	public static unsafe sbyte* getPrintName()
	{
		PD_setUserError(0);
		return printName;
	}

	/// <summary>
	/// Unlike the other destroy methods, its first step is the native bzk rather than a managed
	/// cleanup. The public-object port at 580, the process port at 328 and the data port at 116
	/// then follow in the usual order.
	/// </summary>
	public static unsafe void destroy(PD_CompStart* h)
	{
		bzk(h);
		bwa((PD_PubObjPort*)((IntPtr)h + 580L));
		bvz((PD_ProcessPort*)((IntPtr)h + 328L));
		bvy((PD_DataPort*)((IntPtr)h + 116L));
	}

	/// <summary>
	/// Takes one more int than auu and similar routines; clear(iz*) is its only caller here.
	/// </summary>
	[DllImport("pdfcoreu", CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void bos(iz* p0, uint p1, int p2, int p3);

	/// <summary>
	/// Passes 256 as the second argument, where the other clear helpers pass 0, and zeros for the
	/// last two.
	/// </summary>
	public unsafe static void clear(iz* h)
	{
		bos(h, 256u, 0, 0);
	}

	/// <summary>
	/// Reads the state byte at 96 rather than 108, because PD_CompFunc places it at a different
	/// offset from the formula, database access and print components.
	/// </summary>
	public static unsafe byte getState(PD_CompFunc* h)
	{
		PD_setUserError(0);
		return *(byte*)((IntPtr)h + 96L);
	}

	// The function components' step-execute flag, interface entries and name. Their values are
	// hidden by the code, so none is given here.
	public static byte funcStepExecute;
	public static int aly, akz, ala;
	public static unsafe sbyte* funcName;

	/// <summary>
	/// Overwrites the one static flag shared by every function component, with no error reset and
	/// no check of the value.
	/// </summary>
	public static void setStepExecute(byte stepExecute)
	{
		funcStepExecute = stepExecute;
	}

	/// <summary>
	/// Writes aly, akz and ala into offsets 0, 4 and 8 of iStruct and returns 1.
	/// </summary>
	public static unsafe int getFuncInterface(PD_PubInterface* iStruct)
	{
		PD_setUserError(0);
		*(int*)iStruct = aly;
		*(int*)((IntPtr)iStruct + 4L) = akz;
		*(int*)((IntPtr)iStruct + 8L) = ala;
		return 1;
	}

	/// <summary>
	/// Resets the user error and returns the shared static pointer.
	/// </summary>
	public static unsafe sbyte* getFuncName()
	{
		PD_setUserError(0);
		return funcName;
	}

	/// <summary>
	/// Zeros only the 32-bit slots at 28 and 32 and returns 1; every other field of iz keeps its
	/// value.
	/// </summary>
	public static unsafe int bou(iz* h)
	{
		PD_setUserError(0);
		*(int*)((IntPtr)h + 28L) = 0;
		*(int*)((IntPtr)h + 32L) = 0;
		return 1;
	}

	/// <summary>
	/// Copies offset 4 only; count(jd*) reads it back.
	/// </summary>
	public static unsafe jd* assign(jd* h, jd* i)
	{
		*(int*)((IntPtr)h + 4L) = *(int*)((IntPtr)i + 4L);
		return h;
	}

	/// <summary>
	/// Same offset-4 copy for je.
	/// </summary>
	public static unsafe je* assign(je* h, je* i)
	{
		*(int*)((IntPtr)h + 4L) = *(int*)((IntPtr)i + 4L);
		return h;
	}

	/// <summary>
	/// Native routine used only by clear(ji*).
	/// </summary>
	[DllImport("pdfcoreu", CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void bqt(ji* p0, uint p1, int p2);

	/// <summary>
	/// Calls bqt with zeros for both trailing arguments.
	/// </summary>
	public unsafe static void clear(ji* h)
	{
		bqt(h, 0, 0);
	}

	/// <summary>
	/// Copies offset 4 only; count(jj*) reads it back.
	/// </summary>
	public static unsafe jj* assign(jj* h, jj* i)
	{
		*(int*)((IntPtr)h + 4L) = *(int*)((IntPtr)i + 4L);
		return h;
	}

	/// <summary>
	/// Same offset-4 copy for jk.
	/// </summary>
	public static unsafe jk* assign(jk* h, jk* i)
	{
		*(int*)((IntPtr)h + 4L) = *(int*)((IntPtr)i + 4L);
		return h;
	}

	/// <summary>
	/// Unsigned read of the 32-bit value at offset 4.
	/// </summary>
	public static unsafe uint count(jj* h)
	{
		return (uint)(*(int*)((IntPtr)h + 4L));
	}

	/// <summary>
	/// Unsigned read of offset 4 for jd.
	/// </summary>
	public static unsafe uint count(jd* h)
	{
		return (uint)(*(int*)((IntPtr)h + 4L));
	}

	/// <summary>
	/// Raw byte at offset 28 of ji.
	/// </summary>
	public static unsafe byte bqv(ji* h)
	{
		return *(byte*)((IntPtr)h + 28L);
	}

	/// <summary>
	/// Gives 1 when the byte at 20 is 0; otherwise 1 only when offset 12 is 0.
	/// </summary>
	public static unsafe byte isEmpty(ji* h)
	{
		PD_setUserError(0);
		if (*(sbyte*)((IntPtr)h + 20L) == 0)
		{
			return 1;
		}
		return (byte)(*(int*)((IntPtr)h + 12L) == 0 ? 1 : 0);
	}

	/// <summary>
	/// Raw byte at offset 28 of jb, the byte that btp sets to 1.
	/// </summary>
	public static unsafe byte brw(jb* h)
	{
		return *(byte*)((IntPtr)h + 28L);
	}

	/// <summary>
	/// Same flag-then-value test on offsets 20 and 12. btp does not touch either of them.
	/// </summary>
	public static unsafe byte isEmpty(jb* h)
	{
		PD_setUserError(0);
		if (*(sbyte*)((IntPtr)h + 20L) == 0)
		{
			return 1;
		}
		return (byte)(*(int*)((IntPtr)h + 12L) == 0 ? 1 : 0);
	}

	/// <summary>
	/// Used by assign(jo*) for the jc member at offset 8, destination first.
	/// </summary>
	[DllImport("pdfcoreu", CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe jc* bsw(jc* p0, jc* p1);

	/// <summary>
	/// Copies the byte at 4, then the jc member at 8 through bsw, then the 32-bit values at 32 and
	/// 36. Bytes 5 to 7 are not copied.
	/// </summary>
	public static unsafe jo* assign(jo* h, jo* i)
	{
		*(sbyte*)((IntPtr)h + 4L) = *(sbyte*)((IntPtr)i + 4L);
		bsw((jc*)((IntPtr)h + 8L), (jc*)((IntPtr)i + 8L));
		*(int*)((IntPtr)h + 32L) = *(int*)((IntPtr)i + 32L);
		*(int*)((IntPtr)h + 36L) = *(int*)((IntPtr)i + 36L);
		return h;
	}

	/// <summary>
	/// Full reset of jg with byte 4 at 0; buk is the variant that ends with byte 4 at 1.
	/// </summary>
	public static unsafe int btl(jg* h)
	{
		PD_setUserError(0);
		*(int*)((IntPtr)h + 8L) = 0;
		*(int*)((IntPtr)h + 12L) = 0;
		*(sbyte*)((IntPtr)h + 5L) = 0;
		*(sbyte*)((IntPtr)h + 4L) = 0;
		return 1;
	}

	/// <summary>
	/// Test-and-clear on byte 5 of jg.
	/// </summary>
	public static unsafe int bto(jg* h)
	{
		PD_setUserError(0);
		if (*(sbyte*)((IntPtr)h + 5L) == 0)
		{
			return 0;
		}
		*(sbyte*)((IntPtr)h + 5L) = 0;
		return 1;
	}

	/// <summary>
	/// Zeros 32 and 36 and sets the byte at 28 to 1, so a following brw returns 1. The offsets that
	/// isEmpty(jb*) reads, 20 and 12, are left as they were.
	/// </summary>
	public static unsafe int btp(jb* h)
	{
		PD_setUserError(0);
		*(int*)((IntPtr)h + 32L) = 0;
		*(int*)((IntPtr)h + 36L) = 0;
		*(sbyte*)((IntPtr)h + 28L) = 1;
		return 1;
	}

	/// <summary>
	/// Index at offset 0 and the jb pointer, cast to int, at offset 4.
	/// </summary>
	public static unsafe void set(jf* h, uint i, jb* p)
	{
		*(int*)h = (int)i;
		*(int*)((IntPtr)h + 4L) = (int)p;
	}

	/// <summary>
	/// Full reset of jm with byte 4 at 0; bug is the variant that sets byte 4 to 1.
	/// </summary>
	public static unsafe int btw(jm* h)
	{
		PD_setUserError(0);
		*(int*)((IntPtr)h + 8L) = 0;
		*(int*)((IntPtr)h + 12L) = 0;
		*(sbyte*)((IntPtr)h + 5L) = 0;
		*(sbyte*)((IntPtr)h + 4L) = 0;
		return 1;
	}

	/// <summary>
	/// Test-and-clear on byte 5 of jm.
	/// </summary>
	public static unsafe int btz(jm* h)
	{
		PD_setUserError(0);
		if (*(sbyte*)((IntPtr)h + 5L) == 0)
		{
			return 0;
		}
		*(sbyte*)((IntPtr)h + 5L) = 0;
		return 1;
	}

	/// <summary>
	/// Sets byte 4 to 1 and returns 1. buc reads that byte, so right after bua it returns 1.
	/// </summary>
	public static unsafe int bua(jc* h)
	{
		PD_setUserError(0);
		*(sbyte*)((IntPtr)h + 4L) = 1;
		return 1;
	}

	/// <summary>
	/// Raw read of byte 4 of jc, with no error reset.
	/// </summary>
	public static unsafe byte buc(jc* h)
	{
		return *(byte*)((IntPtr)h + 4L);
	}

	/// <summary>
	/// Index at offset 0 and the jc pointer, cast to int, at offset 4.
	/// </summary>
	public static unsafe void set(jl* h, uint i, jc* p)
	{
		*(int*)h = (int)i;
		*(int*)((IntPtr)h + 4L) = (int)p;
	}

	/// <summary>
	/// Clears 8, 12 and byte 5 of jm and sets byte 4 to 1.
	/// </summary>
	public static unsafe int bug(jm* h)
	{
		PD_setUserError(0);
		*(int*)((IntPtr)h + 8L) = 0;
		*(int*)((IntPtr)h + 12L) = 0;
		*(sbyte*)((IntPtr)h + 5L) = 0;
		*(sbyte*)((IntPtr)h + 4L) = 1;
		return 1;
	}

	/// <summary>
	/// Zeros offsets 0, 4 and 8 of jf and returns h.
	/// </summary>
	[SpecialName]
	public static unsafe jf* construct(jf* h)
	{
		*(int*)h = 0;
		*(int*)((IntPtr)h + 4L) = 0;
		*(int*)((IntPtr)h + 8L) = 0;
		return h;
	}

	/// <summary>
	/// Clears 8, 12 and byte 5 of jg and sets byte 4 to 1.
	/// </summary>
	public static unsafe int buk(jg* h)
	{
		PD_setUserError(0);
		*(int*)((IntPtr)h + 8L) = 0;
		*(int*)((IntPtr)h + 12L) = 0;
		*(sbyte*)((IntPtr)h + 5L) = 0;
		*(sbyte*)((IntPtr)h + 4L) = 1;
		return 1;
	}

	/// <summary>
	/// Zeros offsets 0, 4 and 8 of jl and returns h.
	/// </summary>
	[SpecialName]
	public static unsafe jl* construct(jl* h)
	{
		*(int*)h = 0;
		*(int*)((IntPtr)h + 4L) = 0;
		*(int*)((IntPtr)h + 8L) = 0;
		return h;
	}

	/// <summary>
	/// Zeros 32 and 36 and sets byte 4 to 1. That is the same byte assign(jo*) copies from its
	/// source.
	/// </summary>
	public static unsafe int bum(jo* h)
	{
		PD_setUserError(0);
		*(int*)((IntPtr)h + 32L) = 0;
		*(int*)((IntPtr)h + 36L) = 0;
		*(sbyte*)((IntPtr)h + 4L) = 1;
		return 1;
	}

	/// <summary>
	/// Zeros the ints at 0 and 4 and the bytes at 8 and 9, builds the wide string at 12, then
	/// stores the object's own address at 24 and zeros 28 and 32. The address at 24 is only valid
	/// while the object stays where it is; updateRefs rewrites it after the bytes move.
	/// </summary>
	public static unsafe void construct(CompAppIntRegTok* h)
	{
		*(int*)h = 0;
		*(int*)((IntPtr)h + 4L) = 0;
		*(sbyte*)((IntPtr)h + 8L) = 0;
		*(sbyte*)((IntPtr)h + 9L) = 0;
		// The (char*)null cast selects the aur overload that takes a character pointer, not the
		// PD_StringW* one that assign uses.
		aur((PD_StringW*)((IntPtr)h + 12L), (char*)null);
		*(int*)((IntPtr)h + 24L) = (int)h;
		*(int*)((IntPtr)h + 28L) = 0;
		*(int*)((IntPtr)h + 32L) = 0;
	}

	/// <summary>
	/// Returns at once when h and obj are the same object, so self-assignment copies nothing.
	/// Otherwise the two ints and two bytes are copied directly, and the string at 12 and the
	/// member at 24 through native calls.
	/// </summary>
	public static unsafe CompAppIntRegTok* assign(CompAppIntRegTok* h, CompAppIntRegTok* obj)
	{
		PD_setUserError(0);
		if (h == obj)
		{
			return h;
		}
		*(int*)h = *(int*)obj;
		*(int*)((IntPtr)h + 4L) = *(int*)((IntPtr)obj + 4L);
		*(sbyte*)((IntPtr)h + 8L) = *(sbyte*)((IntPtr)obj + 8L);
		*(sbyte*)((IntPtr)h + 9L) = *(sbyte*)((IntPtr)obj + 9L);
		aur((PD_StringW*)((IntPtr)h + 12L), (PD_StringW*)((IntPtr)obj + 12L));
		// caw receives offset 24 as a PD_WinKeyInputW. construct and updateRefs fill that same
		// offset with the object's own address.
		caw((PD_WinKeyInputW*)((IntPtr)h + 24L), (PD_WinKeyInputW*)((IntPtr)obj + 24L));
		return h;
	}

	/// <summary>
	/// Gives 1 at once for identity. Otherwise the plain fields are compared first, and &amp;&amp;
	/// stops at the first mismatch, so auv and cax run only when everything before them agrees.
	/// Example: two tokens that differ only in the byte at 9 return 0 without calling auv.
	/// </summary>
	public static unsafe byte equals(CompAppIntRegTok* h, CompAppIntRegTok* obj)
	{
		PD_setUserError(0);
		if (h == obj)
		{
			return 1;
		}
		if (*(int*)h == *(int*)obj && *(int*)((IntPtr)h + 4L) == *(int*)((IntPtr)obj + 4L) && *(sbyte*)((IntPtr)h + 8L) == *(sbyte*)((IntPtr)obj + 8L) && *(sbyte*)((IntPtr)h + 9L) == *(sbyte*)((IntPtr)obj + 9L) && auv((PD_StringW*)((IntPtr)h + 12L), (PD_StringW*)((IntPtr)obj + 12L)) != 0 && cax((PD_WinKeyInputW*)((IntPtr)h + 24L), (PD_WinKeyInputW*)((IntPtr)obj + 24L)))
		{
			return 1;
		}
		return 0;
	}

	/// <summary>
	/// Writes h's current address to 24 and, at 28, the value aus returns for the string at 12.
	/// Both stored values depend on where the object and its string sit, so this must run again
	/// after the object's bytes are moved or copied.
	/// </summary>
	public static unsafe void updateRefs(CompAppIntRegTok* h)
	{
		*(int*)((IntPtr)h + 24L) = (int)h;
		*(int*)((IntPtr)h + 28L) = (int)aus((PD_StringW*)((IntPtr)h + 12L));
	}

	/// <summary>
	/// The Unmanaged and PreserveSig flags keep the declared signature exactly as written, with no
	/// HRESULT translation of the return value.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SpecialName]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe PD_Memory* bvm(PD_Memory* p0, uint p1);

	[SpecialName]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe PD_String* bvn(PD_String* p0, sbyte* p1);

	/// <summary>
	/// bvo has three overloads, taking char* here, PD_StringW* and sbyte*. The compile-time type of
	/// the second argument picks one, so a bare null needs a cast.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SpecialName]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe PD_StringW* bvo(PD_StringW* p0, char* p1);

	/// <summary>
	/// No return value, so a caller learns nothing from this call about whether it succeeded.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void bvp(PD_StringW* p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void bvq(void* p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe PD_Var* bvr(PD_Var* p0, int p1, byte p2);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void bvs(PD_Var* p0);

	/// <summary>
	/// The trailing uint, int and byte cross as plain values, in that order.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe PD_VarArr* bvt(PD_VarArr* p0, uint p1, int p2, byte p3);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void bvu(PD_PubArg* p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SpecialName]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe PD_VarArr* bvv(PD_VarArr* p0, PD_VarArr* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SpecialName]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe PD_Var* bvw(PD_Var* p0, PD_Var* p1);

	/// <summary>
	/// The PD_StringW* overload of bvo, chosen when the second argument is typed as a wide-string
	/// object rather than as raw characters.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SpecialName]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe PD_StringW* bvo(PD_StringW* p0, PD_StringW* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe PD_PublicClassDesc* bvx(PD_PublicClassDesc* p0, PD_PublicClassDesc* p1);

	/// <summary>
	/// Data-port teardown, called last by each destroy method in this class.
	/// </summary>
	[DllImport("pdfcoreu", CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void bvy(PD_DataPort* p0);

	/// <summary>
	/// Process-port teardown, called second to last by each destroy method.
	/// </summary>
	[DllImport("pdfcoreu", CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void bvz(PD_ProcessPort* p0);

	/// <summary>
	/// Public-object-port teardown, the first port released by each destroy method.
	/// </summary>
	[DllImport("pdfcoreu", CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void bwa(PD_PubObjPort* p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void bwb(PD_Component* p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void bwc(PD_ProcessComponent* p0);

	/// <summary>
	/// bwd takes a PD_StringW*, a char* or an sbyte* as its second argument. An sbyte* argument
	/// selects the overload bound further down.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe PD_StringW* bwd(PD_StringW* p0, PD_StringW* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void bwe(PD_WForm* p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void bwf(PD_WidgetDesc* p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void bwg(PD_WinFormDesc* p0);

	/// <summary>
	/// Bound from the C runtime library with the C calling convention. ceil(float) forwards here
	/// after widening its argument.
	/// </summary>
	[DllImport("msvcrtm", CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern double ceil(double p0);

	/// <summary>
	/// The double floor that floor(float) forwards to; it returns the largest whole value not above
	/// its argument.
	/// </summary>
	[DllImport("msvcrtm", CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern double floor(double p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SpecialName]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe PD_VectorArr* bwh(PD_VectorArr* p0, uint p1);

	[SpecialName]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe PD_Matrix* bwi(PD_Matrix* p0, uint p1, uint p2);

	/// <summary>
	/// The void** parameter lets the native side write a pointer back through p2.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int bwj(PD_Component* p0, sbyte* p1, void** p2);

	/// <summary>
	/// The third argument selects the comparison mode, and a nonzero return means the strings are
	/// equal. handleMessage relies on that.
	/// </summary>
	[DllImport("pdfcoreu", CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe byte PD_strsEqual(sbyte* p0, sbyte* p1, byte p2);

	/// <summary>
	/// bwk has overloads taking PD_Var*, float, char*, void*, uint and int. An int argument such as
	/// 5 binds to the int overload and 5u to the uint one, so the literal's type decides which
	/// native entry runs.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe PD_Var* bwk(PD_Var* p0, PD_Var* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe PD_PubArg* bwl(PD_PubArg* p0, PD_PubArg* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe PD_ProcessPortCnx* bwm(PD_ProcessPortCnx* p0, PD_ProcessPortCnx* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe PD_WidgetDesc* bwn(PD_WidgetDesc* p0, PD_WidgetDesc* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe PD_DataPortCnx* bwo(PD_DataPortCnx* p0, PD_DataPortCnx* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe byte bwp(PD_Var* p0, PD_Var* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe byte bwq(PD_StringW* p0, PD_StringW* p1);

	/// <summary>
	/// bwr has a two-argument form here and a one-argument form further down; the number of
	/// arguments decides which is called.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SpecialName]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe PD_PubArg* bwr(PD_PubArg* p0, PD_PubArg* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe byte bws(PD_PubArg* p0, PD_PubArg* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe byte bwt(PD_ProcessPortCnx* p0, PD_ProcessPortCnx* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe byte bwu(PD_WidgetDesc* p0, PD_WidgetDesc* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe byte bwv(PD_DataPortCnx* p0, PD_DataPortCnx* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void* bww(uint p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe PD_WinUIProperty* bwx(PD_WinUIProperty* p0, PD_WinUIProperty* p1);

	/// <summary>
	/// The one-argument bwr, distinct from the two-argument copy-style form.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SpecialName]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe PD_PubArg* bwr(PD_PubArg* p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	[SpecialName]
	public static extern unsafe PD_DataPortCnx* bwy(PD_DataPortCnx* p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	[SpecialName]
	public static extern unsafe PD_ProcessPortCnx* bwz(PD_ProcessPortCnx* p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SpecialName]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe PD_WidgetDesc* bxa(PD_WidgetDesc* p0);

	/// <summary>
	/// The byte parameter crosses as a raw 0 or nonzero value; no bool marshaling is applied.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe byte PD_isNumericW(char* p0, byte p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe char* bxb(PD_StringW* p0);

	/// <summary>
	/// The char* overload of bwd, chosen for 16-bit character data.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe PD_StringW* bwd(PD_StringW* p0, char* p1);

	/// <summary>
	/// The sbyte* overload of bwd, chosen for 8-bit byte data.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe PD_StringW* bwd(PD_StringW* p0, sbyte* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe char* bxc(PD_StringW* p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe float bxd(PD_Var* p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe char* bxe(PD_StringW* p0, int p1);

	/// <summary>
	/// The float overload of bwk. A 1.5f argument binds here, while a double would need an explicit
	/// cast.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe PD_Var* bwk(PD_Var* p0, float p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void bxf(PD_ProcessComponent* p0, char* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe PD_StringW* bxg(PD_StringW* p0, PD_StringW* p1, char* p2);

	/// <summary>
	/// The sbyte* overload of bvo, chosen for 8-bit byte data.
	/// </summary>
	[SpecialName]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	public static extern unsafe PD_StringW* bvo(PD_StringW* p0, sbyte* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int bxh(PD_ProcessComponent* p0, uint p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void bxi(PD_Version* p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void bxj(PD_PublicClassDesc* p0, PD_Version* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe PD_Version* PD_mostRecentVersion(PD_Version* p0, PD_PubDescTable* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe byte bxk(PD_ProcessComponent* p0, PD_ProcessComponent* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int bxl(PD_StringW* p0, char* p1, char* p2, char* p3, byte p4);

	/// <summary>
	/// bxm has three overloads, taking PD_StringW*, char* and sbyte*, resolved by the second
	/// argument's type.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe PD_StringW* bxm(PD_StringW* p0, PD_StringW* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe PD_StringW* bxm(PD_StringW* p0, char* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int bxn(char* p0, char* p1, char* p2, char* p3, char* p4);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int bxo(char* p0, char* p1, char* p2, char* p3, char* p4, char* p5);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int bxp(char* p0, char* p1, char* p2, char* p3, char* p4, char* p5, char* p6);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe char* bxq(PD_PublicClassDesc* p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int bxr(char* p0, char* p1, ag* p2);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int bxs(PD_DataPort* p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int bxt(PD_CompProp* p0, char** p1);

	/// <summary>
	/// The char* overload of bwk; a string must be pinned or fixed to get such a pointer.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe PD_Var* bwk(PD_Var* p0, char* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe PD_Var* bwk(PD_Var* p0, void* p1);

	/// <summary>
	/// The uint overload of bwk. A negative int needs an explicit cast to reach it; otherwise the
	/// int overload further down is taken.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe PD_Var* bwk(PD_Var* p0, uint p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int bxu(PD_Var* p0, int p1, void* p2);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SpecialName]
	public static extern unsafe PD_CompProp* bxv(PD_CompProp* p0);

	/// <summary>
	/// bxw has PD_StringW* and char* forms, and the second is bound further down.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	public static extern unsafe byte bxw(PD_StringW* p0, PD_StringW* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void bxx(PD_PubArg* p0, int p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int bxy(PD_PubArg* p0, char* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int bxz(PD_PubArg* p0, char* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int bya(PD_PubArg* p0, int p1, void* p2);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int byb(PD_Component* p0, uint p1, uint p2, uint p3, uint p4);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe char* byc(PD_Var* p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe uint byd(PD_Var* p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void* bye(PD_Var* p0);

	/// <summary>
	/// Bound from a separate character library. handleMessage passes the message cast to PD_String*
	/// and compares the returned pointer as a C string.
	/// </summary>
	[DllImport("pdcharu", CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe sbyte* byf(PD_String* p0);

	/// <summary>
	/// The base handler that handleMessage calls first. Its result decides whether the three name
	/// comparisons run at all.
	/// </summary>
	[DllImport("pdfcoreu", CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	public static extern unsafe int byg(PD_ProcessComponent* p0, PD_PublicObjMesg* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe byte byh(PD_WinUIProperty* p0, PD_WinUIProperty* p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	public static extern unsafe PD_ProcessComponent* byi(PD_ProcessComponent* p0, PD_ProcessComponent* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	[SpecialName]
	public static extern unsafe PD_Persistable* byj(PD_Persistable* p0, PD_Persistable* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void byk(PD_Component* p0, byte p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	[SpecialName]
	public static extern unsafe PD_ProcessComponent* byl(PD_ProcessComponent* p0, int p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	[SpecialName]
	public static extern unsafe PD_PubObjPort* bym(PD_PubObjPort* p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	[SpecialName]
	public static extern unsafe PD_ProcessPort* byn(PD_ProcessPort* p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SpecialName]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe PD_DataPort* byo(PD_DataPort* p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int byp(PD_Component* p0, sbyte* p1, void** p2);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int byq(PD_ProcessComponent* p0, am* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int byr(PD_ProcessComponent* p0, am* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int bys(PD_ProcessComponent* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	public static extern unsafe int byt(PD_ProcessComponent* p0, uint p1, PD_DataPropCtrl* p2);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int byu(PD_Component* p0);

	/// <summary>
	/// char* parameters carry 16-bit code units and sbyte* parameters 8-bit bytes; the managed side
	/// converts neither.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int PD_compGetUniqueName(char* p0, PD_StringW* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SpecialName]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe PD_Var* bvw(PD_Var* p0, sbyte* p1, byte p2);

	/// <summary>
	/// byv has sbyte*, PD_String* and char* overloads, resolved by the type of the second argument.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe PD_String* byv(PD_String* p0, sbyte* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int byw(char* p0, char* p1, char* p2);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	public static extern unsafe PD_DbField* byx(PD_DbField* p0, PD_DbField* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void byy(PD_DbField* p0);

	/// <summary>
	/// The two-argument byz; the one-argument form further down is a separate entry.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	[SpecialName]
	public static extern unsafe PD_DbField* byz(PD_DbField* p0, PD_DbField* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe byte bza(PD_DbField* p0, PD_DbField* p1);

	/// <summary>
	/// Strings go in as char* with no marshaling, so they must already end in a zero character.
	/// Results come back through the hi object.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int PD_netOleDBGetFields(char* p0, char* p1, hi* p2);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int PD_netOleDBGetTableNames(char* p0, ag* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int bzb(PD_StringW* p0, char* p1, uint p2, uint p3);

	/// <summary>
	/// The one-argument byz, distinct from the two-argument form above.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SpecialName]
	public static extern unsafe PD_DbField* byz(PD_DbField* p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe PD_String* byv(PD_String* p0, PD_String* p1);

	/// <summary>
	/// bzc has PD_String* and sbyte* overloads; the sbyte* one is bound further down.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe byte bzc(PD_String* p0, PD_String* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe byte bzd(PD_PublicClassDesc* p0, PD_PublicClassDesc* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void bze(PD_String* p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int PD_netOleDBGetPrimaryKeyFields(char* p0, char* p1, ag* p2);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int PD_WFUtilsSetDynamicPropertyValue(char* p0, char* p1, char* p2, char* p3, char* p4, byte p5);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int PD_WFUtilsClearWidgetItemLists(char* p0, char* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int bzf(char* p0, char* p1, ag* p2, sbyte p3, sbyte p4, byte p5, byte p6);

	/// <summary>
	/// The last two parameters are pointers through which the native side can write an int and a
	/// uint back to the caller.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int PD_netOleDBGetNewUID(char* p0, char* p1, char* p2, char* p3, uint p4, int* p5, uint* p6);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe PD_WForm* PD_getWinForm(char* p0);

	/// <summary>
	/// MarshalAs U1 reads the native one-byte result as bool, so any nonzero byte becomes true.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern unsafe bool PD_accessReportCreateHTML(sbyte* p0, sbyte* p1, sbyte* p2);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	public static extern unsafe byte PD_fileIsValidWriteTarget(sbyte* p0);

	/// <summary>
	/// One-byte bool return, marshaled as for PD_accessReportCreateHTML.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern unsafe bool PD_accessReportPrint(sbyte* p0, sbyte* p1);

	/// <summary>
	/// One-byte bool return, marshaled as for PD_accessReportCreateHTML.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern unsafe bool PD_accessReportRun(sbyte* p0, sbyte* p1);

	/// <summary>
	/// One-byte bool return. p1 and p2 are pointers through which the native side writes back to
	/// the caller.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern unsafe bool PD_reportGetReportNames(sbyte* p0, sbyte*** p1, int* p2);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe byte PD_isEmptyStr(sbyte* p0, byte p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int PD_netOleDBGetNumRecords(char* p0, char* p1, int* p2, uint* p3);

	/// <summary>
	/// Takes a uint and a byte as plain values; p4 and the two PD_StringW objects are pointers the
	/// native side can write into.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int PD_netOleDBGetRecord(char* p0, char* p1, uint p2, byte p3, int* p4, PD_StringW* p5, PD_StringW* p6);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int PD_netOleDBExecReader(char* p0, char* p1, byte p2, int* p3, PD_StringW* p4, uint* p5, PD_StringW* p6);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int PD_netOleDBExecScalar(char* p0, char* p1, int* p2, PD_StringW* p3);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int PD_netOleDBExecCmd(char* p0, char* p1, int* p2);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void PD_DBGetDataTypeName(int p0, PD_StringW* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int PD_netOleDBUpdateDataGrid(char* p0, void* p1, char* p2, char* p3, char* p4, int* p5);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int PD_netOleDBFillDataGrid(char* p0, void* p1, char* p2, char* p3, char* p4, int* p5);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void* bzg(PD_WForm* p0, char* p1);

	/// <summary>
	/// p5 is a PD_WForm** so the native side can hand back a form pointer, and p6 is an hn pointer.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	public static extern unsafe int PD_compToolsGetFormAndVerifyWidget(char* p0, char* p1, char* p2, char* p3, char* p4, PD_WForm** p5, hn* p6);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	public static extern unsafe int bzh(PD_Var* p0);

	/// <summary>
	/// The int overload of bwk. A plain int literal binds here, not to the uint form.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe PD_Var* bwk(PD_Var* p0, int p1);

	/// <summary>
	/// The char* overload of byv.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe PD_String* byv(PD_String* p0, char* p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	public static extern unsafe PD_Var* cba(PD_Var* p0, char* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void bzi(PD_PubObjComponent* p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void bzj(PD_CompNest* p0);

	/// <summary>
	/// Bound from the core library and called by destroy(PD_CompStart*) as its first step, before
	/// any port is released.
	/// </summary>
	[DllImport("pdfcoreu", CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void bzk(PD_CompStart* p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe sbyte* bzl();

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int PD_strcmp(sbyte* p0, sbyte* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe PD_PubServGrpList* PD_mostRecentVersionPubServGrpList(PD_PubServGrpList* p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe PD_PublicClass* PD_compFindRef(char* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	public static extern unsafe int PD_classFactoryObjExecute(PD_PublicClass* p0, char* p1, PD_String* p2, int p3, am* p4, am* p5, am* p6);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe PD_PubObjComponent* bzm(PD_PubObjComponent* p0, PD_PubObjComponent* p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	public static extern unsafe char* bzn(PD_PublicClassDesc* p0);

	/// <summary>
	/// The sbyte* overload of bxm.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe PD_StringW* bxm(PD_StringW* p0, sbyte* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe PD_PublicClass* bzo(PD_PubObjPort* p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe byte bzp(PD_PubObjComponent* p0, PD_PubObjComponent* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	[SpecialName]
	public static extern unsafe PD_PubObjComponent* bzq(PD_PubObjComponent* p0, int p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int bzr(PD_PubObjComponent* p0, am* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int bzs(PD_PubObjComponent* p0, am* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int bzt(PD_PubObjComponent* p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int bzu(PD_PubObjComponent* p0, uint p1, PD_DataPropCtrl* p2);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int bzv(PD_ProcessPort* p0, ag* p1, ag* p2);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int bzw(PD_ProcessPort* p0, ag* p1, ag* p2);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int bzx(PD_ProcessPort* p0, ag* p1, ag* p2);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int bzy(PD_ProcessPort* p0, ag* p1, ag* p2);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int bzz(PD_DataPort* p0, ag* p1, ag* p2);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	public static extern unsafe int caa(PD_DataPort* p0, ag* p1, ag* p2);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int cab(PD_DataPort* p0, ag* p1, ag* p2);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	public static extern unsafe int cac(PD_DataPort* p0, ag* p1, ag* p2);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int cad(PD_DataPort* p0, am* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int cae(PD_DataPort* p0, am* p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	public static extern unsafe int caf(PD_PubObjComponent* p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int cag(PD_PubObjPort* p0, PD_PublicClass* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe uint cah(PD_CompCaller* p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int cai(PD_DataPort* p0, am* p1, int p2);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe PD_ProcessPort* caj(PD_CompCaller* p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int cak(PD_CompCaller* p0, PD_ProcessPort* p1, int* p2, int p3, uint p4, byte p5);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int cal(PD_CompCaller* p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int cam(PD_ProcessPort* p0, uint p1, PD_ProcessPortCnx* p2);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	public static extern unsafe int can(PD_CompNest* p0, am* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void cao(PD_CompCaller* p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SpecialName]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe PD_CompCaller* cap(PD_CompCaller* p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void caq(PD_CompNest* p0, byte p1);

	/// <summary>
	/// The sbyte* overload of bzc, compared with the PD_String* form above.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe byte bzc(PD_String* p0, sbyte* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe sbyte* car(PD_String* p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int PD_wStrToPyramidStr(PD_String* p0, char* p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	public static extern unsafe int cas(PD_Component* p0, PD_String* p1, int* p2);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe PD_PubService* PD_findPublicService(PD_PubService** p0, char* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe byte PD_compNameUsed(char* p0);

	/// <summary>
	/// The char* overload of bxw.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe byte bxw(PD_StringW* p0, char* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe char* cat(PD_Component* p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int cau(PD_Component* p0, PD_PublicObjMesg* p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	public static extern unsafe void cav(PD_WinKeyInputW* p0);

	/// <summary>
	/// Bound from the core library. assign(CompAppIntRegTok*) uses it to copy the member at offset
	/// 24, destination first.
	/// </summary>
	[DllImport("pdfcoreu", CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	public static extern unsafe PD_WinKeyInputW* caw(PD_WinKeyInputW* p0, PD_WinKeyInputW* p1);

	/// <summary>
	/// One-byte bool return marshaled with U1, so equals can combine it with &amp;&amp; directly,
	/// with no comparison against 0.
	/// </summary>
	[DllImport("pdfcoreu", CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern unsafe bool cax(PD_WinKeyInputW* p0, PD_WinKeyInputW* p1);

	[SpecialName]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe PD_WinKeyInputW* cay(PD_WinKeyInputW* p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int PD_netStringRegex(char* p0, char* p1, ag* p2);

	/// <summary>
	/// Takes two untyped pointers around a uint. No managed type check applies to either pointer,
	/// so each caller must pass memory laid out as the native side expects.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int caz(void* p0, uint p1, void* p2);
}

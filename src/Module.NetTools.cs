/*
 * Connects a native host to .NET. It imports native string, memory, file, database and container
 * routines from msvcrtm, pdfcoreu, pdcharw and pdcharu, and adds managed helpers that read and
 * write native structs at fixed byte offsets. Managed wrappers answer host requests from
 * Environment, Directory and Application, or drive WinForms ListView, RichTextBox, TextBox and
 * TreeView controls. Those controls arrive as GCHandle pointers and are resolved through
 * pd_netGetControlFromIntPtr. Text for the host passes through PD_netStringToPyramidStrW, which
 * copies the managed string into a wcsdup buffer, hands it to aur and frees it again. Most
 * wrappers first call PD_setUserError(0) and return 1 on success, 0 on a refused argument or
 * failed lookup, 3 when the pointer is not a control of the expected type, and pass back any
 * conversion result above 2.
 */
using System;
using System.Data.Common;
using System.IO;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Diagnostics;
using System.Security;
using pdwinui;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Data.Odbc;
using System.Media; 
using Microsoft.Win32;

internal static partial class Module
{
    // ------------------------------------------------------------------
    // Pdfront.cs - Tools
    // ------------------------------------------------------------------

    [DllImport("msvcrtm", CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static unsafe extern int PD_reportStatus(int status, sbyte* str, uint endFlags);

    /// <summary>
    /// Most helpers below call this with 0 as their first step, so an error value left by an
    /// earlier call does not carry into the next one.
    /// </summary>
    [DllImport("pdfcoreu", CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static unsafe extern void PD_setUserError(int userError);

    [DllImport("msvcrtm", CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static unsafe extern void delete(void* ptr);

    // ------------------------------------------------------------------
    // Native functions
    // ------------------------------------------------------------------

    [DllImport("pdcharw", CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static unsafe extern PD_StringW* aur(PD_StringW* str, char* buf);

    /// <summary>
    /// Releases the buffers made by strdup and wcsdup; the two string converters call it right
    /// after handing their temporary buffer to avp or aur.
    /// </summary>
    [DllImport("msvcrtm", CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static unsafe extern void free(void* ptr);

    [DllImport("msvcrtm", CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static unsafe extern uint wcslen(char* str);

    [DllImport("msvcrtm", CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static unsafe extern char* wcsstr(char* str, char* subStr);

    [DllImport("pdcharw", CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static unsafe extern int PD_strcmpW(char* str1, char* str2);

    /// <summary>
    /// Returns nonzero for an empty string; the wrappers pass 0 as flags and use it to refuse empty
    /// paths, URLs and appended text before touching any directory or control.
    /// </summary>
    [DllImport("pdcharw", CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static unsafe extern byte PD_isEmptyStrW(char* str, byte flags);

    [DllImport("pdcharw", CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static unsafe extern char* aus(PD_StringW* str);

    /// <summary>
    /// EntryPoint binds this overload to the native export aur_str, keeping it apart from the aur
    /// export that the char* and sbyte* overloads bind to by name; assign for list view items and
    /// process entries uses it to copy one PD_StringW into another.
    /// </summary>
    [DllImport("pdcharw", CallingConvention = CallingConvention.Cdecl, EntryPoint = "aur_str")]
    [SuppressUnmanagedCodeSecurity]
    public static unsafe extern PD_StringW* aur(PD_StringW* str, PD_StringW* other);

    [DllImport("pdcharw", CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static unsafe extern void aut(PD_StringW* str);

    [DllImport("pdfcoreu", CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static unsafe extern void auu(void* ptr);

    /// <summary>
    /// Without an EntryPoint this binds to the same export auq as the char* overload used by
    /// clear(PD_StringW*); only the C# type of the second argument differs.
    /// </summary>
    [DllImport("pdcharw", CallingConvention = CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.SpecialName]
    [SuppressUnmanagedCodeSecurity]
    public static unsafe extern PD_StringW* auq(PD_StringW* str, PD_StringW* other);

    /// <summary>
    /// Compares two PD_StringW values; equals for process entries counts a nonzero result as a
    /// match.
    /// </summary>
    [DllImport("pdcharw", CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static unsafe extern byte auv(PD_StringW* str, PD_StringW* other);

    [DllImport("pdcharw", CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static unsafe extern int auw(PD_StringW* str, char* buf1, char* buf2, char* buf3, byte flag);

    [DllImport("pdcharw", CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static unsafe extern char* aux(PD_StringW* str);

    [DllImport("pdcharw", CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static unsafe extern PD_StringW* auy(PD_StringW* result, char* buf, PD_StringW* str);

    [DllImport("pdcharw", CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static unsafe extern byte PD_strsEqualW(char* str1, char* str2, byte ignoreCase);

    [DllImport("pdcharw", CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static unsafe extern int PD_stripTrailingCharsW(PD_StringW* str, char* chars, sbyte flag, int count);

    [DllImport("pdfcoreu", CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static unsafe extern byte PD_filePathIsDriveW(char* path, PD_StringW* drive);

    [DllImport("pdfcoreu", CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static unsafe extern uint PD_fileGetSizeW(char* path);

    /// <summary>
    /// auz is declared three times, for char*, sbyte* and PD_StringW* arguments, all without an
    /// EntryPoint, so every overload calls one native export and only the pointer type passed
    /// differs.
    /// </summary>
    [DllImport("pdcharw", CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static unsafe extern PD_StringW* auz(PD_StringW* str, char* buf);

    [DllImport("pdfcoreu", CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static unsafe extern int ava(char* str1, char* str2, bo* list);

    [DllImport("pdcharw", CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static unsafe extern PD_StringW* auz(PD_StringW* str, sbyte* buf);

    /// <summary>
    /// Binds to the same aur export as the char* overload; the narrow buffer pointer is passed
    /// unchanged.
    /// </summary>
    [DllImport("pdcharw", CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static unsafe extern PD_StringW* aur(PD_StringW* str, sbyte* buf);

    /// <summary>
    /// PD_netEnvSetCurDir uses this to accept only paths that name a directory; nonzero means yes.
    /// </summary>
    [DllImport("pdfcoreu", CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static unsafe extern byte PD_filePathIsDirectoryW(char* path);

    /// <summary>
    /// Both avb overloads share one export and differ only in whether the buffer is wide or narrow.
    /// </summary>
    [DllImport("pdfcoreu", CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static unsafe extern PD_OStream* avb(PD_OStream* stream, char* buf);

    [DllImport("pdfcoreu", CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static unsafe extern PD_OStream* avb(PD_OStream* stream, sbyte* buf);

    /// <summary>
    /// clear(PD_VectorArr*) calls this with size 0.
    /// </summary>
    [DllImport("pdfcoreu", CallingConvention = CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.SpecialName]
    [SuppressUnmanagedCodeSecurity]
    public static unsafe extern PD_VectorArr* avc(PD_VectorArr* vector, uint size);

    /// <summary>
    /// clear(PD_Matrix*) calls this with 4 rows and 4 columns.
    /// </summary>
    [DllImport("pdfcoreu", CallingConvention = CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.SpecialName]
    [SuppressUnmanagedCodeSecurity]
    public static unsafe extern PD_Matrix* avd(PD_Matrix* matrix, uint rows, uint cols);

    [DllImport("pdfcoreu", CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static unsafe extern int ave(char* str1, char* str2, bo* list, sbyte flag1, sbyte flag2, byte flag3, byte flag4);

    /// <summary>
    /// The @ lets the C# keyword new serve as the method name; the export it binds to is named new.
    /// </summary>
    [DllImport("msvcrtm", CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static unsafe extern void* @new(uint bytes);

    [DllImport("pdfcoreu", CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static unsafe extern sbyte* PD_msg(uint msgNum, uint msgType);

    [DllImport("pdfcoreu", CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static unsafe extern void* avf(uint bytes);

    [DllImport("msvcrtm", CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static unsafe extern void* memmove(void* dest, void* src, uint bytes);

    [DllImport("pdfcoreu", CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static unsafe extern byte PD_filePathExistsW(char* path);

    [DllImport("pdcharw", CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static unsafe extern int PD_stripPaddedCharsW(PD_StringW* str, char* chars, sbyte flag1, sbyte flag2, int count1, int count2);

    [DllImport("pdfcoreu", CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static unsafe extern byte PD_fileIsValidWriteTargetW(char* path);

    [DllImport("pdfcoreu", CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static unsafe extern PD_DbDataType* avg(PD_DbDataType* c, PD_DbDataType* h);

    [DllImport("pdfcoreu", CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static unsafe extern void avh(PD_DbDataType* c);

    [DllImport("pdfcoreu", CallingConvention = CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.SpecialName]
    [SuppressUnmanagedCodeSecurity]
    public static unsafe extern PD_DbDataType* avi(PD_DbDataType* c);

    [DllImport("pdcharw", CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static unsafe extern PD_StringW* auz(PD_StringW* str, PD_StringW* other);

    [DllImport("pdcharw", CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static unsafe extern PD_StringW* avj(PD_StringW* result, PD_StringW* str, sbyte* buf);

    [DllImport("pdfcoreu", CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static unsafe extern PD_DbField* avk(PD_DbField* c, PD_DbField* h);

    [DllImport("pdfcoreu", CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static unsafe extern void avl(PD_DbField* c);

    /// <summary>
    /// Shares the export avi with the one-argument overload above; the two C# signatures map to the
    /// same native name.
    /// </summary>
    [DllImport("pdfcoreu", CallingConvention = CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.SpecialName]
    [SuppressUnmanagedCodeSecurity]
    public static unsafe extern PD_DbDataType* avi(PD_DbDataType* c, PD_DbDataType* h);

    [DllImport("pdfcoreu", CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static unsafe extern byte avm(PD_DbDataType* c, PD_DbDataType* h);

    [DllImport("pdfcoreu", CallingConvention = CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.SpecialName]
    [SuppressUnmanagedCodeSecurity]
    public static unsafe extern PD_DbField* avn(PD_DbField* c, PD_DbField* h);

    [DllImport("pdfcoreu", CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static unsafe extern byte avo(PD_DbField* c, PD_DbField* h);

    /// <summary>
    /// Shares the export avn with the two-argument overload above.
    /// </summary>
    [DllImport("pdfcoreu", CallingConvention = CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.SpecialName]
    [SuppressUnmanagedCodeSecurity]
    public static unsafe extern PD_DbField* avn(PD_DbField* c);

    [DllImport("pdfcoreu", CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int PD_DBDataTypeToVarType(int dataType);

    [DllImport("pdfcoreu", CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static unsafe extern int PD_DBGetDataType(char* typeName);

    /// <summary>
    /// PD_netStringToStr uses this to move text out of an HGlobal block into memory that free can
    /// release.
    /// </summary>
    [DllImport("msvcrtm", CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static unsafe extern sbyte* strdup(sbyte* str);

    [DllImport("msvcrtm", CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static unsafe extern void* malloc(uint bytes);

    /// <summary>
    /// PD_netStringToPyramidStr calls this with a null buffer to empty the string and with a
    /// temporary buffer to set it.
    /// </summary>
    [DllImport("pdcharu", CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static unsafe extern PD_String* avp(PD_String* str, sbyte* buf);

    /// <summary>
    /// PD_netStringToStrW uses this to copy pinned managed characters into memory that free can
    /// release.
    /// </summary>
    [DllImport("msvcrtm", CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static unsafe extern char* wcsdup(char* str);

    /// <summary>
    /// The U1 return attribute marshals the native result as a single byte, so any nonzero byte
    /// becomes true.
    /// </summary>
    [DllImport("pdfcoreu", CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public static extern bool PD_winLockWorkStation();

    [DllImport("pdfcoreu", CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static unsafe extern int avq(PD_FileDescriptor* fileDesc, char* path);

    [DllImport("pdfcoreu", CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static unsafe extern PD_FileDescriptor* avr(PD_FileDescriptor* c, PD_FileDescriptor* h);

    [DllImport("pdfcoreu", CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static unsafe extern byte avs(PD_FileDescriptor* c, PD_FileDescriptor* h);

    [DllImport("pdfcoreu", CallingConvention = CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.SpecialName]
    [SuppressUnmanagedCodeSecurity]
    public static unsafe extern PD_FileDescriptor* uy(PD_FileDescriptor* c);

    [DllImport("pdfcoreu", CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static unsafe extern PD_OStream* avt(PD_OStream* stream, PD_StringW* str);

    [DllImport("pdfcoreu", CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static unsafe extern int avu(void* ptr, uint count, void* callback);

    // ------------------------------------------------------------------
    // Memory.h
    // ------------------------------------------------------------------

    [DllImport("msvcrtm", CallingConvention = CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.SpecialName]
    [SuppressUnmanagedCodeSecurity]
    public static unsafe extern PD_Memory* auo(PD_Memory* offset, uint bytes);

    /// <summary>
    /// Ignores c entirely: it only clears the user error and reports success with 1.
    /// </summary>
    public static unsafe byte ts(PD_PyramidClass *c)
    {
        PD_setUserError(0);

        return 1;
    }

    /// <summary>
    /// Copies nothing and hands c back, so assigning one PD_PyramidClass to another leaves the
    /// target unchanged.
    /// </summary>
    public static unsafe PD_PyramidClass* assign(PD_PyramidClass* c, PD_PyramidClass* h)
    {
        return c;
    }

    /// <summary>
    /// Resizes c to zero bytes through the native auo rather than touching its fields here.
    /// </summary>
    public static unsafe void clear(PD_Memory* c)
    {
        auo(c, 0);
    }

    // ------------------------------------------------------------------
    // OStream.h
    // ------------------------------------------------------------------

    public static unsafe PD_OStream* assign(PD_OStream* c, PD_OStream* h)
    {
        *((byte*)c + 4) = *((byte*)h + 4);
        *(int*)((byte*)c + 8) = *(int*)((byte*)h + 8);
        *(int*)((byte*)c + 12) = *(int*)((byte*)h + 12);

        // Only the byte at offset 4 and the ints at 8 and 12 came from h; c keeps its first four
        // bytes, and returning c lets the host chain assignments.
        return c;
    }

    // ------------------------------------------------------------------
    // Persistable.h
    // ------------------------------------------------------------------
        
    public static unsafe PD_Persistable* assign(PD_Persistable* c, PD_Persistable* h)
    {
        // No field is copied, so the target keeps its own contents.
        return c;
    }

    // ------------------------------------------------------------------
    // String.h
    // ------------------------------------------------------------------

    [DllImport("pdcharu", CallingConvention = CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.SpecialName]
    [SuppressUnmanagedCodeSecurity]
    public static unsafe extern PD_String* aup(PD_String* str, sbyte* buf);

    /// <summary>
    /// A null buffer asks aup to empty the narrow string.
    /// </summary>
    public static unsafe void clear(PD_String* c)
    {
        aup(c, (sbyte*)0);
    }

    // ------------------------------------------------------------------
    // StringW.h
    // ------------------------------------------------------------------

    [DllImport("pdcharw", CallingConvention = CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.SpecialName]
    [SuppressUnmanagedCodeSecurity]
    public static unsafe extern PD_StringW* auq(PD_StringW* str, char* buf);

    /// <summary>
    /// The wide-string counterpart: a null char pointer asks auq to empty the PD_StringW.
    /// </summary>
    public static unsafe void clear(PD_StringW* c)
    {
        auq(c, (char*)0);
    }

    // ------------------------------------------------------------------
    // BaseReporter.h
    // ------------------------------------------------------------------

    public static unsafe bp* assign(bp* c, bp* h)
    {
        *(int*)((byte*)c + 4) = *(int*)((byte*)h + 4);

        // Copies only the int at offset 4, the value that count(bp*) reads, so a bp assigned from
        // another reports the same count.
        return c;
    }

    // ------------------------------------------------------------------
    // Reporter.h
    // ------------------------------------------------------------------

    public static unsafe bq* assign(bq* c, bq* h)
    {
        *(int*)((byte*)c + 4) = *(int*)((byte*)h + 4);

        // The same single int copy as for bp, here for bq.
        return c;
    }

    /// <summary>
    /// Resizes a bo container; clear(bo*) passes size 0 and flag 0.
    /// </summary>
    [DllImport("pdfcoreu", CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static unsafe extern void vv(bo* c, uint size, byte flag);

    public static unsafe void clear(bo* c)
    {
        vv(c, 0, 0);
    }

    /// <summary>
    /// Reinterprets the int at offset 4 as unsigned, so a stored -1 comes back as 4294967295.
    /// </summary>
    public static unsafe uint count(bp* c)
    {
        return (uint)*(int*)((byte*)c + 4);
    }

    // ------------------------------------------------------------------
    // FileBinrecTblEntry.h
    // ------------------------------------------------------------------

    // assigns the values from entry to this
    public static unsafe PD_FileBinrecTblEntry* assign(PD_FileBinrecTblEntry* c, PD_FileBinrecTblEntry* entry)
    {
        // Returns before copying when c and entry are the same object.
        if (c == entry)
        {
            return c;
        }

        *(int*)c = *(int*)entry;
        *(int*)((byte*)c + 4) = *(int*)((byte*)entry + 4);

        // Both ints, at offsets 0 and 4, now match entry, and equals compares exactly these two.
        return c;
    }

    // returns 1 if this equals obj, 0 if not
    public static unsafe byte equals(PD_FileBinrecTblEntry* c, PD_FileBinrecTblEntry* entry)
    {
        // The same pointer means equal without reading any field.
        if (c == entry)
        {
            return 1;
        }
        else if (*(int*)c == *(int*)entry && *(int*)((byte*)c + 4) == *(int*)((byte*)entry + 4))
        {
            return 1;
        }

        // A difference in either int gives 0; for example, entries holding 5 and 7 and entries
        // holding 5 and 8 are not equal.
        return 0;
    }

    // ------------------------------------------------------------------
    // Reporter.h
    // ------------------------------------------------------------------

    public static unsafe PD_BaseReporter* copy(PD_BaseReporter* c, PD_BaseReporter* h)
    {
        // Returns c unchanged; nothing is copied from h for a base reporter.
        return c;
    }

    /// <summary>
    /// Copies the byte at offset 4 and the int at offset 8 from h, leaving the first four bytes of
    /// c alone.
    /// </summary>
    public static unsafe PD_Reporter* copy(PD_Reporter* c, PD_Reporter* h)
    {
        *((byte*)c + 4) = *((byte*)h + 4);
        *(int*)((byte*)c + 8) = *(int*)((byte*)h + 8);

        return c;
    }

    // ------------------------------------------------------------------
    // WinDir.h
    // ------------------------------------------------------------------

    // returns 1 if the String path is one of these: "C:", "C:\" or "C:/", 0 if not
    public static byte isDrivePath(string path)
    {
        PD_setUserError(0);

        // Null counts as not a drive path.
        if (path == null)
        {
            return 0;
        }
        else if (path.Length == 2)
        {
            // Only the colon at index 1 is tested; the first character is not checked, so "x:" and
            // "1:" both give 1.
            if (path[1] == ':')
            {
                return 1;
            }

            return 0;
        }
        else if (path.Length == 3)
        {
            // A three-character path needs the colon and then either separator: "C:\" and "C:/"
            // give 1, "C:x" gives 0.
            if (path[1] == ':')
            {
                if (path[2] == '\\')
                {
                    return 1;
                }
                else if (path[2] == '/')
                {
                    return 1;
                }
            }

            return 0;
        }

        // Every other length gives 0, including the empty string and longer paths such as "C:\a".
        return 0;
    }

    // returns 1 if the path is an existing directory, 0 if not
    public static unsafe int PD_netDirExists(char *path)
    {
        PD_setUserError(0);

        // The native characters are wrapped in a managed string, and Directory.Exists decides; it
        // returns false rather than throwing for a path it cannot check.
        if (Directory.Exists(new string(path)))
        {
            return 1;
        }

        return 0;
    }

    // gets the current directory and stores it in the String argument curDir
    public static unsafe int PD_netDirGetCurrentDir(PD_StringW* curDir)
    {
        PD_setUserError(0);

        string netCurDir;
        int success;

        // Empties curDir before anything can fail, so a 0 return leaves the host with an empty
        // string rather than an older value.
        aur(curDir, (char*)0);

        // get the current working directory for this application
        netCurDir = Directory.GetCurrentDirectory();

        // fixed pins the managed string so its characters can be passed as a char* to
        // PD_netDirExists.
        fixed (char* dir = netCurDir)
        {
            // A current directory that does not exist returns 0, with curDir left empty.
            if (PD_netDirExists(dir) == 0)
            {
                return 0;
            }
        }

        // The converter returns 1 on success or 4 when the native copy of the text cannot be
        // allocated.
        success = PD_netStringToPyramidStrW(netCurDir, curDir);

        // Codes above 2 are errors passed straight back to the host; any other code becomes 1.
        if (success > 2)
        {
            return success;
        }

        return 1;
    }

    // ------------------------------------------------------------------
    // WinEnv.h
    // ------------------------------------------------------------------
	
    // gets the full path of the current directory and stores it in the csi2 String curDir
    public static unsafe int PD_netEnvGetCurDir(PD_StringW *curDir)
    {
        PD_setUserError(0);

        // Unlike PD_netDirGetCurrentDir, no existence check follows here; the text is handed over
        // as read.
        aur(curDir, (char*)0);

	    string netCurDir = Environment.CurrentDirectory;

        int success = PD_netStringToPyramidStrW(netCurDir, curDir);

        if (success > 2)
        {
            return success;
        }

	    return 1;
    }

    // sets the current directory
    public static unsafe int PD_netEnvSetCurDir(char *curDir)
    {
        PD_setUserError(0);

        // An empty path is refused with 0 before the disk is checked.
        if (PD_isEmptyStrW(curDir, 0) != 0)
        {
            return 0;
        }

        // check if curDir is a valid directory on disk
        if (PD_filePathIsDirectoryW(curDir) == 0)
        {
            // A path that is not an existing directory returns 0, and the current directory stays
            // as it was.
            return 0;
        }

        // Setting Environment.CurrentDirectory changes the working directory of the whole process,
        // so relative paths used afterwards anywhere in it resolve against the new value.
        Environment.CurrentDirectory = new string(curDir);

	    return 1;
    }

    // returns the full path of the system directory (i.e. where the operating system resides)
    // and stores it in the csi2 String sysDir
    public static unsafe int PD_netEnvGetSystemDir(PD_StringW *sysDir)
    {
        PD_setUserError(0);

        // sysDir is emptied first, so it holds nothing if the conversion below fails.
        aur(sysDir, (char*)0);

        string netSysDir = Environment.SystemDirectory;

        int success = PD_netStringToPyramidStrW(netSysDir, sysDir);

        if (success > 2)
        {
            return success;
        }

        return 1;
    }

    // gets the command line
	public static unsafe int PD_netEnvGetCommandLine(PD_StringW *commandLine)
	{
        PD_setUserError(0);

		aur(commandLine, (char*)0);

		// Environment.CommandLine holds the whole command line, program path included, as one
		// string.
		string netCommandLine = Environment.CommandLine;

	    int success = PD_netStringToPyramidStrW(netCommandLine, commandLine);

	    if (success > 2)
        {
            return success;
        }

	    return 1;
    }

    // ------------------------------------------------------------------
    // Vector.h
    // ------------------------------------------------------------------
    
    public static unsafe void clear(PD_VectorArr* c)
    {
        // A vector cleared here is resized to zero elements by avc.
        avc(c, 0);
    }

    // ------------------------------------------------------------------
    // Matrix.h
    // ------------------------------------------------------------------

    public static unsafe void clear(PD_Matrix* c)
    {
        // Clearing a matrix does not empty it: avd is asked for 4 rows by 4 columns, so a cleared
        // PD_Matrix keeps a 4 by 4 shape.
        avd(c, 4, 4);
    }

    // ------------------------------------------------------------------
    // DbQuery.h
    // ------------------------------------------------------------------

    public static unsafe byte vx(bo* c)
    {
        // Returns the raw byte at offset 28 of the container.
        return *((byte*)c + 28);
    }

    // ------------------------------------------------------------------
    // DbDataTypeAry.h
    // ------------------------------------------------------------------

    // checks to see if this PD_DbDataTypeAry has no elements, returns true if empty, false if
    // it's not empty
    public static unsafe byte isEmpty(bo* c)
    {
        PD_setUserError(0);

        // The byte at offset 20 is checked first; when it is zero the array counts as empty
        // whatever the int at 12 holds.
        if (*((byte*)c + 20) == 0)
        {
            return 1;
        }
        else if (*(int*)((byte*)c + 12) == 0)
        {
            // With byte 20 set, an int of 0 at offset 12 also means empty; for example, byte 20 =
            // 1 and int 12 = 3 gives 0, not empty.
            return 1;
        }

        return 0;
    }

    // ------------------------------------------------------------------
    // DbFieldTypeAry.h
    // ------------------------------------------------------------------
    
    public static unsafe int wu(bs* c)
    {
        // Zeroes the ints at 8 and 12 and the bytes at 5 and 4; xd does the same but leaves byte 4
        // at 1, the only difference between them.
        PD_setUserError(0);

        *(int*)((byte*)c + 8) = 0;
        *(int*)((byte*)c + 12) = 0;
        *((sbyte*)c + 5) = 0;
        *((sbyte*)c + 4) = 0;

        return 1;
    }

    // ------------------------------------------------------------------
    // FileBinrecArrColumnTbl.h
    // ------------------------------------------------------------------

    public static unsafe int wx(bs* c)
    {
        // Clears the byte at offset 5 only if it is set: it returns 0 when the byte was already
        // zero and 1 after clearing it, so two calls in a row return 1 then 0.
        PD_setUserError(0);

        if (*((byte*)c + 5) == 0)
        {
            return 0;
        }

        *((sbyte*)c + 5) = 0;

        return 1;
    }

    // ------------------------------------------------------------------
    // BaseReporterCallback.h
    // ------------------------------------------------------------------

    // sets the number of this callback and the string that is being reported on
    public static unsafe void set(br* c, uint i, PD_StringW* p)
    {
        *(int*)c = (int)i;
        *(void**)((byte*)c + 4) = p;
    }

    // ------------------------------------------------------------------
    // DoubleAry.h
    // ------------------------------------------------------------------

    public static unsafe int xd(bs* c)
    {
        // The same reset as wu, but the byte at offset 4 ends as 1 instead of 0.
        PD_setUserError(0);

        *(int*)((byte*)c + 8) = 0;
        *(int*)((byte*)c + 12) = 0;
        *((sbyte*)c + 5) = 0;
        *((sbyte*)c + 4) = 1;

        return 1;
    }

    // ------------------------------------------------------------------
    // DbRdirRdrAex.h
    // ------------------------------------------------------------------

    // constructor, sets the first three members to 0
    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe br* construct(br* c)
    {
        *(int*)c = 0;
        *(int*)((byte*)c + 4) = 0;
        *(int*)((byte*)c + 8) = 0;

        // The three ints at offsets 0, 4 and 8 are all zero now; set later fills the first two.
        return c;
    }

    // ------------------------------------------------------------------
    // DoubleWChar.h - Types Specification (base types)
    // ------------------------------------------------------------------

    public static unsafe dj* assign(dj* c, dj* h)
    {
        *(int*)((byte*)c + 4) = *(int*)((byte*)h + 4);

        // Copies the int at offset 4, which count(dj*) reads back.
        return c;
    }

    // ------------------------------------------------------------------
    // DMSOFTINFINI4 - Type Library Information
    // ------------------------------------------------------------------

    public static unsafe dk* assign(dk* c, dk* h)
    {
        *(int*)((byte*)c + 4) = *(int*)((byte*)h + 4);

        // The same single int copy, for dk.
        return c;
    }

    /// <summary>
    /// Resizes a di container; clear(di*) calls it with size 0 and flag 0.
    /// </summary>
    [DllImport("pdfcoreu", CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static unsafe extern void ym(di* c, uint size, int flag);

    public static unsafe void clear(di* c)
    {
        ym(c, 0 , 0);
    }

    /// <summary>
    /// Reads the int that assign(dj*) copies, as unsigned.
    /// </summary>
    public static unsafe uint count(dj* c)
    {
        return (uint)*(int*)((byte*)c + 4);
    }

    /// <summary>
    /// Returns the raw byte at offset 28, the same offset vx reads for bo.
    /// </summary>
    public static unsafe byte yo(di* c)
    {
        return *((byte*)c + 28);
    }

    // checks to see if this array has no elements, returns true if empty, false if
    // it's not empty
    public static unsafe byte isEmpty(di* c)
    {
        PD_setUserError(0);

        // The same rule as isEmpty(bo*): a zero byte at 20, or a zero int at 12, means empty.
        if (*((byte*)c + 20) == 0)
        {
            return 1;
        }
        else if (*(int*)((byte*)c + 12) == 0)
        {
            return 1;
        }

        return 0;
    }

    public static unsafe int zl(dm* c)
    {
        // Zeroes the ints at 8 and 12 and the bytes at 5 and 4; zu differs only by ending with
        // byte 4 at 1.
        PD_setUserError(0);

        *(int*)((byte*)c + 8) = 0;
        *(int*)((byte*)c + 12) = 0;
        *((sbyte*)c + 5) = 0;
        *((sbyte*)c + 4) = 0;

        return 1;
    }

    public static unsafe int zo(dm* c)
    {
        PD_setUserError(0);

        // Returns 0 when byte 5 is already zero; otherwise it clears the byte and returns 1.
        if (*((byte*)c + 5) == 0)
        {
            return 0;
        }

        *((sbyte*)c + 5) = 0;

        return 1;
    }

    /// <summary>
    /// Stores the index as an int at offset 0 and the bo pointer at offset 4; construct(dl*) zeroes
    /// the same places first.
    /// </summary>
    public static unsafe void set(dl* c, uint i, bo* p)
    {
        *(int*)c = (int)i;
        *(void**)((byte*)c + 4) = p;
    }

    public static unsafe int zu(dm* c)
    {
        // The variant of zl that marks byte 4 with 1.
        PD_setUserError(0);

        *(int*)((byte*)c + 8) = 0;
        *(int*)((byte*)c + 12) = 0;
        *((sbyte*)c + 5) = 0;
        *((sbyte*)c + 4) = 1;

        return 1;
    }

    // ------------------------------------------------------------------
    // Constructor
    // ------------------------------------------------------------------

    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe dl* construct(dl* c)
    {
        *(int*)c = 0;
        *(int*)((byte*)c + 4) = 0;
        *(int*)((byte*)c + 8) = 0;

        return c;
    }

    // ------------------------------------------------------------------
    // NetGdiP.cs - GDI+ Windows Functions
    // ------------------------------------------------------------------

    public static System.Drawing.Imaging.ImageFormat getImageFormat(int format)
    {
        PD_setUserError(0);

        // Codes 1 to 6 select Bmp, Gif, Jpeg, Png, Tiff and Wmf; any other value, 0 and negatives
        // included, falls back to Bmp, so 0 and 1 give the same format.
        switch (format)
        {
            case 1:
                return System.Drawing.Imaging.ImageFormat.Bmp;
            case 2:
                return System.Drawing.Imaging.ImageFormat.Gif;
            case 3:
                return System.Drawing.Imaging.ImageFormat.Jpeg;
            // png format
            case 4:
                return System.Drawing.Imaging.ImageFormat.Png;
            case 5:
                return System.Drawing.Imaging.ImageFormat.Tiff;
            case 6:
                return System.Drawing.Imaging.ImageFormat.Wmf;
            default:
                return System.Drawing.Imaging.ImageFormat.Bmp;
        }
    }

    // ------------------------------------------------------------------
    // NetWinForm.cs - ListView, ListViewColumn and ListViewItem
    // ------------------------------------------------------------------

    // ------------------------------------------------------------------
    // ListViewItem.h
    // ------------------------------------------------------------------

    [DllImport("pdfcoreu", CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static unsafe extern bo* yf(bo* c, bo* h);

    public static unsafe pd_ListViewItem* assign(pd_ListViewItem* c, pd_ListViewItem* obj)
    {
        PD_setUserError(0);

        // Self-assignment returns before any copy.
        if (c == obj)
        {
            return c;
        }

        // The PD_StringW at the start of the item is copied through the aur_str export.
        aur((PD_StringW*)c, (PD_StringW*)obj);

        // copy the rest of the structure
        yf((bo*)((byte*)c + 12), (bo*)((byte*)obj + 12));

        // The part from offset 12 on was copied by yf as a bo, so both parts of c now follow obj.
        return c;
    }

    // ------------------------------------------------------------------
    // ListViewItemAry.cs
    // ------------------------------------------------------------------

    public static unsafe ds* assign(ds* c, ds* h)
    {
        *(int*)((byte*)c + 4) = *(int*)((byte*)h + 4);

        // Copies the int at offset 4 that count(ds*) reads.
        return c;
    }

    // ------------------------------------------------------------------
    // ListViewItemCollection.cs
    // ------------------------------------------------------------------

    public static unsafe dt* assign(dt* c, dt* h)
    {
        *(int*)((byte*)c + 4) = *(int*)((byte*)h + 4);

        // The same single int copy, for dt.
        return c;
    }

    /// <summary>
    /// Resizes a dr container; clear(dr*) calls it with size 0 and flag 0.
    /// </summary>
    [DllImport("pdfcoreu", CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static unsafe extern void abl(dr* c, uint size, int flag);

    public static unsafe void clear(dr* c)
    {
        abl(c, 0, 0);
    }

    // ------------------------------------------------------------------
    // NetWinListView.cs
    // ------------------------------------------------------------------

    // The host holds each control as a GCHandle value. A zero handle gives null, and so does a
    // control of another type, for which the callers return 3.
    public static unsafe T pd_netGetControlFromIntPtr<T>(void *controlIntPtr) where T : Control
    {
        // A null pointer returns null before GCHandle.FromIntPtr is reached, because a zero handle
        // value would make that call throw.
        if (controlIntPtr == null)
        {
            return null;
        }

        // The as cast yields null instead of throwing when the handle's target is not a T, and the
        // wrappers turn that null into 3.
        return GCHandle.FromIntPtr((IntPtr)controlIntPtr).Target as T;
    }

    public static unsafe ListView pd_netGetListViewFromIntPtr(void *controlIntPtr)
    {
        // A typed shortcut used by the ListView wrappers.
        return pd_netGetControlFromIntPtr<ListView>(controlIntPtr);
    }

	// deletes specified item(s) in the listview control
	public static unsafe int PD_netListViewDeleteItems(void* controlIntPtr, int itemIndex, int numItemsToDelete)
	{
        PD_setUserError(0);

		int itemCount;

	    uint numItemsToRemove;

	    ListView listView = pd_netGetListViewFromIntPtr(controlIntPtr);

	    // A pointer that does not resolve to a ListView returns 3 before the items are read.
	    if (listView == null)
	    {
            return 3;
	    }

	    // get count of items in listView
	    itemCount = listView.Items.Count;

	    // Only a start index inside the list is accepted; with 5 items, an itemIndex of 5 or -1
	    // returns 0 and nothing is removed.
	    if (itemIndex >= 0 && itemIndex < itemCount)
	    {
		    // The count is clamped to the items that remain: with itemIndex 2, 5 items and a
		    // request for 10, the count becomes 3.
		    if ((itemIndex + numItemsToDelete) > itemCount)
		    {
			    numItemsToDelete = itemCount - itemIndex;
		    }
		    // A request for zero items returns 0.
		    if (numItemsToDelete == 0)
		    {
			    return 0;
		    }

		    // A negative count skips the loop, yet the view is still refreshed and 1 is returned.
		    if (numItemsToDelete > 0)
		    {
			    numItemsToRemove = (uint)numItemsToDelete;

			    // Each RemoveAt at the same index removes the next item, because later items shift
			    // down; three passes at index 2 remove the items that were at 2, 3 and 4.
			    do
			    {
				    listView.Items.RemoveAt(itemIndex);
				    numItemsToRemove--;
			    } while (numItemsToRemove > 0);
		    }

            // Refresh repaints the control once, after all removals.
            listView.Refresh();

		    return 1;
	    }
	    else
	    {
		    return 0;
	    }
    }

	// clears the ListView control of all items and column headers
    public static unsafe int PD_netListViewClearItems(void* controlIntPtr)
    {
        PD_setUserError(0);

        ListView listView = pd_netGetListViewFromIntPtr(controlIntPtr);

        // A wrong or null handle returns 3 and the control is left untouched.
        if (listView == null)
        {
            return 3;
        }

        listView.Clear();

        listView.Refresh();

        return 1;
    }

    // ------------------------------------------------------------------
    // ListViewItemAry.cs
    // ------------------------------------------------------------------

    public static unsafe uint count(ds* c)
    {
        // Reads the int at offset 4, the one assign(ds*) copies, as unsigned.
        return (uint)*(int*)((byte*)c + 4);
    }

    public static unsafe byte abn(dr* c)
    {
        // Returns the raw byte at offset 28 of the dr container.
        return *((byte*)c + 28);
    }

    // checks to see if this array has no elements, returns true if empty, false if
    // it's not empty
    public static unsafe byte isEmpty(dr* c)
    {
        PD_setUserError(0);

        // The same emptiness rule as the other arrays: a zero byte at 20, or a zero int at 12.
        if (*((byte*)c + 20) == 0)
        {
            return 1;
        }
        else if (*(int*)((byte*)c + 12) == 0)
        {
            return 1;
        }

        return 0;
    }

    // ------------------------------------------------------------------
    // ListViewSubItemAry.cs
    // ------------------------------------------------------------------

    public static unsafe int ack(dv* c)
    {
        // Zeroes the ints at 8 and 12 and the bytes at 5 and 4; act is the variant that ends with
        // byte 4 at 1.
        PD_setUserError(0);

        *(int*)((byte*)c + 8) = 0;
        *(int*)((byte*)c + 12) = 0;
        *((sbyte*)c + 5) = 0;
        *((sbyte*)c + 4) = 0;

        return 1;
    }

    // ------------------------------------------------------------------
    // ListViewSubItemArrayCollection.cs
    // ------------------------------------------------------------------

    public static unsafe int acn(dv* c)
    {
        PD_setUserError(0);

        // An already clear byte 5 gives 0; a set byte is cleared and 1 is returned.
        if (*((byte*)c + 5) == 0)
        {
            return 0;
        }

        *((sbyte*)c + 5) = 0;

        return 1;
    }

    /// <summary>
    /// Stores the index at offset 0 and the pd_ListViewItem pointer at offset 4; construct(du*)
    /// zeroes those places.
    /// </summary>
    public static unsafe void set(du* c, uint i, pd_ListViewItem* p)
    {
        *(int*)c = (int)i;
        *(void**)((byte*)c + 4) = p;
    }

    public static unsafe int act(dv* c)
    {
        // The same reset as ack, but byte 4 becomes 1.
        PD_setUserError(0);

        *(int*)((byte*)c + 8) = 0;
        *(int*)((byte*)c + 12) = 0;
        *((sbyte*)c + 5) = 0;
        *((sbyte*)c + 4) = 1;

        return 1;
    }

    // ------------------------------------------------------------------
    // Constructor
    // ------------------------------------------------------------------

    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe du* construct(du* c)
    {
        *(int*)c = 0;
        *(int*)((byte*)c + 4) = 0;
        *(int*)((byte*)c + 8) = 0;

        // All three ints at offsets 0, 4 and 8 start at zero.
        return c;
    }

    // ------------------------------------------------------------------
    // NetMath.cs - Math Class (for procedural tools)
    // ------------------------------------------------------------------

    // Rounds a floating point value to the given number of decimal places (0 to 15: a double
    // holds no more, so more places change nothing).
    // If the fractional component of value is halfway between two values, one of which
    // is even and the other odd, then the even one is returned.

    // ------------------------------------------------------------------
    // NetMath.cs
    // ------------------------------------------------------------------

	public static float PD_netMathRound(float value, int decimalPlace)
    {
        PD_setUserError(0);

        // Math.Round(double, int) throws ArgumentOutOfRangeException outside 0 to 15, so the count
        // is clamped first: -3 becomes 0 and 20 becomes 15.
        if (decimalPlace < 0)
        {
            decimalPlace = 0;
        }
        else if (decimalPlace > 15)
        {
            decimalPlace = 15;
        }

        // The float is widened to double for rounding and narrowed back; with the default midpoint
        // rule, 2.5 at 0 places gives 2 and 3.5 gives 4.
        return (float)Math.Round(value, decimalPlace);
    }

    // ------------------------------------------------------------------
    // DataBase.h
    // ------------------------------------------------------------------

    public static unsafe dx* assign(dx* c, dx* h)
    {
        *(int*)((byte*)c + 4) = *(int*)((byte*)h + 4);

        // Copies the int at offset 4 that count(dx*) reads.
        return c;
    }

    // ------------------------------------------------------------------
    // DbConnAry.h
    // ------------------------------------------------------------------

    public static unsafe dy* assign(dy* c, dy* h)
    {
        *(int*)((byte*)c + 4) = *(int*)((byte*)h + 4);

        // The same single int copy, for dy.
        return c;
    }

    /// <summary>
    /// Resizes an ec container; clear(ec*) calls it with size 0 and flag 0.
    /// </summary>
    [DllImport("pdfcoreu", CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static unsafe extern void afw(ec* c, uint size, byte flag);

    public static unsafe void clear(ec* c)
    {
        afw(c, 0, 0);
    }

    /// <summary>
    /// Copies one ec into another; copy(PD_DbReadCBStruct*) uses it for the container at offset 44.
    /// </summary>
    [DllImport("pdfcoreu", CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static unsafe extern ec* afz(ec* c, ec* h);

    /// <summary>
    /// Copies field by field without a self-assignment check: bytes at 0 and 1, a bo at 4, an ec at
    /// 44, a bo at 84 and an int at 124.
    /// </summary>
    public static unsafe PD_DbReadCBStruct* copy(PD_DbReadCBStruct* c, PD_DbReadCBStruct* h)
    {
        *(byte*)c = *(byte*)h;
        *((byte*)c + 1) = *((byte*)h + 1);

        // The embedded containers are copied by the native yf and afz, not byte by byte, so each
        // one is handled by its own copy routine.
        yf((bo*)((byte*)c + 4), (bo*)((byte*)h + 4));
        afz((ec*)((byte*)c + 44), (ec*)((byte*)h + 44));

        yf((bo*)((byte*)c + 84), (bo*)((byte*)h + 84));
        *(int*)((byte*)c + 124) = *(int*)((byte*)h + 124);

        return c;
    }

    // ------------------------------------------------------------------
    // DbQueryAry.h
    // ------------------------------------------------------------------
    public static unsafe ee* assign(ee* c, ee* h)
    {
        *(int*)((byte*)c + 4) = *(int*)((byte*)h + 4);

        // Copies the int at offset 4 that count(ee*) reads.
        return c;
    }

    // ------------------------------------------------------------------
    // DbQueryAryColumn.h
    // ------------------------------------------------------------------

    public static unsafe ef* assign(ef* c, ef* h)
    {
        *(int*)((byte*)c + 4) = *(int*)((byte*)h + 4);

        // The same single int copy, for ef.
        return c;
    }

    /// <summary>
    /// Resizes an ed container; clear(ed*) calls it with size 0 and flag 0.
    /// </summary>
    [DllImport("pdfcoreu", CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static unsafe extern void agy(ed* c, uint size, int flag);

    public static unsafe void clear(ed* c)
    {
        agy(c, 0, 0);
    }

    // ------------------------------------------------------------------
    // DbReadCBStruct.h
    // ------------------------------------------------------------------
    
    // ------------------------------------------------------------------------
    // PD_DbQuery callbacks
    // ------------------------------------------------------------------------

    public static unsafe ek* assign(ek* c, ek* h)
    {
        *(int*)((byte*)c + 4) = *(int*)((byte*)h + 4);

        // Copies the int at offset 4 that count(ek*) reads.
        return c;
    }

    // ------------------------------------------------------------------------
    // PD_DbQuery
    // ------------------------------------------------------------------------

    public static unsafe el* assign(el* c, el* h)
    {
        *(int*)((byte*)c + 4) = *(int*)((byte*)h + 4);

        // The same single int copy, for el.
        return c;
    }

    /// <summary>
    /// Resizes an ej container; clear(ej*) calls it with size 0 and flag 0.
    /// </summary>
    [DllImport("pdfcoreu", CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static unsafe extern void ahz(ej* c, uint size, int flag);

    public static unsafe void clear(ej* c)
    {
        ahz(c, 0, 0);
    }

    /// <summary>
    /// Each count reads the int at offset 4 that the matching assign copies, as unsigned.
    /// </summary>
    public static unsafe uint count(ee* c)
    {
        return (uint)*(int*)((byte*)c + 4);
    }
    
    public static unsafe uint count(ek* c)
    {
        return (uint)*(int*)((byte*)c + 4);
    }

    public static unsafe uint count(dx* c)
    {
        return (uint)*(int*)((byte*)c + 4);
    }

    /// <summary>
    /// Returns the raw byte at offset 28 of the ec container.
    /// </summary>
    public static unsafe byte afy(ec* c)
    {
        return *((byte*)c + 28);
    }

    // checks to see if this PD_DbConnAry has no elements, returns true if empty, false if
    // it's not empty
    public static unsafe byte isEmpty(ec* c)
    {
        PD_setUserError(0);

        // Byte 20 at zero means empty; otherwise a zero int at offset 12 does.
        if (*((byte*)c + 20) == 0)
        {
            return 1;
        }
        else if (*(int*)((byte*)c + 12) == 0)
        {
            return 1;
        }

        return 0;
    }

    /// <summary>
    /// Returns the raw byte at offset 28 of the ed container.
    /// </summary>
    public static unsafe byte aha(ed* c)
    {
        return *((byte*)c + 28);
    }

    // checks to see if this array has no elements, returns true if empty, false if
    // it's not empty
    public static unsafe byte isEmpty(ed* c)
    {
        PD_setUserError(0);

        // The same two-step test: byte 20, then the int at 12.
        if (*((byte*)c + 20) == 0)
        {
            return 1;
        }
        else if (*(int*)((byte*)c + 12) == 0)
        {
            return 1;
        }

        return 0;
    }

    /// <summary>
    /// Returns the raw byte at offset 28 of the ej container.
    /// </summary>
    public static unsafe byte aib(ej* c)
    {
        return *((byte*)c + 28);
    }

    // checks to see if this PD_DbQueryAry has no elements, returns true if empty, false if
    // it's not empty
    public static unsafe byte isEmpty(ej* c)
    {
        PD_setUserError(0);

        // Byte 20 at zero gives 1 at once; the int at 12 is read only when that byte is set.
        if (*((byte*)c + 20) == 0)
        {
            return 1;
        }
        else if (*(int*)((byte*)c + 12) == 0)
        {
            return 1;
        }

        return 0;
    }

    // ------------------------------------------------------------------
    // PD_DbConnAry.h
    // ------------------------------------------------------------------

    public static unsafe int aje(ea* c)
    {
        // Zeroes the ints at 8 and 12 and the bytes at 5 and 4; akf is the variant that sets byte
        // 4 to 1.
        PD_setUserError(0);

        *(int*)((byte*)c + 8) = 0;
        *(int*)((byte*)c + 12) = 0;
        *((sbyte*)c + 5) = 0;
        *((sbyte*)c + 4) = 0;

        return 1;
    }

    // ------------------------------------------------------------------
    // PD_DbConnAryCollection.h
    // ------------------------------------------------------------------

    public static unsafe int ajh(ea* c)
    {
        // Returns 0 when byte 5 is already zero; otherwise it clears the byte and returns 1.
        PD_setUserError(0);

        if (*((byte*)c + 5) == 0)
        {
            return 0;
        }

        *((sbyte*)c + 5) = 0;

        return 1;
    }

    /// <summary>
    /// Stores the index at offset 0 and the int pointer at offset 4; construct(dz*) zeroes these
    /// first.
    /// </summary>
    public static unsafe void set(dz* c, uint i, int* p)
    {
        *(int*)c = (int)i;
        *(void**)((byte*)c + 4) = p;
    }

    // ------------------------------------------------------------------
    // DbQueryAry.h
    // ------------------------------------------------------------------

    public static unsafe int ajn(eh* c)
    {
        // Zeroes the ints at 8 and 12 and the bytes at 5 and 4; akj is the variant with byte 4 at
        // 1.
        PD_setUserError(0);

        *(int*)((byte*)c + 8) = 0;
        *(int*)((byte*)c + 12) = 0;
        *((sbyte*)c + 5) = 0;
        *((sbyte*)c + 4) = 0;

        return 1;
    }

    // ------------------------------------------------------------------
    // DbQueryArrColumn.h
    // ------------------------------------------------------------------

    public static unsafe int ajq(eh* c)
    {
        // Two calls in a row on a set byte 5 return 1 and then 0.
        PD_setUserError(0);

        if (*((byte*)c + 5) == 0)
        {
            return 0;
        }

        *((sbyte*)c + 5) = 0;

        return 1;
    }

    // ------------------------------------------------------------------
    // DbQueryArrCallBack.h
    // ------------------------------------------------------------------

    public static unsafe void set(eg* c, uint i, PD_DbDataType* p)
    {
        *(int*)c = (int)i;
        *(void**)((byte*)c + 4) = p;
    }

    /// <summary>
    /// Zeroes the ints at 8 and 12 and the bytes at 5 and 4; akn is the variant with byte 4 at 1.
    /// </summary>
    public static unsafe int ajw(en* c)
    {
        PD_setUserError(0);

        *(int*)((byte*)c + 8) = 0;
        *(int*)((byte*)c + 12) = 0;
        *((sbyte*)c + 5) = 0;
        *((sbyte*)c + 4) = 0;

        return 1;
    }

    // ------------------------------------------------------------------
    // DbQueryCallBack.h
    // ------------------------------------------------------------------

    public static unsafe int ajz(en* c)
    {
        // Returns 0 when byte 5 is already zero; otherwise it clears the byte and returns 1.
        PD_setUserError(0);

        if (*((byte*)c + 5) == 0)
        {
            return 0;
        }

        *((sbyte*)c + 5) = 0;

        return 1;
    }

    /// <summary>
    /// Stores the index at offset 0 and the PD_DbField pointer at offset 4; construct(em*) zeroes
    /// those places.
    /// </summary>
    public static unsafe void set(em* c, uint i, PD_DbField* p)
    {
        *(int*)c = (int)i;
        *(void**)((byte*)c + 4) = p;
    }

    /// <summary>
    /// Matches aje except that byte 4 ends as 1.
    /// </summary>
    public static unsafe int akf(ea* c)
    {
        PD_setUserError(0);

        *(int*)((byte*)c + 8) = 0;
        *(int*)((byte*)c + 12) = 0;
        *((sbyte*)c + 5) = 0;
        *((sbyte*)c + 4) = 1;

        return 1;
    }

    // ------------------------------------------------------------------
    // Constructor
    // ------------------------------------------------------------------

    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe dz* construct(dz* c)
    {
        *(int*)c = 0;
        *(int*)((byte*)c + 4) = 0;
        *(int*)((byte*)c + 8) = 0;

        // The ints at offsets 0, 4 and 8 are zero, ready for set.
        return c;
    }

    /// <summary>
    /// Matches ajn except that byte 4 ends as 1.
    /// </summary>
    public static unsafe int akj(eh* c)
    {
        PD_setUserError(0);

        *(int*)((byte*)c + 8) = 0;
        *(int*)((byte*)c + 12) = 0;
        *((sbyte*)c + 5) = 0;
        *((sbyte*)c + 4) = 1;

        return 1;
    }

    // ------------------------------------------------------------------
    // Constructor
    // ------------------------------------------------------------------

    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe eg* construct(eg* c)
    {
        *(int*)c = 0;
        *(int*)((byte*)c + 4) = 0;
        *(int*)((byte*)c + 8) = 0;

        // The ints at offsets 0, 4 and 8 are zero, ready for set.
        return c;
    }

    /// <summary>
    /// Matches ajw except that byte 4 ends as 1.
    /// </summary>
    public static unsafe int akn(en* c)
    {
        PD_setUserError(0);

        *(int*)((byte*)c + 8) = 0;
        *(int*)((byte*)c + 12) = 0;
        *((sbyte*)c + 5) = 0;
        *((sbyte*)c + 4) = 1;

        return 1;
    }

    // ------------------------------------------------------------------
    // Constructor
    // ------------------------------------------------------------------

    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe em* construct(em* c)
    {
        *(int*)c = 0;
        *(int*)((byte*)c + 4) = 0;
        *(int*)((byte*)c + 8) = 0;

        // The ints at offsets 0, 4 and 8 are zero, ready for set.
        return c;
    }

    // ------------------------------------------------------------------
    // NetSWinForm.cs - Process Entry Map
    // ------------------------------------------------------------------

    public static unsafe void clear(PD_ProcessEntryMap* c)
    {
        // Resets every field that assign copies, so a cleared entry compares equal to another cleared
        // one.
        aur((PD_StringW*)c, (char*)0);
        *(int*)((byte*)c + 12) = 0;
        // The strings at offsets 16, 28 and 40 sit 12 bytes apart, the same stride as the string
        // at 0 and the int at 12 before them.
        aur((PD_StringW*)((byte*)c + 16), (char*)0);
        aur((PD_StringW*)((byte*)c + 28), (char*)0);
        aur((PD_StringW*)((byte*)c + 40), (char*)0);
        *(int*)((byte*)c + 52) = 0;
        *(int*)((byte*)c + 56) = 0;
        *(int*)((byte*)c + 60) = 0;
        *(int*)((byte*)c + 64) = 0;
        *(int*)((byte*)c + 68) = 0;
        *(int*)((byte*)c + 72) = 0;
    }

    public static unsafe PD_ProcessEntryMap* assign(PD_ProcessEntryMap* c, PD_ProcessEntryMap* obj)
    {
        PD_setUserError(0);

        // Self-assignment returns before any copy.
        if (c == obj)
        {
            return c;
        }

        // Strings are copied through the aur_str export and ints directly, in layout order: a
        // string at 0, an int at 12, strings at 16, 28 and 40, then six ints from 52 to 72.
        aur((PD_StringW*)c, (PD_StringW*)obj);
        *(int*)((byte*)c + 12) = *(int*)((byte*)obj + 12);
        aur((PD_StringW*)((byte*)c + 16), (PD_StringW*)((byte*)obj + 16));
        aur((PD_StringW*)((byte*)c + 28), (PD_StringW*)((byte*)obj + 28));
        aur((PD_StringW*)((byte*)c + 40), (PD_StringW*)((byte*)obj + 40));
        *(int*)((byte*)c + 52) = *(int*)((byte*)obj + 52);
        *(int*)((byte*)c + 56) = *(int*)((byte*)obj + 56);
        *(int*)((byte*)c + 60) = *(int*)((byte*)obj + 60);
        *(int*)((byte*)c + 64) = *(int*)((byte*)obj + 64);
        *(int*)((byte*)c + 68) = *(int*)((byte*)obj + 68);
        *(int*)((byte*)c + 72) = *(int*)((byte*)obj + 72);

        return c;
    }

    // returns 1 if this equals obj, 0 if not
    public static unsafe byte equals(PD_ProcessEntryMap* c, PD_ProcessEntryMap* obj)
    {
        PD_setUserError(0);

        // The same pointer is equal at once.
        if (c == obj)
        {
            return 1;
        }
        else if (auv((PD_StringW*)c, (PD_StringW*)obj) != 0 && *(int*)((byte*)c + 12) == *(int*)((byte*)obj + 12) && auv((PD_StringW*)((byte*)c + 16), (PD_StringW*)((byte*)obj + 16)) != 0 && auv((PD_StringW*)((byte*)c + 28), (PD_StringW*)((byte*)obj + 28)) != 0 && auv((PD_StringW*)((byte*)c + 40), (PD_StringW*)((byte*)obj + 40)) != 0 && *(int*)((byte*)c + 52) == *(int*)((byte*)obj + 52) && *(int*)((byte*)c + 56) == *(int*)((byte*)obj + 56) && *(int*)((byte*)c + 60) == *(int*)((byte*)obj + 60) && *(int*)((byte*)c + 64) == *(int*)((byte*)obj + 64) && *(int*)((byte*)c + 68) == *(int*)((byte*)obj + 68) && *(int*)((byte*)c + 72) == *(int*)((byte*)obj + 72))
        {
            // Reached only when all four strings and all seven ints match; && stops at the first
            // mismatch, so later auv calls are skipped once one field differs.
            return 1;
        }

        return 0;
    }

    // ------------------------------------------------------------------
    // NetSWinFormProcessEntryMapAry.h
    // ------------------------------------------------------------------

	public static unsafe es* assign(es* c, es* h)
    {
        *(int*)((byte*)c + 4) = *(int*)((byte*)h + 4);

        // Copies the int at offset 4 that count(es*) reads.
        return c;
    }

	/// <summary>
	/// The same single int copy, for et.
	/// </summary>
	public static unsafe et* assign(et* c, et* h)
    {
        *(int*)((byte*)c + 4) = *(int*)((byte*)h + 4);

        return c;
    }

    /// <summary>
    /// Resizes an er container; clear(er*) calls it with size 0 and flag 0.
    /// </summary>
    [DllImport("pdfcoreu", CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static unsafe extern void amh(er* c, uint size, int flag);

    public static unsafe void clear(er* c)
    {
        amh(c, 0, 0);
    }

    // ------------------------------------------------------------------
    // NetSWinFormProcessEntryMapAryCollection.h
    // ------------------------------------------------------------------

    public static unsafe uint count(es* c)
    {
        // Reads the int at offset 4 that assign(es*) copies, as unsigned.
        return (uint)*(int*)((byte*)c + 4);
    }

    /// <summary>
    /// Returns the raw byte at offset 28 of the er container.
    /// </summary>
    public static unsafe byte amj(er* c)
    {
        return *((byte*)c + 28);
    }

    public static unsafe byte isEmpty(er* c)
    {
        PD_setUserError(0);

        // Byte 20 at zero means empty; otherwise a zero int at offset 12 does.
        if (*((byte*)c + 20) == 0)
        {
            return 1;
        }
        else if (*(int*)((byte*)c + 12) == 0)
        {
            return 1;
        }

        return 0;
    }

    /// <summary>
    /// Zeroes the ints at 8 and 12 and the bytes at 5 and 4; anq is the variant with byte 4 at 1.
    /// </summary>
    public static unsafe int anh(ev* c)
    {
        PD_setUserError(0);

        *(int*)((byte*)c + 8) = 0;
        *(int*)((byte*)c + 12) = 0;
        *((sbyte*)c + 5) = 0;
        *((sbyte*)c + 4) = 0;

        return 1;
    }

    // ------------------------------------------------------------------
    // NetSWinFormProcessEntryMapAryCollection.h
    // ------------------------------------------------------------------

    public static unsafe int ank(ev* c)
    {
        // Returns 0 when byte 5 is already zero; otherwise it clears the byte and returns 1.
        PD_setUserError(0);

        if (*((byte*)c + 5) == 0)
        {
            return 0;
        }

        *((sbyte*)c + 5) = 0;

        return 1;
    }

    /// <summary>
    /// Stores the index at offset 0 and the PD_ProcessEntryMap pointer at offset 4; construct(eu*)
    /// zeroes these first.
    /// </summary>
    public static unsafe void set(eu* c, uint i, PD_ProcessEntryMap* p)
    {
        *(int*)c = (int)i;
        *(void**)((byte*)c + 4) = p;
    }

    /// <summary>
    /// Matches anh except that byte 4 ends as 1.
    /// </summary>
    public static unsafe int anq(ev* c)
    {
        PD_setUserError(0);

        *(int*)((byte*)c + 8) = 0;
        *(int*)((byte*)c + 12) = 0;
        *((sbyte*)c + 5) = 0;
        *((sbyte*)c + 4) = 1;

        return 1;
    }

    // ------------------------------------------------------------------
    // Constructor
    // ------------------------------------------------------------------

    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe eu* construct(eu* c)
    {
        *(int*)c = 0;
        *(int*)((byte*)c + 4) = 0;
        *(int*)((byte*)c + 8) = 0;

        // The ints at offsets 0, 4 and 8 are zero, ready for set.
        return c;
    }

    // ------------------------------------------------------------------
    // NetWinForm.cs - RichTextBox
    // ------------------------------------------------------------------

    public static unsafe RichTextBox pd_netGetRichTextBoxFromIntPtr(void *controlIntPtr)
    {
        return pd_netGetControlFromIntPtr<RichTextBox>(controlIntPtr);
    }

	// appends 'str' to the contents of this RichTextBox control
	public static unsafe int PD_netRichTextBoxAppendText(void *controlIntPtr, char *str)
	{
        PD_setUserError(0);

		// An empty string returns 1 before the handle is resolved, so an empty append succeeds
		// even when the pointer is not a RichTextBox.
		if (PD_isEmptyStrW(str, 0) != 0)
		{
			return 1;
		}

	    RichTextBox rt = pd_netGetRichTextBoxFromIntPtr(controlIntPtr);

	    if (rt == null)
	    {
            return 3;
	    }

        // AppendText adds the text after the existing contents and leaves the earlier text in
        // place.
        rt.AppendText(new string(str));

        return 1;
    }

	// clears all of the text from the RichTextBox control
    public static unsafe int PD_netRichTextBoxClear(void *controlIntPtr)
    {
        PD_setUserError(0);

        RichTextBox rt = pd_netGetRichTextBoxFromIntPtr(controlIntPtr);

        if (rt == null)
        {
            return 3;
        }

        rt.Clear();

        return 1;
    }

    // clears information about the most recent text operation for the RichTextBox control
    public static unsafe int PD_netRichTextBoxClearUndo(void *controlIntPtr)
    {
        PD_setUserError(0);

        RichTextBox rt = pd_netGetRichTextBoxFromIntPtr(controlIntPtr);

        if (rt == null)
        {
            return 3;
        }

        // ClearUndo drops the undo history, so a later Undo has nothing to revert.
        rt.ClearUndo();

        return 1;
    }

	// copies the current selection in the text box to the Clipboard
    public static unsafe int PD_netRichTextBoxCopy(void *controlIntPtr)
    {
        PD_setUserError(0);

        RichTextBox rt = pd_netGetRichTextBoxFromIntPtr(controlIntPtr);

        if (rt == null)
        {
            return 3;
        }

        rt.Copy();

        return 1;
    }

	// moves the current selection in the text box to the Clipboard
    public static unsafe int PD_netRichTextBoxCut(void *controlIntPtr)
    {
        PD_setUserError(0);

        RichTextBox rt = pd_netGetRichTextBoxFromIntPtr(controlIntPtr);

        if (rt == null)
        {
            return 3;
        }

        rt.Cut();

        return 1;
    }

	// replaces the current selection in the text box with the contents of the Clipboard
    public static unsafe int PD_netRichTextBoxPaste(void *controlIntPtr)
    {
        PD_setUserError(0);

        RichTextBox rt = pd_netGetRichTextBoxFromIntPtr(controlIntPtr);

        if (rt == null)
        {
            return 3;
        }

        rt.Paste();

        return 1;
    }

	// undoes the last edit operation in the text box
    public static unsafe int PD_netRichTextBoxUndo(void *controlIntPtr)
    {
        PD_setUserError(0);

        RichTextBox rt = pd_netGetRichTextBoxFromIntPtr(controlIntPtr);

        if (rt == null)
        {
            return 3;
        }

		rt.Undo();

		return 1;
	}

	// undoes the last undo operation in the text box
    public static unsafe int PD_netRichTextBoxRedo(void *controlIntPtr)
    {
        PD_setUserError(0);

        RichTextBox rt = pd_netGetRichTextBoxFromIntPtr(controlIntPtr);

        if (rt == null)
        {
            return 3;
        }

        rt.Redo();

        return 1;
    }

	// finds text in the RichTextBox control and stores it in 'offset', which is the first
	// value denoting the the location of where the text begins in the RichTextBox control
    public static unsafe int PD_netRichTextBoxFind(void *controlIntPtr, char *str, uint *offset)
    {
        PD_setUserError(0);

        RichTextBox rt = pd_netGetRichTextBoxFromIntPtr(controlIntPtr);

        if (rt == null)
        {
            return 3;
        }

	    *offset = (uint)rt.Find(new string(str));

        // A miss from Find is -1, which the uint cast stores as 4294967295 while 1 is still
        // returned, so callers must test offset rather than the result.
        return 1;
    }

	// finds the line number based upon the specified position
    public static unsafe int PD_netRichTextBoxGetLineFromCharIndex(void *controlIntPtr, uint offset, uint *line)
    {
        PD_setUserError(0);

        RichTextBox rt = pd_netGetRichTextBoxFromIntPtr(controlIntPtr);

        if (rt == null)
        {
            return 3;
        }

        *line = (uint)rt.GetLineFromCharIndex((int)offset);

        // An offset above 2147483647 becomes negative in the int cast before GetLineFromCharIndex
        // sees it; the line number it returns is zero-based.
        return 1;
    }

	// scrolls the contents of the control to the current caret position
    public static unsafe int PD_netRichTextBoxScrollToCaret(void *controlIntPtr)
    {
        PD_setUserError(0);

        RichTextBox rt = pd_netGetRichTextBoxFromIntPtr(controlIntPtr);

        if (rt == null)
        {
            return 3;
        }

        rt.ScrollToCaret();

        return 1;
    }

    // selects some text in the RichTextBox control
    public static unsafe int PD_netRichTextBoxSelect(void *controlIntPtr, uint startIndex, uint length)
    {
        PD_setUserError(0);

        RichTextBox rt = pd_netGetRichTextBoxFromIntPtr(controlIntPtr);

        if (rt == null)
        {
            return 3;
        }

        // Equivalent to setting the values for the SelectionStart and SelectionLength properties.
        rt.Select((int)startIndex, (int)length);

        // Values above 2147483647 become negative in the int casts, and Select rejects a negative
        // start with ArgumentOutOfRangeException.
        return 1;
    }

	// selects all of the text in the RichTextBox control
    public static unsafe int PD_netRichTextBoxSelectAll(void *controlIntPtr)
    {
        PD_setUserError(0);

        RichTextBox rt = pd_netGetRichTextBoxFromIntPtr(controlIntPtr);

        if (rt == null)
        {
            return 3;
        }

        rt.SelectAll();

        return 1;
    }

    // ------------------------------------------------------------------
    // NetWinInet.cs
    // ------------------------------------------------------------------

    // copies a C# string into a new native narrow string, which the caller frees with free
    public static unsafe sbyte* PD_netStringToStr(string str)
    {
        // StringToHGlobalAnsi converts the text to the system ANSI code page in a block owned by
        // the marshaler.
        IntPtr ansi = Marshal.StringToHGlobalAnsi(str);
        // strdup copies the text into the C runtime heap, so the caller can release it with free,
        // which it could not do with an HGlobal block.
        sbyte* buf = strdup((sbyte*)ansi);

        // The HGlobal block is released at once; only the strdup copy outlives the call.
        Marshal.FreeHGlobal(ansi);

        return buf;
    }

    // copies a C# string into a new native wide string, which the caller frees with free
    public static unsafe char* PD_netStringToStrW(string str)
    {
        // fixed on a string gives a pointer to its characters followed by a terminating null,
        // which wcsdup needs to find the end.
        fixed (char* chars = str)
        {
            // The copy is made before fixed ends, so the returned pointer does not refer to the
            // pinned managed string.
            return wcsdup(chars);
        }
    }

    // converts a C# string to a csi2 String
    public static unsafe int PD_netStringToPyramidStr(string str, PD_String *pdstr)
    {
        PD_setUserError(0);

        // de-allocate space for pd_str
        avp(pdstr, (sbyte*)0);

        // don't do anything if this String is empty
        if (str == null)
        {
            // A null and an empty managed string are treated alike: pdstr stays empty and 1 is
            // returned.
            avp(pdstr, (sbyte*)0);

            return 1;
        }
        else if (str.Length == 0)
        {
            avp(pdstr, (sbyte*)0);

            return 1;
        }

        sbyte *buf = PD_netStringToStr(str);

        // strdup returns null when it cannot allocate, and that is reported as 4.
        if (buf == null)
        {
            return 4; // Insufficient memory
        }

        // The buffer is freed right after avp, so it lives only for this call.
        avp(pdstr, buf);

        free(buf);

        return 1;
    }

    // converts a C# string to a csi2 StringW
    public static unsafe int PD_netStringToPyramidStrW(string str, PD_StringW *pdstr)
    {
        PD_setUserError(0);

        // de-allocate space for pd_str
        aur(pdstr, (char*)0);

        if (str == null)
        {
            // As in the narrow converter, null and empty both leave pdstr empty and return 1.
            aur(pdstr, (char*)0);

            return 1;
        }
        else if (str.Length == 0)
        {
            aur(pdstr, (char*)0);

            return 1;
        }

        char* buf = PD_netStringToStrW(str);

        // A failed wcsdup is reported as 4, the only code above 2 this converter produces.
        if (buf == null)
        {
            return 4; // Insufficient memory
        }

        aur(pdstr, buf);

        // The wcsdup buffer is released here and never reaches the caller.
        free(buf);

        return 1;
    }

    public static unsafe PD_WinAppTravCallback* assign(PD_WinAppTravCallback* c, PD_WinAppTravCallback* h)
    {
        // Returns c unchanged; no field is copied from h.
        return c;
    }

    // ------------------------------------------------------------------
    // NetWinSys.cs
    // ------------------------------------------------------------------

	// gets the startup path for the currently running Windows Forms application and stores it
	// in the csi2 String startupPath
	public static unsafe int PD_netSystemGetStartupPath(PD_StringW *startupPath)
	{
        PD_setUserError(0);

		// Application.StartupPath is the folder of the executable that started the process,
		// without the file name.
		string tempstr = Application.StartupPath;

		// No separate clear precedes this call, because PD_netStringToPyramidStrW empties
		// startupPath itself before converting.
		int success = PD_netStringToPyramidStrW(tempstr, startupPath);

		if (success > 2)
        {
            return success;
        }

	    return 1;
    }

    public static unsafe int PD_netSystemGetOSVersion(PD_StringW * version)
    {
        PD_setUserError(0);

        aur(version, (char*)0);

        // OSVersion.ToString puts the platform name and the version numbers into one line of text.
        String netVersion = System.Environment.OSVersion.ToString();

        int result = PD_netStringToPyramidStrW(netVersion, version);
        if (result > 2)
        {
            return result;
        }

        return 1;
    }

    public static int PD_netSystemLockWorkStation()
    {
        PD_setUserError(0);

        // The one-byte native result maps false to 0 and true to 1.
        if (PD_winLockWorkStation() == false)
        {
            return 0;
        }

        return 1;
    }


    // gets the name of the machine and stores it in 'machineName'
    public static unsafe int PD_netSystemGetMachineName(PD_StringW *machineName)
    {
        PD_setUserError(0);

        aur(machineName, (char*)0);

        string tempstr = Environment.MachineName;

        int success = PD_netStringToPyramidStrW(tempstr, machineName);

        if (success > 2)
        {
            return success;
        }

        return 1;
    }

    // gets the number of milliseconds elapsed since the system started
    public static int PD_netSystemGetTimeElapsed()
    {
        PD_setUserError(0);

        // TickCount is an int in milliseconds, so after 2147483647 ms, about 24.9 days of uptime,
        // it wraps to negative values.
        return Environment.TickCount;
    }

    // gets the network domain name associated with the current user and stores it in
    // the csi2 String domainName
	public static unsafe int PD_netSystemGetNetworkDomainName(PD_StringW *domainName)
	{
        PD_setUserError(0);

        aur(domainName, (char*)0);

        // UserDomainName is the domain of the user running the process, or the machine name when
        // there is no domain.
        string tempstr = Environment.UserDomainName;

        int success = PD_netStringToPyramidStrW(tempstr, domainName);

        if (success > 2)
        {
            return success;
        }

	    return 1;
    }

    // gets the user name of the person who started the current thread and stores it in
    // the csi2 String userName
	public static unsafe int PD_netSystemGetUserName(PD_StringW *userName)
	{
        PD_setUserError(0);

        aur(userName, (char*)0);

        string tempstr = Environment.UserName;

        int success = PD_netStringToPyramidStrW(tempstr, userName);

        if (success > 2)
        {
            return success;
        }

	    return 1;
    }

    // gets a stack trace information for the current thread and stores
	// it in the csi2 String stackTrace
	public static unsafe int PD_netSystemGetStackTrace(PD_StringW *stackTrace)
	{
        PD_setUserError(0);

        aur(stackTrace, (char*)0);

        // The stack trace is captured here, so the text also contains this method's own frame.
        string tempstr = Environment.StackTrace;

        int success = PD_netStringToPyramidStrW(tempstr, stackTrace);

        if (success > 2)
        {
            return success;
        }

	    return 1;
    }

    // Processes a sequence of keystrokes.
    public static unsafe int PD_netSystemAppSendKeys(char *keyStr, byte wait)
    {
        PD_setUserError(0);

        // A null pointer returns 0; an empty string is not refused and goes on to SendKeys.
        if (keyStr == null)
        {
            return 0;
        }

        // A nonzero wait uses SendWait, which returns only after the keys are processed; otherwise
        // Send queues them and returns at once.
        if (wait != 0)
        {
            System.Windows.Forms.SendKeys.SendWait(new string(keyStr));
        }
        else
        {
            System.Windows.Forms.SendKeys.Send(new string(keyStr));
        }

        return 1;
    }

    // ------------------------------------------------------------------
    // NetWinForm.cs - TextBox
    // ------------------------------------------------------------------

    public static unsafe TextBox pd_netGetTextBoxFromIntPtr(void *controlIntPtr)
    {
        return pd_netGetControlFromIntPtr<TextBox>(controlIntPtr);
    }

	/*****************************************************************************
	PURPOSE : Appends 'str' to the contents of this TextBox control
	RETURNS : 1 for success and 3 for control not the correct type
	*****************************************************************************/
	public static unsafe int PD_netTextBoxAppendText(void *controlIntPtr, char *str)
	{
        PD_setUserError(0);

		// As for RichTextBox, an empty string returns 1 before the handle is checked.
		if (PD_isEmptyStrW(str, 0) != 0)
		{
			return 1;
		}

        TextBox txtBox = pd_netGetTextBoxFromIntPtr(controlIntPtr);

        if (txtBox == null)
        {
            return 3;
        }

        txtBox.AppendText(new string(str));
        
        return 1;
    }

	/*****************************************************************************
	PURPOSE : Clears all of the text from the TextBox control
	RETURNS : 1 for success and 3 for control not the correct type
	*****************************************************************************/
    public static unsafe int PD_netTextBoxClear(void *controlIntPtr)
    {
        PD_setUserError(0);

        TextBox txtBox = pd_netGetTextBoxFromIntPtr(controlIntPtr);

        if (txtBox == null)
        {
            return 3;
        }

        txtBox.Clear();

        return 1;
    }

	/*****************************************************************************
	PURPOSE : Clears information about the most recent text operation for the
	          TextBox control
	RETURNS : 1 for success and 3 for control not the correct type
	*****************************************************************************/
    public static unsafe int PD_netTextBoxClearUndo(void *controlIntPtr)
    {
        PD_setUserError(0);

        TextBox txtBox = pd_netGetTextBoxFromIntPtr(controlIntPtr);

        if (txtBox == null)
        {
            return 3;
        }

        // After ClearUndo, Undo has no earlier edit to restore.
        txtBox.ClearUndo();

        return 1;
    }

	/*****************************************************************************
	PURPOSE : Copies the current selection in the text box to the Clipboard
	RETURNS : 1 for success and 3 for control not the correct type
	*****************************************************************************/
    public static unsafe int PD_netTextBoxCopy(void *controlIntPtr)
    {
        PD_setUserError(0);

        TextBox txtBox = pd_netGetTextBoxFromIntPtr(controlIntPtr);

        if (txtBox == null)
        {
            return 3;
        }

        txtBox.Copy();

        return 1;
    }

	/*****************************************************************************
	PURPOSE : Moves the current selection in the text box to the Clipboard
	RETURNS : 1 for success and 3 for control not the correct type
	*****************************************************************************/
    public static unsafe int PD_netTextBoxCut(void *controlIntPtr)
    {
        PD_setUserError(0);

        TextBox txtBox = pd_netGetTextBoxFromIntPtr(controlIntPtr);

        if (txtBox == null)
        {
            return 3;
        }

        txtBox.Cut();

        return 1;
    }

	/*****************************************************************************
	PURPOSE : Replaces the current selection in the text box with the contents
	          of the Clipboard
	RETURNS : 1 for success and 3 for control not the correct type
	*****************************************************************************/
    public static unsafe int PD_netTextBoxPaste(void *controlIntPtr)
    {
        PD_setUserError(0);

        TextBox txtBox = pd_netGetTextBoxFromIntPtr(controlIntPtr);

        if (txtBox == null)
        {
            return 3;
        }

        txtBox.Paste();

        return 1;
    }

	/*****************************************************************************
	PURPOSE : Undoes the last edit operation in the text box
	RETURNS : 1 for success and 3 for control not the correct type
	*****************************************************************************/
    public static unsafe int PD_netTextBoxUndo(void *controlIntPtr)
    {
        PD_setUserError(0);

        TextBox txtBox = pd_netGetTextBoxFromIntPtr(controlIntPtr);

        if (txtBox == null)
        {
            return 3;
        }

        txtBox.Undo();

        return 1;
    }

	/*****************************************************************************
	PURPOSE : Scrolls the contents of the control to the current caret position
	RETURNS : 1 for success and 3 for control not the correct type
	*****************************************************************************/
    public static unsafe int PD_netTextBoxScrollToCaret(void *controlIntPtr)
    {
        PD_setUserError(0);

        TextBox txtBox = pd_netGetTextBoxFromIntPtr(controlIntPtr);

        if (txtBox == null)
        {
            return 3;
        }

        txtBox.ScrollToCaret();

        return 1;
    }

	/*****************************************************************************
	PURPOSE : Selects some text in the TextBox control
	RETURNS : 1 for success and 3 for control not the correct type
	*****************************************************************************/
    public static unsafe int PD_netTextBoxSelect(void *controlIntPtr, uint startIndex, uint length)
    {
        PD_setUserError(0);

        TextBox txtBox = pd_netGetTextBoxFromIntPtr(controlIntPtr);

        if (txtBox == null)
        {
            return 3;
        }

        // Equivalent to setting the values for the SelectionStart and SelectionLength properties.
        txtBox.Select((int)startIndex, (int)length);

        // The uint arguments are cast to int, so values past 2147483647 go negative and Select
        // throws ArgumentOutOfRangeException.
        return 1;
    }

	/*****************************************************************************
	PURPOSE : Selects all of the text in the TextBox control
	RETURNS : 1 for success and 3 for control not the correct type
	*****************************************************************************/
    public static unsafe int PD_netTextBoxSelectAll(void *controlIntPtr)
    {
        PD_setUserError(0);

        TextBox txtBox = pd_netGetTextBoxFromIntPtr(controlIntPtr);

        if (txtBox == null)
        {
            return 3;
        }

        txtBox.SelectAll();

        return 1;
    }

    // ------------------------------------------------------------------
    // NetWinFormTV.cs - TreeNodeAry
    // ------------------------------------------------------------------

    public static unsafe fb* assign(fb* c, fb* h)
    {
        *(int*)((byte*)c + 4) = *(int*)((byte*)h + 4);

        // Copies the int at offset 4 that count(fb*) reads.
        return c;
    }

    // ------------------------------------------------------------------
    // NetWinFormTVTreeNodeCollection.h
    // ------------------------------------------------------------------

    public static unsafe fc* assign(fc* c, fc* h)
    {
        *(int*)((byte*)c + 4) = *(int*)((byte*)h + 4);

        // The same single int copy, for fc.
        return c;
    }

    /// <summary>
    /// Resizes an fa container; clear(fa*) calls it with size 0 and flag 0.
    /// </summary>
    [DllImport("pdfcoreu", CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static unsafe extern void apj(fa* c, uint size, int flag);

    public static unsafe void clear(fa* c)
    {
        apj(c, 0, 0);
    }

    // ------------------------------------------------------------------
    // NetWinFormTreeView.cs
    // ------------------------------------------------------------------

    public static unsafe TreeView pd_netGetTreeViewFromIntPtr(void *controlIntPtr)
    {
        return pd_netGetControlFromIntPtr<TreeView>(controlIntPtr);
    }

    // gets the tree node named by a comma separated list of zero-based indexes from the root:
    // "0" is the first root node and "0,2" its third child. An empty list, a non-number or an
    // index out of range gives null.
    public static unsafe System.Windows.Forms.TreeNode pd_netGetTreeNodeFromIndexList(TreeView tv, char *indexList)
    {
        // The walk starts at the root collection; each index picks a node, and that node's
        // children become the collection for the next index.
        System.Windows.Forms.TreeNodeCollection nodes = tv.Nodes;
        System.Windows.Forms.TreeNode node = null;

        // Splitting "1,0" gives "1" and then "0", which select the second root node and then its
        // first child; an empty list splits into one empty entry, which fails to parse.
        foreach (string index in new string(indexList).Split(','))
        {
            int i;

            // int.TryParse accepts surrounding white space and a sign, so "0, 2" and "+1" parse,
            // while a negative or too large index returns null.
            if (!int.TryParse(index, out i) || i < 0 || i >= nodes.Count)
            {
                return null;
            }

            node = nodes[i];
            nodes = node.Nodes;
        }

        return node;
    }

	// deletes the specified item(s) in the tree view control, starting with the item given by the
	// index list.  If the index is invalid, the function returns 0, if not it returns 1 
	public static unsafe int PD_netTreeViewDeleteItems(void *controlIntPtr, char *itemIndexListStr, int numItemsToDelete)
	{
        PD_setUserError(0);

        // A count of zero returns 1 at once, before the handle or index list is looked at, while
        // PD_netListViewDeleteItems returns 0 for a zero count.
        if (numItemsToDelete == 0)
        {
            return 1;
        }

	    TreeView tv = pd_netGetTreeViewFromIntPtr(controlIntPtr);

        if (tv == null)
        {
            return 3;
        }

	    // 1. check the index list is valid
	    System.Windows.Forms.TreeNode nd = pd_netGetTreeNodeFromIndexList(tv, itemIndexListStr);

	    // An index list that names no node returns 0.
	    if (nd == null)
	    {
		    return 0;
	    }

	    // 2. get the index of the node within its collection
	    int ndx = nd.Index;

	    // then delete this treeview node and refresh the treeview itself
	    System.Windows.Forms.TreeNodeCollection nodeCollection;

	    // Root nodes live in tv.Nodes and the others in their parent's Nodes; ndx is the node's
	    // position in that collection.
	    if (nd.Parent == null)
	    {
		    // this node is a root node
		    nodeCollection = tv.Nodes;
	    }
	    else
	    {
		    // this node has a parent
		    nodeCollection = nd.Parent.Nodes;
	    }

	    if (nodeCollection == null)
	    {
		    return 0;
	    }

	    // get count of items in TreeNodeCollection
	    int nodeCollectionCount = nodeCollection.Count;

        uint numItemsToRemove;

	    // 3. check the index is in range, then delete the items
	    if ((ndx >= 0) && (ndx < nodeCollectionCount))
	    {
		    // The count is clamped to the siblings from ndx on: ndx 1 with 4 siblings and a
		    // request for 5 removes 3.
		    if ((ndx + numItemsToDelete) > nodeCollectionCount)
		    {
			    numItemsToDelete = nodeCollectionCount - ndx;
		    }
		    if (numItemsToDelete == 0)
		    {
			    return 0;
		    }

		    // A negative count skips the loop, yet the tree is refreshed and 1 is returned.
		    if (numItemsToDelete > 0)
		    {
			    numItemsToRemove = (uint)numItemsToDelete;

			    // Removing at ndx again and again takes the next sibling each time, since later
			    // siblings move up; each removed node takes its own children with it.
			    do
			    {
                    nodeCollection.RemoveAt(ndx);
				    numItemsToRemove--;
			    } while (numItemsToRemove > 0);
		    }

            tv.Refresh();

		    return 1;
	    }
	    else
	    {
		    return 0;
	    }
    }

	// gets the item text and the index of the image in the ImageList that is assigned to the tree node 
	// and returns 1 for success and 3 for the control not being a TreeView
	// if the index list is invalid, 'itemText' is not changed, 'imageIndex' is set to -1, and the
	// function returns 0
	public static unsafe int PD_netTreeViewGetItem(void *controlIntPtr, char *itemIndexListStr, PD_StringW *itemText, int *imageIndex)
	{
        PD_setUserError(0);

        // Both outputs are reset before the handle is resolved, so the 3 and 0 returns hand back
        // an empty itemText and an imageIndex of -1.
        aur(itemText, (char*)0);

	    *imageIndex = -1;

	    TreeView tv = pd_netGetTreeViewFromIntPtr(controlIntPtr);

        if (tv == null)
        {
            return 3;
        }

	    // 1. check the index list is valid
	    System.Windows.Forms.TreeNode nd = pd_netGetTreeNodeFromIndexList(tv, itemIndexListStr);

	    if (nd == null)
	    {
		    return 0;
	    }

	    // A conversion error returns before imageIndex is written, so it stays -1.
	    int success = PD_netStringToPyramidStrW(nd.Text, itemText);

	    if (success > 2)
        {
            return success;
        }

	    *imageIndex = nd.ImageIndex;

	    return 1;
    }

	// sets the text and index of the image of the TreeView item given in 'itemIndexListStr' and
	// returns 1 for success and 3 for the control not being a TreeView
	// if the index list is invalid, nothing is changed and the function returns 0
	public static unsafe int PD_netTreeViewSetItem(void *controlIntPtr, char *itemIndexListStr, char *itemText, int imageIndex)
	{
        PD_setUserError(0);

        TreeView tv = pd_netGetTreeViewFromIntPtr(controlIntPtr);

        if (tv == null)
        {
            return 3;
        }

	    // 1. check the index list is valid
	    System.Windows.Forms.TreeNode nd = pd_netGetTreeNodeFromIndexList(tv, itemIndexListStr);

	    if (nd == null)
	    {
		    return 0;
	    }

        // Update the tree node text and image index
	    nd.Text = new string(itemText);
        // ImageIndex and SelectedImageIndex get the same value, so the node shows one image
        // whether it is selected or not.
        nd.ImageIndex = imageIndex;
        nd.SelectedImageIndex = imageIndex;

		return 1;
    }

    // retrieves the path of the currently selected tree item
    // 1. checks whether the item should be a relative path or an absolute path based upon
    // the argument 'absolutePath', if 0 then it's a relative path, if 1 then it's an absolute
    // path
    // 2. stores the path in 'selectedItem'
    // 3. returns 1, also when no item is selected
	public static unsafe int PD_netTreeViewGetSelectedItem(void *controlIntPtr, PD_StringW *selectedItem, byte absolutePath)
	{
        PD_setUserError(0);

        // selectedItem is emptied first, so with no selection the 1 return carries an empty
        // string.
        aur(selectedItem, (char*)0);

		int success;

	    TreeView tv = pd_netGetTreeViewFromIntPtr(controlIntPtr);

        if (tv == null)
        {
            return 3;
        }

	    System.Windows.Forms.TreeNode node = tv.SelectedNode;

        if (node == null)
        {
            return 1;
        }

        // FullPath joins the labels from the root down with the TreeView's PathSeparator, a
        // backslash by default, while Text is the node's own label; node "b" under root "a" gives
        // "a\b" or "b".
        if (absolutePath != 0)
        {
            // gets the absolute path
            success = PD_netStringToPyramidStrW(node.FullPath, selectedItem);
        }
        else
        {
            // gets the relative path
            success = PD_netStringToPyramidStrW(node.Text, selectedItem);
        }

        if (success > 2)
        {
            return success;
        }

        return 1;
    }

	// sets the currently selected TreeView item based upon a valid 'indexList'
	public static unsafe int PD_netTreeViewSetSelectedItemIndexList(void *controlIntPtr, char *indexList)
	{
        PD_setUserError(0);

        TreeView tv = pd_netGetTreeViewFromIntPtr(controlIntPtr);

        if (tv == null)
        {
            return 3;
        }

	    // get the tree node based upon the list of indexes
        System.Windows.Forms.TreeNode node = pd_netGetTreeNodeFromIndexList(tv, indexList);

        if (node == null)
        {
            return 0;
        }

        // Setting SelectedNode also expands the node's parents and scrolls it into view.
        tv.SelectedNode = node;
        tv.Refresh();

        return 1;
    }

    // ------------------------------------------------------------------
    // NetWinFormTV.cs
    // ------------------------------------------------------------------

    public static unsafe uint count(fb* c)
    {
        // Reads the int at offset 4 that assign(fb*) copies, as unsigned.
        return (uint)*(int*)((byte*)c + 4);
    }

    public static unsafe byte apl(fa* c)
    {
        // Returns the raw byte at offset 28 of the fa container.
        return *((byte*)c + 28);
    }

    // checks to see if this TreeNodeAry has no elements, returns true if empty, false if
    // it's not empty
    public static unsafe byte isEmpty(fa* c)
    {
        PD_setUserError(0);

        // Byte 20 at zero means empty; otherwise a zero int at offset 12 does.
        if (*((byte*)c + 20) == 0)
        {
            return 1;
        }
        else if (*(int*)((byte*)c + 12) == 0)
        {
            return 1;
        }

        return 0;
    }

    // ------------------------------------------------------------------
    // NetWinFormTVTreeNodeAry.h
    // ------------------------------------------------------------------

    public static unsafe int aqi(fe* c)
    {
        // Zeroes the ints at 8 and 12 and the bytes at 5 and 4; aqr is the variant with byte 4 at
        // 1.
        PD_setUserError(0);

        *(int*)((byte*)c + 8) = 0;
        *(int*)((byte*)c + 12) = 0;
        *((sbyte*)c + 5) = 0;
        *((sbyte*)c + 4) = 0;

        return 1;
    }

    // ------------------------------------------------------------------
    // NetWinFormTVTreeNodeAryCollection.h
    // ------------------------------------------------------------------

    public static unsafe int aql(fe* c)
    {
        PD_setUserError(0);

        // Returns 0 when byte 5 is already zero; otherwise it clears the byte and returns 1.
        if (*((byte*)c + 5) == 0)
        {
            return 0;
        }

        *((sbyte*)c + 5) = 0;

        return 1;
    }

    /// <summary>
    /// Stores the index at offset 0 and the int pointer at offset 4; construct(fd*) zeroes these
    /// first.
    /// </summary>
    public static unsafe void set(fd* c, uint i, int* p)
    {
        *(int*)c = (int)i;
        *(void**)((byte*)c + 4) = p;
    }

    /// <summary>
    /// Matches aqi except that byte 4 ends as 1.
    /// </summary>
    public static unsafe int aqr(fe* c)
    {
        PD_setUserError(0);

        *(int*)((byte*)c + 8) = 0;
        *(int*)((byte*)c + 12) = 0;
        *((sbyte*)c + 5) = 0;
        *((sbyte*)c + 4) = 1;

        return 1;
    }

    // ------------------------------------------------------------------
    // Constructor
    // ------------------------------------------------------------------

    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe fd* construct(fd* c)
    {
        *(int*)c = 0;
        *(int*)((byte*)c + 4) = 0;
        *(int*)((byte*)c + 8) = 0;

        // The ints at offsets 0, 4 and 8 are zero, ready for set.
        return c;
    }

    // ------------------------------------------------------------------
    // NetWebSys.cs - Windows Internet Explorer 4.0 Functions
    // ------------------------------------------------------------------

	// opens the given url
    public static unsafe int PD_netWebSysStartIExplorer(char *url)
    {
        PD_setUserError(0);

        // An empty URL returns 0 without starting anything.
        if (PD_isEmptyStrW(url, 0) != 0)
        {
            return 0;
        }

	    // open the url with its associated program
        System.Diagnostics.Process.Start(new string(url));
    
	    // The Process object from Start is discarded; a 1 only means that no exception was raised.
	    return 1;
    }

    // ------------------------------------------------------------------
    // NetWinSys.cs
    // ------------------------------------------------------------------

    // Sends an SMS
    public static unsafe int PD_netWebSendSMS(char *user, char *password, char *api_id, char *telephoneNumber, char *text, PD_StringW *responseResult)
    {
        PD_setUserError(0);

        // responseResult is emptied first, so a failed conversion leaves no earlier reply behind.
        aur(responseResult, (char *)0);

	    string netUser;
	    string netPassword;
	    string netApi_id;
	    string netTelephoneNumber;
	    string netText;
	    int success;

        // Each native pointer is copied into a managed string before the call; none of the five is
        // checked for emptiness here.
        netUser = new string(user);
        netPassword = new string(password);
        netApi_id = new string(api_id);
        netTelephoneNumber = new string(telephoneNumber);
        netText = new string(text);

	    // The reply text from PD_WinTools.sendSMS goes back to the host whatever it says; only a
	    // conversion error changes the return code.
	    string netResponseResult = PD_WinTools.sendSMS(netUser, netPassword, netApi_id, netTelephoneNumber, netText);

	    success = PD_netStringToPyramidStrW(netResponseResult, responseResult);

	    if (success > 2)
        {
            return success;
        }

        return 1;
    }

    // ------------------------------------------------------------------
    // NetWinSys.cs
    // ------------------------------------------------------------------

	public static unsafe byte are(PD_NetWebFTP* c)
	{
        // Reads the byte at offset 4. assign and equals ignore this byte.
        PD_setUserError(0);

		return *((byte*)c + 4);
	}

    // ------------------------------------------------------------------
    // FTP.h
    // ------------------------------------------------------------------

    public static unsafe PD_NetWebFTP* assign(PD_NetWebFTP* c, PD_NetWebFTP* obj)
    {
        PD_setUserError(0);

        // Self-assignment returns before any copy.
        if (c == obj)
        {
            return c;
        }

        *(int*)((byte*)c + 8) = *(int*)((byte*)obj + 8);
        *(int*)((byte*)c + 12) = *(int*)((byte*)obj + 12);
        *((byte*)c + 16) = *((byte*)obj + 16);

        // Only the ints at 8 and 12 and the byte at 16 are copied, and equals compares the same
        // three fields.
        return c;
    }

    // returns 1 if this equals obj, 0 if not
    public static unsafe byte equals(PD_NetWebFTP* c, PD_NetWebFTP* obj)
    {
        PD_setUserError(0);

	    // The same pointer is equal at once, without reading fields.
	    if (c == obj)
	    {
		    return 1;
	    }
	    else if (*(int*)((byte*)c + 8) == *(int*)((byte*)obj + 8) && *(int*)((byte*)c + 12) == *(int*)((byte*)obj + 12) && *((byte*)c + 16) == *((byte*)obj + 16))
	    {
		    return 1;
	    }

	    return 0;
    }
    
	// ------------------------------------------------------------------
    // NetWinSys.cs - FtpFiles.cs
    // ------------------------------------------------------------------

    public static unsafe fh* assign(fh* c, fh* h)
    {
        *(int*)((byte*)c + 4) = *(int*)((byte*)h + 4);

        // Copies the int at offset 4 that count(fh*) reads.
        return c;
    }

    // ------------------------------------------------------------------
    // FtpFilesAry.cs
    // ------------------------------------------------------------------

    public static unsafe fi* assign(fi* c, fi* h)
    {
        *(int*)((byte*)c + 4) = *(int*)((byte*)h + 4);

        // The same single int copy, for fi.
        return c;
    }

    /// <summary>
    /// Resizes an fg container; clear(fg*) calls it with size 0 and flag 0.
    /// </summary>
    [DllImport("pdfcoreu", CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static unsafe extern void asz(fg* c, uint size, int flag);

    public static unsafe void clear(fg* c)
    {
        asz(c, 0, 0);
    }

    // ------------------------------------------------------------------
    // FtpFileAryCollection.cs
    // ------------------------------------------------------------------

    public static unsafe uint count(fh* c)
    {
        // Reads the int at offset 4 that assign(fh*) copies, as unsigned.
        return (uint)*(int*)((byte*)c + 4);
    }

    public static unsafe byte atb(fg* c)
    {
        // Returns the raw byte at offset 28 of the fg container.
        return *((byte*)c + 28);
    }

    // checks to see if this FtpFilesAry has no elements, returns true if empty, false if
    // it's not empty
    public static unsafe byte isEmpty(fg* c)
    {
        PD_setUserError(0);

        // Byte 20 at zero means empty; otherwise a zero int at offset 12 does.
        if (*((byte*)c + 20) == 0)
        {
            return 1;
        }
        else if (*(int*)((byte*)c + 12) == 0)
        {
            return 1;
        }

        return 0;
    }

    // ------------------------------------------------------------------
    // FtpFilesAryEryCollection.h
    // ------------------------------------------------------------------

    public static unsafe int aty(fk* c)
    {
        // Zeroes the ints at 8 and 12 and the bytes at 5 and 4; auh is the variant with byte 4 at
        // 1.
        PD_setUserError(0);

        *(int*)((byte*)c + 8) = 0;
        *(int*)((byte*)c + 12) = 0;
        *((sbyte*)c + 5) = 0;
        *((sbyte*)c + 4) = 0;

        return 1;
    }

    // ------------------------------------------------------------------
    // FtpFilesAryCollection.h
    // ------------------------------------------------------------------

    public static unsafe int aub(fk* c)
    {
        PD_setUserError(0);

        // Returns 0 when byte 5 is already zero; otherwise it clears the byte and returns 1.
        if (*((byte*)c + 5) == 0)
        {
            return 0;
        }

        *((sbyte*)c + 5) = 0;

        return 1;
    }

    /// <summary>
    /// Stores the index at offset 0 and the PD_FileDescriptor pointer at offset 4; construct(fj*)
    /// zeroes these first.
    /// </summary>
    public static unsafe void set(fj* c, uint i, PD_FileDescriptor* p)
    {
        *(int*)c = (int)i;
        *(void**)((byte*)c + 4) = p;
    }

    /// <summary>
    /// Matches aty except that byte 4 ends as 1.
    /// </summary>
    public static unsafe int auh(fk* c)
    {
        PD_setUserError(0);

        *(int*)((byte*)c + 8) = 0;
        *(int*)((byte*)c + 12) = 0;
        *((sbyte*)c + 5) = 0;
        *((sbyte*)c + 4) = 1;

        return 1;
    }

    // ------------------------------------------------------------------
    // Constructor
    // ------------------------------------------------------------------

    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe fj* construct(fj* c)
    {
        *(int*)c = 0;
        *(int*)((byte*)c + 4) = 0;
        *(int*)((byte*)c + 8) = 0;

        // The ints at offsets 0, 4 and 8 are zero, ready for set.
        return c;
    }
}

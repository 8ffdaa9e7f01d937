/*
 * Forwards several hundred pointer-based Set and Get entry points to Common.DataManager, and
 * carries the load, unload, locking and exception plumbing of a module that mixes native and
 * managed code. String setters turn a zero-terminated byte string into managed text and skip null
 * pointers; numeric setters pass values on, a few after an int-to-uint cast. Most getters either
 * write DataManager's answer through a caller pointer or hand text to StringToChar for copying
 * out. Module load runs through ConstructLanguageSupport and InitializeLanguageSupport, with
 * Cleanup on failure and DomainUnload on unload; these share the counter bn, and only the
 * decrement that reaches zero runs dz. A GCHandle kept in the first int of a LanguageSupport holds
 * the message reported when loading fails, and the exit lists are allocated only after
 * InitializeLock has added a reference to the shared lock object.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Permissions;
using System.Threading;
using ATL;
using b;

internal unsafe partial class Module1
{
    /// <summary>
    /// Returned to Progress.NotStarted by ResetVtablesProgress. The [FixedAddressValueType]
    /// attribute on this and on each static below keeps the field at one address for its whole
    /// lifetime, so native code may keep a pointer to it.
    /// </summary>
    [FixedAddressValueType]
    internal static Progress vtablesProgress;
    /// <summary>
    /// Latch for DomainUnload. Interlocked.Exchange sets it to 1, and the unload work runs only for
    /// the caller that saw 0, so two unload notifications do the work once. ResetUninitialized
    /// reopens it.
    /// </summary>
    [FixedAddressValueType]
    internal static int uninitialized;
    /// <summary>
    /// Returned to Progress.NotStarted by ResetNativeProgress.
    /// </summary>
    [FixedAddressValueType]
    internal static Progress nativeProgress;
    /// <summary>
    /// DomainUnload does nothing while this is 0, and ResetInitialized puts it back to 0.
    /// </summary>
    [FixedAddressValueType]
    internal static int initialized;
    /// <summary>
    /// Returned to Progress.NotStarted by ResetPerProcessProgress.
    /// </summary>
    [FixedAddressValueType]
    internal static Progress perProcessProgress;
    /// <summary>
    /// Cleared to false by ResetDefaultDomainFlag.
    /// </summary>
    [FixedAddressValueType]
    internal static bool isDefaultDomain;
    /// <summary>
    /// Returned to Progress.NotStarted by ResetPerAppDomainProgress.
    /// </summary>
    [FixedAddressValueType]
    internal static Progress perAppDomainProgress;
    /// <summary>
    /// _initatexit_app_domain sets this to the same encoded pointer as __onexitbegin_app_domain
    /// when it allocates the block, so begin and end are equal right after setup.
    /// </summary>
    [FixedAddressValueType]
    internal static unsafe delegate*<void> * __onexitend_app_domain;
    /// <summary>
    /// Raw GCHandle value. GetLockHandle turns it back into a GCHandle and returns null while it is
    /// null. SetLockObject clears it before passing a new lock object to el.
    /// </summary>
    [FixedAddressValueType]
    internal static unsafe void * lockHandle;
    /// <summary>
    /// Counts the InitializeLock calls not yet matched by ReleaseLock. AddLockReference restarts it
    /// at 0 whenever it has to create a new lock object, and RemoveLockReference calls en when it
    /// falls to 0.
    /// </summary>
    [FixedAddressValueType]
    internal static int lockRefCount;
    /// <summary>
    /// Set to 32 together with the 128-byte block: 128 bytes divided into 4-byte entries. That is
    /// the same width the handle code below uses when it keeps a GCHandle in an int.
    /// </summary>
    [FixedAddressValueType]
    internal static uint __exit_list_size_app_domain;
    /// <summary>
    /// Start of the 128-byte HGlobal block, kept in the form EncodePointer returns, so it must pass
    /// through DecodePointer before it is dereferenced.
    /// </summary>
    [FixedAddressValueType]
    internal static unsafe delegate*<void> * __onexitbegin_app_domain;

    /// <summary>
    /// Reverses EncodePointer. The encoding is tied to the current process, so a value decoded here
    /// must have been encoded in the same process.
    /// </summary>
    [DllImportAttribute("KERNEL32.dll", EntryPoint = "DecodePointer")]
    [SecurityCriticalAttribute]
    [ReliabilityContractAttribute(Consistency.WillNotCorruptState, Cer.Success)]
    [SuppressUnmanagedCodeSecurityAttribute]
    public unsafe static extern void* DecodePointer(
        void* _Ptr);

    /// <summary>
    /// Both exit-list setup methods store their freshly allocated block through this, so the plain
    /// block address is never kept in the static fields.
    /// </summary>
    [DllImportAttribute("KERNEL32.dll", EntryPoint = "EncodePointer")]
    [SecurityCriticalAttribute]
    [ReliabilityContractAttribute(Consistency.WillNotCorruptState, Cer.Success)]
    [SuppressUnmanagedCodeSecurityAttribute]
    public unsafe static extern void* EncodePointer(
        void* _Ptr);

    /// <summary>
    /// Declared extern with MethodImplOptions.Unmanaged and no DllImport, so the body is native
    /// code in this same module rather than an export of another DLL. PreserveSig returns the raw
    /// pointer with no HRESULT translation. The same holds for every declaration below that lacks
    /// DllImport.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurityAttribute]
    internal static extern unsafe CAtlComModule* ConstructAtlComModule(
        CAtlComModule* p0);

    /// <summary>
    /// Counterpart of ConstructAtlComModule; it takes the same CAtlComModule pointer that the
    /// construct call returned.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurityAttribute]
    internal static extern unsafe void DestroyAtlComModule(
        CAtlComModule* p0);

    [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurityAttribute]
    internal static extern unsafe void TermAtlComModule(
        CAtlComModule* p0);

    /// <summary>
    /// Win32 spooler call that returns its error code directly. The arguments are, in order:
    /// printer handle, key name, value name, out type, data buffer, buffer size in bytes and out
    /// bytes needed. When the buffer is too small, the size needed comes back through the last
    /// pointer.
    /// </summary>
    [DllImportAttribute("winspool.drv", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurityAttribute]
    internal static extern unsafe uint GetPrinterDataExW(
        void* p0,
        char* p1,
        char* p2,
        uint* p3,
        byte* p4,
        uint p5,
        uint* p6);

    /// <summary>
    /// Fills the structure with the current time in UTC, not local time.
    /// </summary>
    [DllImportAttribute("KERNEL32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurityAttribute]
    internal static extern unsafe void GetSystemTime(
        _SYSTEMTIME* p0);

    /// <summary>
    /// Takes a category number and a locale name. The returned string belongs to the C runtime, and
    /// a null return means the request was rejected.
    /// </summary>
    [DllImportAttribute("ucrtbase.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurityAttribute]
    internal static extern unsafe sbyte* setlocale(
        int p0,
        sbyte* p1);

    /// <summary>
    /// The arguments are: out count converted, destination buffer, destination size in bytes,
    /// source wide string and maximum count. The size_t parameters are declared as uint, which
    /// matches size_t in a 32-bit process.
    /// </summary>
    [DllImportAttribute("ucrtbase.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurityAttribute]
    internal static extern unsafe int wcstombs_s(
        uint* p0,
        sbyte* p1,
        uint p2,
        char* p3,
        uint p4);

    /// <summary>
    /// Releases what __std_exception_copy placed in a data block, so each copy needs exactly one
    /// destroy.
    /// </summary>
    [DllImportAttribute("VCRUNTIME140.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurityAttribute]
    internal static extern unsafe void __std_exception_destroy(
        __std_exception_data* p0);

    /// <summary>
    /// Takes the source block first and the destination block second.
    /// </summary>
    [DllImportAttribute("VCRUNTIME140.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurityAttribute]
    internal static extern unsafe void __std_exception_copy(
        __std_exception_data* p0,
        __std_exception_data* p1);

    /// <summary>
    /// Single-argument delete with its body in native code; the two-argument forms below also
    /// receive the block size.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurityAttribute]
    internal static extern unsafe void OperatorDelete(
        void* p0);

    /// <summary>
    /// Native allocation with a 32-bit size argument; its result pairs with OperatorDelete.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurityAttribute]
    internal static extern unsafe void* OperatorNew(
        uint p0);

    /// <summary>
    /// Part of the C++ runtime's exception bookkeeping. These VCRUNTIME140 imports use cdecl, and
    /// their void pointer arguments are runtime records passed through unchanged.
    /// </summary>
    [DllImportAttribute("VCRUNTIME140.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurityAttribute]
    internal static extern unsafe void __CxxUnregisterExceptionObject(
        void* p0,
        int p1);

    /// <summary>
    /// Returns the size of the storage block that __CxxRegisterExceptionObject fills.
    /// </summary>
    [DllImportAttribute("VCRUNTIME140.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurityAttribute]
    internal static extern int __CxxQueryExceptionSize();

    /// <summary>
    /// Reports whether the exception record passed in is a rethrow of one already being handled.
    /// </summary>
    [DllImportAttribute("VCRUNTIME140.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurityAttribute]
    internal static extern unsafe int __CxxDetectRethrow(
        void* p0);

    /// <summary>
    /// Registers an exception object in caller-provided storage; it pairs with
    /// __CxxUnregisterExceptionObject on the same storage.
    /// </summary>
    [DllImportAttribute("VCRUNTIME140.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurityAttribute]
    internal static extern unsafe int __CxxRegisterExceptionObject(
        void* p0,
        void* p1);

    /// <summary>
    /// Decides whether a C++ catch clause matches the thrown exception.
    /// </summary>
    [DllImportAttribute("VCRUNTIME140.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurityAttribute]
    internal static extern unsafe int __CxxExceptionFilter(
        void* p0,
        void* p1,
        int p2,
        void* p3);

    /// <summary>
    /// Sized delete, where the uint is the block size in bytes.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurityAttribute]
    internal static extern unsafe void OperatorDelete(
        void* p0,
        uint p1);

    [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurityAttribute]
    internal static extern unsafe void delete(
        void* p0,
        uint p1);

    /// <summary>
    /// A null name yields the handle of the process executable. The handle is not reference
    /// counted, so nothing frees it.
    /// </summary>
    [DllImportAttribute("KERNEL32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurityAttribute]
    internal static extern unsafe HINSTANCE__* GetModuleHandleW(
        char* p0);

    /// <summary>
    /// Returns the number of characters copied, without the terminator, or 0 when the string
    /// resource is absent. A buffer length of 0 instead stores a read-only pointer to the resource
    /// in the buffer argument.
    /// </summary>
    [DllImportAttribute("USER32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurityAttribute]
    internal static extern unsafe int LoadStringW(
        HINSTANCE__* p0,
        uint p1,
        char* p2,
        int p3);

    /// <summary>
    /// The size is in bytes and counts the terminator. If the source does not fit, the destination
    /// becomes empty, the CRT invalid-parameter handler runs and a nonzero error code comes back.
    /// </summary>
    [DllImportAttribute("ucrtbase.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurityAttribute]
    internal static extern unsafe int strcpy_s(
        sbyte* p0,
        uint p1,
        sbyte* p2);

    /// <summary>
    /// Returns null when the block cannot be allocated; the block is released with free.
    /// </summary>
    [DllImportAttribute("ucrtbase.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurityAttribute]
    internal static extern unsafe void* malloc(
        uint p0);

    /// <summary>
    /// Passing null is allowed and does nothing.
    /// </summary>
    [DllImportAttribute("ucrtbase.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurityAttribute]
    internal static extern unsafe void free(
        void* p0);

    /// <summary>
    /// Normalizes out-of-range fields of the structure in place, and returns -1 when the time
    /// cannot be represented.
    /// </summary>
    [DllImportAttribute("ucrtbase.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurityAttribute]
    internal static extern unsafe long _mktime64(
        tm* p0);

    /// <summary>
    /// The result points to a buffer owned by the C runtime that the next call overwrites, so
    /// fields must be copied out before calling again.
    /// </summary>
    [DllImportAttribute("ucrtbase.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurityAttribute]
    internal static extern unsafe tm* _localtime64(
        long* p0);

    [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurityAttribute]
    internal static extern unsafe void* _getFiberPtrId();

    /// <summary>
    /// Runs the C runtime's exit processing but returns instead of ending the process.
    /// NativeExitCallback depends on this, because it resets the startup state after the call.
    /// </summary>
    [DllImportAttribute("ucrtbase.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurityAttribute]
    internal static extern void _cexit();

    /// <summary>
    /// Suspends the calling thread for the given number of milliseconds.
    /// </summary>
    [DllImportAttribute("KERNEL32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurityAttribute]
    internal static extern void Sleep(
        uint p0);

    /// <summary>
    /// Ends the process at once, without running registered exit processing.
    /// </summary>
    [DllImportAttribute("ucrtbase.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurityAttribute]
    internal static extern void abort();

    [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurityAttribute]
    internal static extern void __security_init_cookie();

    /// <summary>
    /// Takes the same kind of exception-pointers record that ExceptionFilter receives.
    /// </summary>
    [DllImportAttribute("VCRUNTIME140.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurityAttribute]
    internal static extern unsafe int __FrameUnwindFilter(
        _EXCEPTION_POINTERS* p0);

    /// <summary>
    /// Returns the address of a slot, not a value; ExceptionFilter writes the context record into
    /// that slot.
    /// </summary>
    [DllImportAttribute("VCRUNTIME140.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurityAttribute]
    internal static extern unsafe void** __current_exception_context();

    /// <summary>
    /// Ends the process through the C++ terminate path; ExceptionFilter calls it after recording
    /// the exception.
    /// </summary>
    [DllImportAttribute("ucrtbase.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurityAttribute]
    internal static extern void terminate();

    /// <summary>
    /// Returns the address of the slot holding the current exception record; ExceptionFilter stores
    /// into it.
    /// </summary>
    [DllImportAttribute("VCRUNTIME140.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurityAttribute]
    internal static extern unsafe void** __current_exception();

    /// <summary>
    /// Passes the address of co to _atexit_m as a plain function pointer.
    /// </summary>
    internal static unsafe void RegisterExitHandler()
    {
        _atexit_m((delegate*<void>)(&co));
    }

    /// <summary>
    /// This is the only wrapper that calls DataManager.Initialize, and none of the wrappers below
    /// checks whether it ran first.
    /// </summary>
    internal static void ExportedFunc_InitializeDataManager()
    {
        Common.DataManager.Initialize();
    }
    /// <summary>
    /// Creates the registry key only for a non-null, non-empty name; kw_max is forwarded untouched.
    /// </summary>
    internal unsafe static void ExportedFunc_CreateDataSettingRegistryKey(sbyte* createRegistryKeyName, int kw_max)
    {
        if (createRegistryKeyName != null)
        {
            // Walks the bytes up to the terminating zero; the pointer difference afterwards is the
            // length in bytes.
            sbyte* end = createRegistryKeyName;
            if (*end != 0)
            {
                do
                {
                    end += 1;
                }
                while (*end != 0);
            }
            // Example: for "Key" the walk stops three bytes on, 3 is not 0, and the key is
            // created. For an empty string, end never moves, the difference is 0 and nothing is
            // forwarded.
            if ((end - createRegistryKeyName) != 0)
            {
                // Copies the bytes into managed text, so the caller may reuse its buffer once this
                // returns.
                string text = new string(createRegistryKeyName);
                Common.DataManager.CreateDataSettingRegistryKey(text, kw_max);
            }
        }
    }
    /// <summary>
    /// keyNameBuf must hold at least 260 bytes, because that is the size passed to strcpy_s below.
    /// </summary>
    internal unsafe static void ExportedFunc_GetRegistryKeyName(sbyte* keyNameBuf)
    {
        // Marshals the name into an unmanaged ANSI copy that this method owns and must free.
        IntPtr hglobal = Marshal.StringToHGlobalAnsi(Common.DataManager.GetDataSettingRegistryKeyName());
        sbyte* keyName = (sbyte*)hglobal.ToPointer();
        // A name longer than 259 bytes does not fit with its terminator. In that case strcpy_s
        // empties keyNameBuf and reports an error rather than writing past 260 bytes.
        strcpy_s(keyNameBuf, 260U, keyName);
        // Freed only after the copy, since keyName points into this block.
        Marshal.FreeHGlobal(hglobal);
    }
    /// <summary>
    /// Passes the window handle on as received; nothing validates it here.
    /// </summary>
    internal unsafe static void ExportedFunc_SetActive(HWND__* hwnd)
    {
        Common.DataManager.SetActive(hwnd);
    }
    /// <summary>
    /// Writes the result as a 32-bit int into the first four bytes of the caller's handle slot, so
    /// the slot must be writable.
    /// </summary>
    internal unsafe static void ExportedFunc_GetActive(HWND__** hwnd)
    {
        *(int*)hwnd = Common.DataManager.GetActive();
    }
    /// <summary>
    /// kw selects which entry is written; the Default, Preview and Favorite pairs below use the
    /// same index.
    /// </summary>
    internal static void ExportedFunc_SetCurrent(int kw, uint val)
    {
        Common.DataManager.SetCurrent(kw, val);
    }
    /// <summary>
    /// The explicit uint cast reinterprets the value: if DataManager returns a signed -1, the
    /// caller reads 4294967295.
    /// </summary>
    internal unsafe static void ExportedFunc_GetCurrent(int kw, uint* val)
    {
        *val = (uint)Common.DataManager.GetCurrent(kw);
    }
    /// <summary>
    /// Uses the same kw indexing as SetCurrent, but targets the default entries.
    /// </summary>
    internal static void ExportedFunc_SetDefault(int kw, uint val)
    {
        Common.DataManager.SetDefault(kw, val);
    }
    /// <summary>
    /// Casts to uint exactly as GetCurrent does.
    /// </summary>
    internal unsafe static void ExportedFunc_GetDefault(int kw, uint* val)
    {
        *val = (uint)Common.DataManager.GetDefault(kw);
    }
    /// <summary>
    /// Preview entries use the same kw index as the current and default ones.
    /// </summary>
    internal static void ExportedFunc_SetPreview(int kw, uint val)
    {
        Common.DataManager.SetPreview(kw, val);
    }
    internal unsafe static void ExportedFunc_GetPreview(int kw, uint* val)
    {
        *val = (uint)Common.DataManager.GetPreview(kw);
    }

    /// <summary>
    /// Favorite entries take the same kw index.
    /// </summary>
    internal static void ExportedFunc_SetFavorite(int kw, uint val)
    {
        Common.DataManager.SetFavorite(kw, val);
    }
    /// <summary>
    /// Reads back the favorite entry for kw through the same uint cast as the other kw getters.
    /// </summary>
    internal unsafe static void ExportedFunc_GetFavorite(int kw, uint* val)
    {
        *val = (uint)Common.DataManager.GetFavorite(kw);
    }

    /// <summary>
    /// Signed, unlike the uint values that most setters here forward.
    /// </summary>
    internal static void ExportedFunc_SetAdvancedPrinterFeatures(int val)
    {
        Common.DataManager.SetAdvancedPrinterFeatures(val);
    }
    /// <summary>
    /// The explicit int cast converts DataManager's result into the signed 32-bit form the caller
    /// reads.
    /// </summary>
    internal unsafe static void ExportedFunc_GetAdvancedPrinterFeatures(int* val)
    {
        *val = (int)Common.DataManager.GetAdvancedPrinterFeatures();
    }

    /// <summary>
    /// Every text setter from here on has this shape. A null pointer is ignored, but an empty
    /// string is still forwarded, unlike in ExportedFunc_CreateDataSettingRegistryKey.
    /// </summary>
    internal unsafe static void ExportedFunc_SetLogicalPageRange(sbyte* str)
    {
        if (str != null)
        {
            // new string copies the bytes up to the first zero byte, so nothing here keeps a
            // reference to the caller's buffer.
            string text = new string(str);
            Common.DataManager.SetLogicalPageRange(text);
        }
    }
    /// <summary>
    /// Text getters hand the value and the caller's buffer to StringToChar. How many bytes the
    /// buffer needs is settled there, not here, and the pointer is passed on without a null test.
    /// </summary>
    internal static void ExportedFunc_GetLogicalPageRange(sbyte* str)
    {
        StringToChar(Common.DataManager.GetLogicalPageRange(), str);
    }
    /// <summary>
    /// The physical range goes through its own DataManager setter, apart from the logical one,
    /// under the same null rule.
    /// </summary>
    internal unsafe static void ExportedFunc_SetPhysicalPageRange(sbyte* str)
    {
        if (str != null)
        {
            string text = new string(str);
            Common.DataManager.SetPhysicalPageRange(text);
        }
    }
    /// <summary>
    /// How large the buffer must be depends on StringToChar, exactly as for the logical range.
    /// </summary>
    internal static void ExportedFunc_GetPhysicalPageRange(sbyte* str)
    {
        StringToChar(Common.DataManager.GetPhysicalPageRange(), str);
    }
    /// <summary>
    /// Unsigned and passed on unchanged; this layer checks no range.
    /// </summary>
    internal static void ExportedFunc_SetRecordDivNumOfPages(uint val)
    {
        Common.DataManager.SetRecordDivNumOfPages(val);
    }
    /// <summary>
    /// The caller must pass a writable uint slot, because val is not tested for null.
    /// </summary>
    internal unsafe static void ExportedFunc_GetRecordDivNumOfPages(uint* val)
    {
        *val = Common.DataManager.GetRecordDivNumOfPages();
    }
    /// <summary>
    /// For a null pointer, DataManager is not called at all.
    /// </summary>
    internal unsafe static void ExportedFunc_SetRecordSpecNumber(sbyte* str)
    {
        if (str != null)
        {
            string text = new string(str);
            Common.DataManager.SetRecordSpecNumber(text);
        }
    }
    internal static void ExportedFunc_GetRecordSpecNumber(sbyte* str)
    {
        StringToChar(Common.DataManager.GetRecordSpecNumber(), str);
    }
    /// <summary>
    /// The paper size name travels as text; its width and length have their own uint pairs further
    /// down.
    /// </summary>
    internal unsafe static void ExportedFunc_SetChgPrintPaperSizeName(sbyte* str)
    {
        if (str != null)
        {
            string text = new string(str);
            Common.DataManager.SetChgPrintPaperSizeName(text);
        }
    }
    internal static void ExportedFunc_GetChgPrintPaperSizeName(sbyte* str)
    {
        StringToChar(Common.DataManager.GetChgPrintPaperSizeName(), str);
    }
    /// <summary>
    /// The custom paper type has both a name here and a number, set through
    /// SetPaperTypeCustomNumber.
    /// </summary>
    internal unsafe static void ExportedFunc_SetPaperTypeCustomName(sbyte* str)
    {
        if (str != null)
        {
            string text = new string(str);
            Common.DataManager.SetPaperTypeCustomName(text);
        }
    }
    internal static void ExportedFunc_GetPaperTypeCustomName(sbyte* str)
    {
        StringToChar(Common.DataManager.GetPaperTypeCustomName(), str);
    }
    /// <summary>
    /// Colour name text with the same null rule; no length limit applies in this layer.
    /// </summary>
    internal unsafe static void ExportedFunc_SetPaperColorCustomName(sbyte* str)
    {
        if (str != null)
        {
            string text = new string(str);
            Common.DataManager.SetPaperColorCustomName(text);
        }
    }
    internal static void ExportedFunc_GetPaperColorCustomName(sbyte* str)
    {
        StringToChar(Common.DataManager.GetPaperColorCustomName(), str);
    }
    /// <summary>
    /// Width and length are separate uint calls, and nothing here checks them against each other.
    /// </summary>
    internal static void ExportedFunc_SetChgPrintPaperSizeWidth(uint val)
    {
        Common.DataManager.SetChgPrintPaperSizeWidth(val);
    }
    /// <summary>
    /// Writes through val without a null test.
    /// </summary>
    internal unsafe static void ExportedFunc_GetChgPrintPaperSizeWidth(uint* val)
    {
        *val = Common.DataManager.GetChgPrintPaperSizeWidth();
    }
    internal static void ExportedFunc_SetChgPrintPaperSizeLength(uint val)
    {
        Common.DataManager.SetChgPrintPaperSizeLength(val);
    }
    internal unsafe static void ExportedFunc_GetChgPrintPaperSizeLength(uint* val)
    {
        *val = Common.DataManager.GetChgPrintPaperSizeLength();
    }
    /// <summary>
    /// The PostScript custom size has its own width and height, kept apart from the
    /// ChgPrintPaperSize pair above.
    /// </summary>
    internal static void ExportedFunc_SetPostScriptCustomPageSizeWidth(uint val)
    {
        Common.DataManager.SetPostScriptCustomPageSizeWidth(val);
    }
    internal unsafe static void ExportedFunc_GetPostScriptCustomPageSizeWidth(uint* val)
    {
        *val = Common.DataManager.GetPostScriptCustomPageSizeWidth();
    }
    internal static void ExportedFunc_SetPostScriptCustomPageSizeHeight(uint val)
    {
        Common.DataManager.SetPostScriptCustomPageSizeHeight(val);
    }
    internal unsafe static void ExportedFunc_GetPostScriptCustomPageSizeHeight(uint* val)
    {
        *val = Common.DataManager.GetPostScriptCustomPageSizeHeight();
    }
    /// <summary>
    /// Custom paper type number as a plain uint, separate from the custom name text above.
    /// </summary>
    internal static void ExportedFunc_SetPaperTypeCustomNumber(uint val)
    {
        Common.DataManager.SetPaperTypeCustomNumber(val);
    }
    internal unsafe static void ExportedFunc_GetPaperTypeCustomNumber(uint* val)
    {
        *val = Common.DataManager.GetPaperTypeCustomNumber();
    }
    internal static void ExportedFunc_SetMediaTypeWeightValue(uint val)
    {
        Common.DataManager.SetMediaTypeWeightValue(val);
    }
    internal unsafe static void ExportedFunc_GetMediaTypeWeightValue(uint* val)
    {
        *val = Common.DataManager.GetMediaTypeWeightValue();
    }
    internal static void ExportedFunc_SetMediaTypeSequence(uint val)
    {
        Common.DataManager.SetMediaTypeSequence(val);
    }
    internal unsafe static void ExportedFunc_GetMediaTypeSequence(uint* val)
    {
        *val = Common.DataManager.GetMediaTypeSequence();
    }
    /// <summary>
    /// The Bypass setters mirror the three media settings above through separate DataManager calls,
    /// so setting one group does not pass through the other here.
    /// </summary>
    internal static void ExportedFunc_SetPaperTypeCustomNumberBypass(uint val)
    {
        Common.DataManager.SetPaperTypeCustomNumberBypass(val);
    }
    internal unsafe static void ExportedFunc_GetPaperTypeCustomNumberBypass(uint* val)
    {
        *val = Common.DataManager.GetPaperTypeCustomNumberBypass();
    }
    internal static void ExportedFunc_SetMediaTypeWeightValueBypass(uint val)
    {
        Common.DataManager.SetMediaTypeWeightValueBypass(val);
    }
    internal unsafe static void ExportedFunc_GetMediaTypeWeightValueBypass(uint* val)
    {
        *val = Common.DataManager.GetMediaTypeWeightValueBypass();
    }
    internal static void ExportedFunc_SetMediaTypeSequenceBypass(uint val)
    {
        Common.DataManager.SetMediaTypeSequenceBypass(val);
    }
    internal unsafe static void ExportedFunc_GetMediaTypeSequenceBypass(uint* val)
    {
        *val = Common.DataManager.GetMediaTypeSequenceBypass();
    }
    /// <summary>
    /// A count handed on as an unsigned value with no range check.
    /// </summary>
    internal static void ExportedFunc_SetSeparatorsSets(uint val)
    {
        Common.DataManager.SetSeparatorsSets(val);
    }
    internal unsafe static void ExportedFunc_GetSeparatorsSets(uint* val)
    {
        *val = Common.DataManager.GetSeparatorsSets();
    }
    /// <summary>
    /// The resource registration name travels as text under the usual null rule.
    /// </summary>
    internal unsafe static void ExportedFunc_SetRscRegistName(sbyte* str)
    {
        if (str != null)
        {
            string text = new string(str);
            Common.DataManager.SetRscRegistName(text);
        }
    }
    internal static void ExportedFunc_GetRscRegistName(sbyte* str)
    {
        StringToChar(Common.DataManager.GetRscRegistName(), str);
    }
    internal unsafe static void ExportedFunc_SetJobRscSetName(sbyte* str)
    {
        if (str != null)
        {
            string text = new string(str);
            Common.DataManager.SetJobRscSetName(text);
        }
    }
    internal static void ExportedFunc_GetJobRscSetName(sbyte* str)
    {
        StringToChar(Common.DataManager.GetJobRscSetName(), str);
    }
    /// <summary>
    /// The ulong is handed on without conversion; it pairs with
    /// GetAutoJobStartSpecifiedDayAndTimeForDriver.
    /// </summary>
    internal static void ExportedFunc_SetAutoJobStartSpecifiedDayAndTimeForDriver(ulong val)
    {
        Common.DataManager.SetAutoJobStartSpecifiedDayAndTimeForDriver(val);
    }
    /// <summary>
    /// Despite its shorter name, this forwards to the ForPrintOption setter. It therefore pairs
    /// with GetAutoJobStartSpecifiedDayAndTimeForPrintOption, not with the driver getter.
    /// </summary>
    internal static void ExportedFunc_SetAutoJobStartSpecifiedDayAndTime(ulong val)
    {
        Common.DataManager.SetAutoJobStartSpecifiedDayAndTimeForPrintOption(val);
    }
    /// <summary>
    /// Uses a single cast to ulong, unlike the print-option getter below, which goes through long
    /// first.
    /// </summary>
    internal unsafe static void ExportedFunc_GetAutoJobStartSpecifiedDayAndTimeForDriver(ulong* val)
    {
        *val = (ulong)Common.DataManager.GetAutoJobStartSpecifiedDayAndTimeForDriver();
    }
    /// <summary>
    /// Converts to long first and then reinterprets as ulong, so a negative value wraps: -1 becomes
    /// 18446744073709551615.
    /// </summary>
    internal unsafe static void ExportedFunc_GetAutoJobStartSpecifiedDayAndTimeForPrintOption(ulong* val)
    {
        *val = (ulong)(long)Common.DataManager.GetAutoJobStartSpecifiedDayAndTimeForPrintOption();
    }
    /// <summary>
    /// No range check here, so an hour of 25 is passed on as it is.
    /// </summary>
    internal static void ExportedFunc_SetAutoJobStartSpecifiedHour(uint val)
    {
        Common.DataManager.SetAutoJobStartSpecifiedHour(val);
    }
    internal unsafe static void ExportedFunc_GetAutoJobStartSpecifiedHour(uint* val)
    {
        *val = Common.DataManager.GetAutoJobStartSpecifiedHour();
    }
    /// <summary>
    /// Minutes are not checked against 59 in this layer.
    /// </summary>
    internal static void ExportedFunc_SetAutoJobStartSpecifiedMinute(uint val)
    {
        Common.DataManager.SetAutoJobStartSpecifiedMinute(val);
    }
    internal unsafe static void ExportedFunc_GetAutoJobStartSpecifiedMinute(uint* val)
    {
        *val = Common.DataManager.GetAutoJobStartSpecifiedMinute();
    }
    /// <summary>
    /// Elapsed days, hours and minutes are three separate calls, and nothing combines them here.
    /// </summary>
    internal static void ExportedFunc_SetAutoJobStartElapsedDays(uint val)
    {
        Common.DataManager.SetAutoJobStartElapsedDays(val);
    }
    internal unsafe static void ExportedFunc_GetAutoJobStartElapsedDays(uint* val)
    {
        *val = Common.DataManager.GetAutoJobStartElapsedDays();
    }
    internal static void ExportedFunc_SetAutoJobStartElapsedHours(uint val)
    {
        Common.DataManager.SetAutoJobStartElapsedHours(val);
    }
    internal unsafe static void ExportedFunc_GetAutoJobStartElapsedHours(uint* val)
    {
        *val = Common.DataManager.GetAutoJobStartElapsedHours();
    }
    internal static void ExportedFunc_SetAutoJobStartElapsedMinutes(uint val)
    {
        Common.DataManager.SetAutoJobStartElapsedMinutes(val);
    }
    internal unsafe static void ExportedFunc_GetAutoJobStartElapsedMinutes(uint* val)
    {
        *val = Common.DataManager.GetAutoJobStartElapsedMinutes();
    }
    /// <summary>
    /// Sheet count as an unsigned value, passed on unchanged.
    /// </summary>
    internal static void ExportedFunc_SetJobMarkNumOfSheets(uint val)
    {
        Common.DataManager.SetJobMarkNumOfSheets(val);
    }
    internal unsafe static void ExportedFunc_GetJobMarkNumOfSheets(uint* val)
    {
        *val = Common.DataManager.GetJobMarkNumOfSheets();
    }
    /// <summary>
    /// File path text; the null rule is the same as for every text setter.
    /// </summary>
    internal unsafe static void ExportedFunc_SetColorPatchFile(sbyte* str)
    {
        if (str != null)
        {
            string text = new string(str);
            Common.DataManager.SetColorPatchFile(text);
        }
    }
    internal static void ExportedFunc_GetColorPatchFile(sbyte* str)
    {
        StringToChar(Common.DataManager.GetColorPatchFile(), str);
    }
    internal unsafe static void ExportedFunc_SetOptionMemoFile(sbyte* str)
    {
        if (str != null)
        {
            string text = new string(str);
            Common.DataManager.SetOptionMemoFile(text);
        }
    }
    internal static void ExportedFunc_GetOptionMemoFile(sbyte* str)
    {
        StringToChar(Common.DataManager.GetOptionMemoFile(), str);
    }
    internal unsafe static void ExportedFunc_SetCustomMemoFile(sbyte* str)
    {
        if (str != null)
        {
            string text = new string(str);
            Common.DataManager.SetCustomMemoFile(text);
        }
    }
    internal static void ExportedFunc_GetCustomMemoFile(sbyte* str)
    {
        StringToChar(Common.DataManager.GetCustomMemoFile(), str);
    }
    /// <summary>
    /// The comment content is copied into managed text, so the caller's buffer is free after
    /// return.
    /// </summary>
    internal unsafe static void ExportedFunc_SetMemoCommentContent(sbyte* str)
    {
        if (str != null)
        {
            string text = new string(str);
            Common.DataManager.SetMemoCommentContent(text);
        }
    }
    internal static void ExportedFunc_GetMemoCommentContent(sbyte* str)
    {
        StringToChar(Common.DataManager.GetMemoCommentContent(), str);
    }
    internal unsafe static void ExportedFunc_SetMemoFontName(sbyte* str)
    {
        if (str != null)
        {
            string text = new string(str);
            Common.DataManager.SetMemoFontName(text);
        }
    }
    internal static void ExportedFunc_GetMemoFontName(sbyte* str)
    {
        StringToChar(Common.DataManager.GetMemoFontName(), str);
    }
    /// <summary>
    /// Font size as an unsigned number; the font name travels separately as text.
    /// </summary>
    internal static void ExportedFunc_SetMemoFontSize(uint val)
    {
        Common.DataManager.SetMemoFontSize(val);
    }
    internal unsafe static void ExportedFunc_GetMemoFontSize(uint* val)
    {
        *val = Common.DataManager.GetMemoFontSize();
    }
    /// <summary>
    /// Form name text; its position comes through the signed width and length calls that follow.
    /// </summary>
    internal unsafe static void ExportedFunc_SetFormName(sbyte* str)
    {
        if (str != null)
        {
            string text = new string(str);
            Common.DataManager.SetFormName(text);
        }
    }
    internal static void ExportedFunc_GetFormName(sbyte* str)
    {
        StringToChar(Common.DataManager.GetFormName(), str);
    }
    /// <summary>
    /// Signed, so negative positions pass through unchanged.
    /// </summary>
    internal static void ExportedFunc_SetFormPositionWidth(int val)
    {
        Common.DataManager.SetFormPositionWidth(val);
    }
    internal unsafe static void ExportedFunc_GetFormPositionWidth(int* val)
    {
        *val = Common.DataManager.GetFormPositionWidth();
    }
    internal static void ExportedFunc_SetFormPositionLength(int val)
    {
        Common.DataManager.SetFormPositionLength(val);
    }
    internal unsafe static void ExportedFunc_GetFormPositionLength(int* val)
    {
        *val = Common.DataManager.GetFormPositionLength();
    }
    /// <summary>
    /// Pagination template text, with the usual null rule.
    /// </summary>
    internal unsafe static void ExportedFunc_SetPaginationTemplate(sbyte* str)
    {
        if (str != null)
        {
            string text = new string(str);
            Common.DataManager.SetPaginationTemplate(text);
        }
    }
    internal static void ExportedFunc_GetPaginationTemplate(sbyte* str)
    {
        StringToChar(Common.DataManager.GetPaginationTemplate(), str);
    }
    /// <summary>
    /// Start and end page are signed and independent; nothing here checks that start does not come
    /// after end.
    /// </summary>
    internal static void ExportedFunc_SetPaginationStartPage(int val)
    {
        Common.DataManager.SetPaginationStartPage(val);
    }
    internal unsafe static void ExportedFunc_GetPaginationStartPage(int* val)
    {
        *val = Common.DataManager.GetPaginationStartPage();
    }
    internal static void ExportedFunc_SetPaginationEndPage(int val)
    {
        Common.DataManager.SetPaginationEndPage(val);
    }
    internal unsafe static void ExportedFunc_GetPaginationEndPage(int* val)
    {
        *val = Common.DataManager.GetPaginationEndPage();
    }
    internal static void ExportedFunc_SetPaginationStartNumber(int val)
    {
        Common.DataManager.SetPaginationStartNumber(val);
    }
    internal unsafe static void ExportedFunc_GetPaginationStartNumber(int* val)
    {
        *val = Common.DataManager.GetPaginationStartNumber();
    }
    /// <summary>
    /// The pre and post strings are separate text settings, each under the usual null rule.
    /// </summary>
    internal unsafe static void ExportedFunc_SetPaginationPreString(sbyte* str)
    {
        if (str != null)
        {
            string text = new string(str);
            Common.DataManager.SetPaginationPreString(text);
        }
    }
    internal static void ExportedFunc_GetPaginationPreString(sbyte* str)
    {
        StringToChar(Common.DataManager.GetPaginationPreString(), str);
    }
    internal unsafe static void ExportedFunc_SetPaginationPostString(sbyte* str)
    {
        if (str != null)
        {
            string text = new string(str);
            Common.DataManager.SetPaginationPostString(text);
        }
    }
    internal static void ExportedFunc_GetPaginationPostString(sbyte* str)
    {
        StringToChar(Common.DataManager.GetPaginationPostString(), str);
    }
    /// <summary>
    /// Signed distance; X and Y are separate calls.
    /// </summary>
    internal static void ExportedFunc_SetPaginationDistanceX(int val)
    {
        Common.DataManager.SetPaginationDistanceX(val);
    }
    internal unsafe static void ExportedFunc_GetPaginationDistanceX(int* val)
    {
        *val = Common.DataManager.GetPaginationDistanceX();
    }
    internal static void ExportedFunc_SetPaginationDistanceY(int val)
    {
        Common.DataManager.SetPaginationDistanceY(val);
    }
    internal unsafe static void ExportedFunc_GetPaginationDistanceY(int* val)
    {
        *val = Common.DataManager.GetPaginationDistanceY();
    }
    /// <summary>
    /// Watermark name text, forwarded only when the pointer is not null.
    /// </summary>
    internal unsafe static void ExportedFunc_SetWaterMarkName(sbyte* str)
    {
        if (str != null)
        {
            string text = new string(str);
            Common.DataManager.SetWaterMarkName(text);
        }
    }
    internal static void ExportedFunc_GetWaterMarkName(sbyte* str)
    {
        StringToChar(Common.DataManager.GetWaterMarkName(), str);
    }
    /// <summary>
    /// The basis is unsigned, while the position values after it are signed.
    /// </summary>
    internal static void ExportedFunc_SetPrintPositionBasis(uint val)
    {
        Common.DataManager.SetPrintPositionBasis(val);
    }
    internal unsafe static void ExportedFunc_GetPrintPositionBasis(uint* val)
    {
        *val = Common.DataManager.GetPrintPositionBasis();
    }
    /// <summary>
    /// Front and back positions each have a width and a length, all signed.
    /// </summary>
    internal static void ExportedFunc_SetPrintPositionFrontWidth(int val)
    {
        Common.DataManager.SetPrintPositionFrontWidth(val);
    }
    internal unsafe static void ExportedFunc_GetPrintPositionFrontWidth(int* val)
    {
        *val = Common.DataManager.GetPrintPositionFrontWidth();
    }
    internal static void ExportedFunc_SetPrintPositionFrontLength(int val)
    {
        Common.DataManager.SetPrintPositionFrontLength(val);
    }
    internal unsafe static void ExportedFunc_GetPrintPositionFrontLength(int* val)
    {
        *val = Common.DataManager.GetPrintPositionFrontLength();
    }
    internal static void ExportedFunc_SetPrintPositionBackWidth(int val)
    {
        Common.DataManager.SetPrintPositionBackWidth(val);
    }
    internal unsafe static void ExportedFunc_GetPrintPositionBackWidth(int* val)
    {
        *val = Common.DataManager.GetPrintPositionBackWidth();
    }
    internal static void ExportedFunc_SetPrintPositionBackLength(int val)
    {
        Common.DataManager.SetPrintPositionBackLength(val);
    }
    internal unsafe static void ExportedFunc_GetPrintPositionBackLength(int* val)
    {
        *val = Common.DataManager.GetPrintPositionBackLength();
    }
    /// <summary>
    /// The Mag values are a second signed set beside the plain positions; neither is converted into
    /// the other here.
    /// </summary>
    internal static void ExportedFunc_SetPrintPositionFrontWidthMag(int val)
    {
        Common.DataManager.SetPrintPositionFrontWidthMag(val);
    }
    internal unsafe static void ExportedFunc_GetPrintPositionFrontWidthMag(int* val)
    {
        *val = Common.DataManager.GetPrintPositionFrontWidthMag();
    }
    internal static void ExportedFunc_SetPrintPositionFrontLengthMag(int val)
    {
        Common.DataManager.SetPrintPositionFrontLengthMag(val);
    }
    internal unsafe static void ExportedFunc_GetPrintPositionFrontLengthMag(int* val)
    {
        *val = Common.DataManager.GetPrintPositionFrontLengthMag();
    }
    internal static void ExportedFunc_SetPrintPositionBackWidthMag(int val)
    {
        Common.DataManager.SetPrintPositionBackWidthMag(val);
    }
    internal unsafe static void ExportedFunc_GetPrintPositionBackWidthMag(int* val)
    {
        *val = Common.DataManager.GetPrintPositionBackWidthMag();
    }
    internal static void ExportedFunc_SetPrintPositionBackLengthMag(int val)
    {
        Common.DataManager.SetPrintPositionBackLengthMag(val);
    }
    internal unsafe static void ExportedFunc_GetPrintPositionBackLengthMag(int* val)
    {
        *val = Common.DataManager.GetPrintPositionBackLengthMag();
    }
    /// <summary>
    /// Split paper type as an unsigned value with no range check.
    /// </summary>
    internal static void ExportedFunc_SetSplitPaperType(uint val)
    {
        Common.DataManager.SetSplitPaperType(val);
    }
    internal unsafe static void ExportedFunc_GetSplitPaperType(uint* val)
    {
        *val = Common.DataManager.GetSplitPaperType();
    }
    internal static void ExportedFunc_SetOffsetUnit(uint val)
    {
        Common.DataManager.SetOffsetUnit(val);
    }
    internal unsafe static void ExportedFunc_GetOffsetUnit(uint* val)
    {
        *val = Common.DataManager.GetOffsetUnit();
    }
    internal static void ExportedFunc_SetNumberOfFoldSheets(uint val)
    {
        Common.DataManager.SetNumberOfFoldSheets(val);
    }
    internal unsafe static void ExportedFunc_GetNumberOfFoldSheets(uint* val)
    {
        *val = Common.DataManager.GetNumberOfFoldSheets();
    }
    /// <summary>
    /// Finished size and cut size are separate unsigned settings.
    /// </summary>
    internal static void ExportedFunc_SetTrimmerFinishedSize(uint val)
    {
        Common.DataManager.SetTrimmerFinishedSize(val);
    }
    internal unsafe static void ExportedFunc_GetTrimmerFinishedSize(uint* val)
    {
        *val = Common.DataManager.GetTrimmerFinishedSize();
    }
    internal static void ExportedFunc_SetTrimmerCutSize(uint val)
    {
        Common.DataManager.SetTrimmerCutSize(val);
    }
    internal unsafe static void ExportedFunc_GetTrimmerCutSize(uint* val)
    {
        *val = Common.DataManager.GetTrimmerCutSize();
    }
    /// <summary>
    /// Settings file path text, with the usual null rule.
    /// </summary>
    internal unsafe static void ExportedFunc_SetPerfectBindSettingsFile(sbyte* str)
    {
        if (str != null)
        {
            string text = new string(str);
            Common.DataManager.SetPerfectBindSettingsFile(text);
        }
    }
    internal static void ExportedFunc_GetPerfectBindSettingsFile(sbyte* str)
    {
        StringToChar(Common.DataManager.GetPerfectBindSettingsFile(), str);
    }
    /// <summary>
    /// Warning threshold handed on unchanged; any check of its range happens outside this layer.
    /// </summary>
    internal static void ExportedFunc_SetInkWarningAmount(uint val)
    {
        Common.DataManager.SetInkWarningAmount(val);
    }
    internal unsafe static void ExportedFunc_GetInkWarningAmount(uint* val)
    {
        *val = Common.DataManager.GetInkWarningAmount();
    }
    internal static void ExportedFunc_SetHairLineWarningPoint(uint val)
    {
        Common.DataManager.SetHairLineWarningPoint(val);
    }
    internal unsafe static void ExportedFunc_GetHairLineWarningPoint(uint* val)
    {
        *val = Common.DataManager.GetHairLineWarningPoint();
    }
    /// <summary>
    /// Threshold as an unsigned value, passed through without checking.
    /// </summary>
    internal static void ExportedFunc_SetQrThreshold(uint val)
    {
        Common.DataManager.SetQrThreshold(val);
    }
    internal unsafe static void ExportedFunc_GetQrThreshold(uint* val)
    {
        *val = Common.DataManager.GetQrThreshold();
    }
    /// <summary>
    /// Copied into managed text like any other string; no length limit applies here.
    /// </summary>
    internal unsafe static void ExportedFunc_SetSecPrintPassword(sbyte* str)
    {
        if (str != null)
        {
            string text = new string(str);
            Common.DataManager.SetSecPrintPassword(text);
        }
    }
    /// <summary>
    /// Returned through StringToChar like any other text value.
    /// </summary>
    internal static void ExportedFunc_GetSecPrintPassword(sbyte* str)
    {
        StringToChar(Common.DataManager.GetSecPrintPassword(), str);
    }
    internal unsafe static void ExportedFunc_SetRscPassword(sbyte* str)
    {
        if (str != null)
        {
            string text = new string(str);
            Common.DataManager.SetRscPassword(text);
        }
    }
    internal static void ExportedFunc_GetRscPassword(sbyte* str)
    {
        StringToChar(Common.DataManager.GetRscPassword(), str);
    }
    /// <summary>
    /// Copied and forwarded only for a non-null pointer.
    /// </summary>
    internal unsafe static void ExportedFunc_SetMailAddress(sbyte* str)
    {
        if (str != null)
        {
            string text = new string(str);
            Common.DataManager.SetMailAddress(text);
        }
    }
    internal static void ExportedFunc_GetMailAddress(sbyte* str)
    {
        StringToChar(Common.DataManager.GetMailAddress(), str);
    }
    /// <summary>
    /// Takes a number, while SetJobName below takes text; they are separate DataManager calls.
    /// </summary>
    internal static void ExportedFunc_SetSpecificJobName(uint val)
    {
        Common.DataManager.SetSpecificJobName(val);
    }
    internal unsafe static void ExportedFunc_GetSpecificJobName(uint* val)
    {
        *val = Common.DataManager.GetSpecificJobName();
    }
    /// <summary>
    /// The job name text is copied before forwarding, so the caller keeps ownership of its buffer.
    /// </summary>
    internal unsafe static void ExportedFunc_SetJobName(sbyte* str)
    {
        if (str != null)
        {
            string text = new string(str);
            Common.DataManager.SetJobName(text);
        }
    }
    internal static void ExportedFunc_GetJobName(sbyte* str)
    {
        StringToChar(Common.DataManager.GetJobName(), str);
    }
    internal unsafe static void ExportedFunc_SetFavoriteName(sbyte* str)
    {
        if (str != null)
        {
            string text = new string(str);
            Common.DataManager.SetFavoriteName(text);
        }
    }
    internal static void ExportedFunc_GetFavoriteName(sbyte* str)
    {
        StringToChar(Common.DataManager.GetFavoriteName(), str);
    }
    /// <summary>
    /// Text with the usual null rule.
    /// </summary>
    internal unsafe static void ExportedFunc_SetProfile(sbyte* str)
    {
        if (str != null)
        {
            string text = new string(str);
            Common.DataManager.SetProfile(text);
        }
    }
    /// <summary>
    /// The cover page comment is text; the cover page number, tray and stock type follow as
    /// unsigned values.
    /// </summary>
    internal unsafe static void ExportedFunc_SetCoverPageComment(sbyte* str)
    {
        if (str != null)
        {
            string text = new string(str);
            Common.DataManager.SetCoverPageComment(text);
        }
    }
    internal static void ExportedFunc_GetCoverPageComment(sbyte* str)
    {
        StringToChar(Common.DataManager.GetCoverPageComment(), str);
    }
    internal static void ExportedFunc_SetCustomCoverPageNum(uint val)
    {
        Common.DataManager.SetCustomCoverPageNum(val);
    }
    internal unsafe static void ExportedFunc_GetCustomCoverPageNum(uint* val)
    {
        *val = Common.DataManager.GetCustomCoverPageNum();
    }
    /// <summary>
    /// Tray and stock type are unsigned values, alongside the cover page stock name set later
    /// through SetCoverPageStkName.
    /// </summary>
    internal static void ExportedFunc_SetCoverPageTray(uint val)
    {
        Common.DataManager.SetCoverPageTray(val);
    }
    internal unsafe static void ExportedFunc_GetCoverPageTray(uint* val)
    {
        *val = Common.DataManager.GetCoverPageTray();
    }
    internal static void ExportedFunc_SetCoverPageStkType(uint val)
    {
        Common.DataManager.SetCoverPageStkType(val);
    }
    internal unsafe static void ExportedFunc_GetCoverPageStkType(uint* val)
    {
        *val = Common.DataManager.GetCoverPageStkType();
    }
    /// <summary>
    /// The user comment is copied into managed text before forwarding.
    /// </summary>
    internal unsafe static void ExportedFunc_SetUserComment(sbyte* str)
    {
        if (str != null)
        {
            string text = new string(str);
            Common.DataManager.SetUserComment(text);
        }
    }
    internal static void ExportedFunc_GetUserComment(sbyte* str)
    {
        StringToChar(Common.DataManager.GetUserComment(), str);
    }
    /// <summary>
    /// The job information user name and account are two separate text settings.
    /// </summary>
    internal unsafe static void ExportedFunc_SetJobInfoUserName(sbyte* str)
    {
        if (str != null)
        {
            string text = new string(str);
            Common.DataManager.SetJobInfoUserName(text);
        }
    }
    internal static void ExportedFunc_GetJobInfoUserName(sbyte* str)
    {
        StringToChar(Common.DataManager.GetJobInfoUserName(), str);
    }
    internal unsafe static void ExportedFunc_SetJobInfoAccount(sbyte* str)
    {
        if (str != null)
        {
            string text = new string(str);
            Common.DataManager.SetJobInfoAccount(text);
        }
    }
    internal static void ExportedFunc_GetJobInfoAccount(sbyte* str)
    {
        StringToChar(Common.DataManager.GetJobInfoAccount(), str);
    }
    /// <summary>
    /// The authentication ID, password and account are three separate text settings under the same
    /// null rule.
    /// </summary>
    internal unsafe static void ExportedFunc_SetAuthJobUserId(sbyte* str)
    {
        if (str != null)
        {
            string text = new string(str);
            Common.DataManager.SetAuthJobUserId(text);
        }
    }
    internal static void ExportedFunc_GetAuthJobUserId(sbyte* str)
    {
        StringToChar(Common.DataManager.GetAuthJobUserId(), str);
    }
    internal unsafe static void ExportedFunc_SetAuthJobPassword(sbyte* str)
    {
        if (str != null)
        {
            string text = new string(str);
            Common.DataManager.SetAuthJobPassword(text);
        }
    }
    internal static void ExportedFunc_GetAuthJobPassword(sbyte* str)
    {
        StringToChar(Common.DataManager.GetAuthJobPassword(), str);
    }
    internal unsafe static void ExportedFunc_SetAuthJobAccount(sbyte* str)
    {
        if (str != null)
        {
            string text = new string(str);
            Common.DataManager.SetAuthJobAccount(text);
        }
    }
    internal static void ExportedFunc_GetAuthJobAccount(sbyte* str)
    {
        StringToChar(Common.DataManager.GetAuthJobAccount(), str);
    }
    /// <summary>
    /// Tag text is forwarded as one string; nothing here splits it.
    /// </summary>
    internal unsafe static void ExportedFunc_SetTags(sbyte* str)
    {
        if (str != null)
        {
            string text = new string(str);
            Common.DataManager.SetTags(text);
        }
    }
    internal static void ExportedFunc_GetTags(sbyte* str)
    {
        StringToChar(Common.DataManager.GetTags(), str);
    }
    /// <summary>
    /// Imposition template text, with the usual null rule.
    /// </summary>
    internal unsafe static void ExportedFunc_SetImpositionTemplate(sbyte* str)
    {
        if (str != null)
        {
            string text = new string(str);
            Common.DataManager.SetImpositionTemplate(text);
        }
    }
    internal static void ExportedFunc_GetImpositionTemplate(sbyte* str)
    {
        StringToChar(Common.DataManager.GetImpositionTemplate(), str);
    }
    internal unsafe static void ExportedFunc_SetColorRscSetName(sbyte* str)
    {
        if (str != null)
        {
            string text = new string(str);
            Common.DataManager.SetColorRscSetName(text);
        }
    }
    internal static void ExportedFunc_GetColorRscSetName(sbyte* str)
    {
        StringToChar(Common.DataManager.GetColorRscSetName(), str);
    }
    /// <summary>
    /// Image and text each have their own adjust name and toner curve name, set through four
    /// separate calls.
    /// </summary>
    internal unsafe static void ExportedFunc_SetImageUserAdjustName(sbyte* str)
    {
        if (str != null)
        {
            string text = new string(str);
            Common.DataManager.SetImageUserAdjustName(text);
        }
    }
    internal static void ExportedFunc_GetImageUserAdjustName(sbyte* str)
    {
        StringToChar(Common.DataManager.GetImageUserAdjustName(), str);
    }
    internal unsafe static void ExportedFunc_SetImageTonerCurveName(sbyte* str)
    {
        if (str != null)
        {
            string text = new string(str);
            Common.DataManager.SetImageTonerCurveName(text);
        }
    }
    internal static void ExportedFunc_GetImageTonerCurveName(sbyte* str)
    {
        StringToChar(Common.DataManager.GetImageTonerCurveName(), str);
    }
    internal unsafe static void ExportedFunc_SetTextUserAdjustName(sbyte* str)
    {
        if (str != null)
        {
            string text = new string(str);
            Common.DataManager.SetTextUserAdjustName(text);
        }
    }
    internal static void ExportedFunc_GetTextUserAdjustName(sbyte* str)
    {
        StringToChar(Common.DataManager.GetTextUserAdjustName(), str);
    }
    internal unsafe static void ExportedFunc_SetTextTonerCurveName(sbyte* str)
    {
        if (str != null)
        {
            string text = new string(str);
            Common.DataManager.SetTextTonerCurveName(text);
        }
    }
    internal static void ExportedFunc_GetTextTonerCurveName(sbyte* str)
    {
        StringToChar(Common.DataManager.GetTextTonerCurveName(), str);
    }
    /// <summary>
    /// Arrives signed but is cast to uint, so -1 is passed on as 4294967295.
    /// </summary>
    internal static void ExportedFunc_SetGraphicsTreatmentBase(int val)
    {
        Common.DataManager.SetGraphicsTreatmentBase((uint)val);
    }
    /// <summary>
    /// Casting back to int restores the signed value, so -1 set above reads back as -1.
    /// </summary>
    internal unsafe static void ExportedFunc_GetGraphicsTreatmentBase(int* val)
    {
        *val = (int)Common.DataManager.GetGraphicsTreatmentBase();
    }
    /// <summary>
    /// Uses the same signed-to-unsigned cast as SetGraphicsTreatmentBase.
    /// </summary>
    internal static void ExportedFunc_SetGraphicsTreatmentMode(int val)
    {
        Common.DataManager.SetGraphicsTreatmentMode((uint)val);
    }
    /// <summary>
    /// Reverses the cast in the same way as GetGraphicsTreatmentBase.
    /// </summary>
    internal unsafe static void ExportedFunc_GetGraphicsTreatmentMode(int* val)
    {
        *val = (int)Common.DataManager.GetGraphicsTreatmentMode();
    }
    internal unsafe static void ExportedFunc_SetReplaceColorSettingsName(sbyte* str)
    {
        if (str != null)
        {
            string text = new string(str);
            Common.DataManager.SetReplaceColorSettingsName(text);
        }
    }
    internal static void ExportedFunc_GetReplaceColorSettingsName(sbyte* str)
    {
        StringToChar(Common.DataManager.GetReplaceColorSettingsName(), str);
    }
    /// <summary>
    /// The RGB and CMYK device link profiles are separate text settings.
    /// </summary>
    internal unsafe static void ExportedFunc_SetRgbDeviceLinkProfile(sbyte* str)
    {
        if (str != null)
        {
            string text = new string(str);
            Common.DataManager.SetRgbDeviceLinkProfile(text);
        }
    }
    internal static void ExportedFunc_GetRgbDeviceLinkProfile(sbyte* str)
    {
        StringToChar(Common.DataManager.GetRgbDeviceLinkProfile(), str);
    }
    /// <summary>
    /// The RGB image and RGB text custom names are two independent strings.
    /// </summary>
    internal unsafe static void ExportedFunc_SetRgbImageCcModeCustomName(sbyte* str)
    {
        if (str != null)
        {
            string text = new string(str);
            Common.DataManager.SetRgbImageCcModeCustomName(text);
        }
    }
    internal static void ExportedFunc_GetRgbImageCcModeCustomName(sbyte* str)
    {
        StringToChar(Common.DataManager.GetRgbImageCcModeCustomName(), str);
    }
    internal unsafe static void ExportedFunc_SetRgbTextCcModeCustomName(sbyte* str)
    {
        if (str != null)
        {
            string text = new string(str);
            Common.DataManager.SetRgbTextCcModeCustomName(text);
        }
    }
    internal static void ExportedFunc_GetRgbTextCcModeCustomName(sbyte* str)
    {
        StringToChar(Common.DataManager.GetRgbTextCcModeCustomName(), str);
    }
    internal unsafe static void ExportedFunc_SetRenderingProfileName(sbyte* str)
    {
        if (str != null)
        {
            string text = new string(str);
            Common.DataManager.SetRenderingProfileName(text);
        }
    }
    internal static void ExportedFunc_GetRenderingProfileName(sbyte* str)
    {
        StringToChar(Common.DataManager.GetRenderingProfileName(), str);
    }
    internal unsafe static void ExportedFunc_SetCmykDeviceLinkProfile(sbyte* str)
    {
        if (str != null)
        {
            string text = new string(str);
            Common.DataManager.SetCmykDeviceLinkProfile(text);
        }
    }
    internal static void ExportedFunc_GetCmykDeviceLinkProfile(sbyte* str)
    {
        StringToChar(Common.DataManager.GetCmykDeviceLinkProfile(), str);
    }
    /// <summary>
    /// The CMYK image and text profile names are set through two separate calls.
    /// </summary>
    internal unsafe static void ExportedFunc_SetCmykImageProfileName(sbyte* str)
    {
        if (str != null)
        {
            string text = new string(str);
            Common.DataManager.SetCmykImageProfileName(text);
        }
    }
    internal static void ExportedFunc_GetCmykImageProfileName(sbyte* str)
    {
        StringToChar(Common.DataManager.GetCmykImageProfileName(), str);
    }
    internal unsafe static void ExportedFunc_SetCmykTextProfileName(sbyte* str)
    {
        if (str != null)
        {
            string text = new string(str);
            Common.DataManager.SetCmykTextProfileName(text);
        }
    }
    internal static void ExportedFunc_GetCmykTextProfileName(sbyte* str)
    {
        StringToChar(Common.DataManager.GetCmykTextProfileName(), str);
    }
    /// <summary>
    /// The RGB and CMYK rendering intent flags are separate unsigned calls.
    /// </summary>
    internal static void ExportedFunc_SetUsePdlRgbRenderingIntent(uint val)
    {
        Common.DataManager.SetUsePdlRgbRenderingIntent(val);
    }
    internal unsafe static void ExportedFunc_GetUsePdlRgbRenderingIntent(uint* val)
    {
        *val = Common.DataManager.GetUsePdlRgbRenderingIntent();
    }
    internal static void ExportedFunc_SetUsePdlCmykRenderingIntent(uint val)
    {
        Common.DataManager.SetUsePdlCmykRenderingIntent(val);
    }
    internal unsafe static void ExportedFunc_GetUsePdlCmykRenderingIntent(uint* val)
    {
        *val = Common.DataManager.GetUsePdlCmykRenderingIntent();
    }
    internal static void ExportedFunc_SetConvertCmyk(uint val)
    {
        Common.DataManager.SetConvertCmyk(val);
    }
    internal unsafe static void ExportedFunc_GetConvertCmyk(uint* val)
    {
        *val = Common.DataManager.GetConvertCmyk();
    }
    internal static void ExportedFunc_SetCmykColorCorrectionSystem(uint val)
    {
        Common.DataManager.SetCmykColorCorrectionSystem(val);
    }
    internal unsafe static void ExportedFunc_GetCmykColorCorrectionSystem(uint* val)
    {
        *val = Common.DataManager.GetCmykColorCorrectionSystem();
    }
    /// <summary>
    /// Signed, unlike the unsigned CMYK settings on either side.
    /// </summary>
    internal static void ExportedFunc_SetCmykSpotColorOverlapPriority(int val)
    {
        Common.DataManager.SetCmykSpotColorOverlapPriority(val);
    }
    internal unsafe static void ExportedFunc_GetCmykSpotColorOverlapPriority(int* val)
    {
        *val = Common.DataManager.GetCmykSpotColorOverlapPriority();
    }
    internal static void ExportedFunc_SetBlendingColorSpace(uint val)
    {
        Common.DataManager.SetBlendingColorSpace(val);
    }
    internal unsafe static void ExportedFunc_GetBlendingColorSpace(uint* val)
    {
        *val = Common.DataManager.GetBlendingColorSpace();
    }
    /// <summary>
    /// One of three separate unsigned settings: this one, the level and the area.
    /// </summary>
    internal static void ExportedFunc_SetRgbSkinImprovement(uint val)
    {
        Common.DataManager.SetRgbSkinImprovement(val);
    }
    internal unsafe static void ExportedFunc_GetRgbSkinImprovement(uint* val)
    {
        *val = Common.DataManager.GetRgbSkinImprovement();
    }
    internal static void ExportedFunc_SetRgbSkinImprovementLevel(uint val)
    {
        Common.DataManager.SetRgbSkinImprovementLevel(val);
    }
    internal unsafe static void ExportedFunc_GetRgbSkinImprovementLevel(uint* val)
    {
        *val = Common.DataManager.GetRgbSkinImprovementLevel();
    }
    internal static void ExportedFunc_SetRgbSkinImprovementArea(uint val)
    {
        Common.DataManager.SetRgbSkinImprovementArea(val);
    }
    internal unsafe static void ExportedFunc_GetRgbSkinImprovementArea(uint* val)
    {
        *val = Common.DataManager.GetRgbSkinImprovementArea();
    }
    internal static void ExportedFunc_SetShadowTonePriority(uint val)
    {
        Common.DataManager.SetShadowTonePriority(val);
    }
    internal unsafe static void ExportedFunc_GetShadowTonePriority(uint* val)
    {
        *val = Common.DataManager.GetShadowTonePriority();
    }
    internal static void ExportedFunc_SetFascicleOffset(uint val)
    {
        Common.DataManager.SetFascicleOffset(val);
    }
    internal unsafe static void ExportedFunc_GetFascicleOffset(uint* val)
    {
        *val = Common.DataManager.GetFascicleOffset();
    }
    internal static void ExportedFunc_SetJobPropSheetPrint(uint val)
    {
        Common.DataManager.SetJobPropSheetPrint(val);
    }
    internal unsafe static void ExportedFunc_GetJobPropSheetPrint(uint* val)
    {
        *val = Common.DataManager.GetJobPropSheetPrint();
    }
    /// <summary>
    /// The individual screen setting and the graphics screen setting below are independent unsigned
    /// values.
    /// </summary>
    internal static void ExportedFunc_SetIndividualGraphicsScreen(uint val)
    {
        Common.DataManager.SetIndividualGraphicsScreen(val);
    }
    internal unsafe static void ExportedFunc_GetIndividualGraphicsScreen(uint* val)
    {
        *val = Common.DataManager.GetIndividualGraphicsScreen();
    }
    internal static void ExportedFunc_SetGraphicsScreen(uint val)
    {
        Common.DataManager.SetGraphicsScreen(val);
    }
    internal unsafe static void ExportedFunc_GetGraphicsScreen(uint* val)
    {
        *val = Common.DataManager.GetGraphicsScreen();
    }
    internal static void ExportedFunc_SetCmykProfileEnvBase(uint val)
    {
        Common.DataManager.SetCmykProfileEnvBase(val);
    }
    internal unsafe static void ExportedFunc_GetCmykProfileEnvBase(uint* val)
    {
        *val = Common.DataManager.GetCmykProfileEnvBase();
    }
    internal static void ExportedFunc_SetCmykKPreservation(uint val)
    {
        Common.DataManager.SetCmykKPreservation(val);
    }
    internal unsafe static void ExportedFunc_GetCmykKPreservation(uint* val)
    {
        *val = Common.DataManager.GetCmykKPreservation();
    }
    /// <summary>
    /// Signed, while SetCmykK100Reset below takes an unsigned value.
    /// </summary>
    internal static void ExportedFunc_SetCmykKReset(int val)
    {
        Common.DataManager.SetCmykKReset(val);
    }
    internal unsafe static void ExportedFunc_GetCmykKReset(int* val)
    {
        *val = Common.DataManager.GetCmykKReset();
    }
    internal static void ExportedFunc_SetCmykK100Reset(uint val)
    {
        Common.DataManager.SetCmykK100Reset(val);
    }
    internal unsafe static void ExportedFunc_GetCmykK100Reset(uint* val)
    {
        *val = Common.DataManager.GetCmykK100Reset();
    }
    internal static void ExportedFunc_SetCmykMapIntent(uint val)
    {
        Common.DataManager.SetCmykMapIntent(val);
    }
    internal unsafe static void ExportedFunc_GetCmykMapIntent(uint* val)
    {
        *val = Common.DataManager.GetCmykMapIntent();
    }
    internal static void ExportedFunc_SetFinishBoxType(uint val)
    {
        Common.DataManager.SetFinishBoxType(val);
    }
    internal unsafe static void ExportedFunc_GetFinishBoxType(uint* val)
    {
        *val = Common.DataManager.GetFinishBoxType();
    }
    /// <summary>
    /// A version number carried as a plain uint.
    /// </summary>
    internal static void ExportedFunc_SetCpsiVersion(uint val)
    {
        Common.DataManager.SetCpsiVersion(val);
    }
    internal unsafe static void ExportedFunc_GetCpsiVersion(uint* val)
    {
        *val = Common.DataManager.GetCpsiVersion();
    }
    internal static void ExportedFunc_SetAppeVersion(uint val)
    {
        Common.DataManager.SetAppeVersion(val);
    }
    internal unsafe static void ExportedFunc_GetAppeVersion(uint* val)
    {
        *val = Common.DataManager.GetAppeVersion();
    }
    internal static void ExportedFunc_SetEdgeDensityLevel(uint val)
    {
        Common.DataManager.SetEdgeDensityLevel(val);
    }
    internal unsafe static void ExportedFunc_GetEdgeDensityLevel(uint* val)
    {
        *val = Common.DataManager.GetEdgeDensityLevel();
    }
    /// <summary>
    /// Profile name text, forwarded only when the pointer is not null.
    /// </summary>
    internal unsafe static void ExportedFunc_SetSpotColorCorrectionProfileName(sbyte* str)
    {
        if (str != null)
        {
            string text = new string(str);
            Common.DataManager.SetSpotColorCorrectionProfileName(text);
        }
    }
    internal static void ExportedFunc_GetSpotColorCorrectionProfileName(sbyte* str)
    {
        StringToChar(Common.DataManager.GetSpotColorCorrectionProfileName(), str);
    }
    /// <summary>
    /// The four process-colour spot names and the spot-spot name below are five independent text
    /// settings.
    /// </summary>
    internal unsafe static void ExportedFunc_SetTwoColorPressSimulationCSpotName(sbyte* str)
    {
        if (str != null)
        {
            string text = new string(str);
            Common.DataManager.SetTwoColorPressSimulationCSpotName(text);
        }
    }
    internal static void ExportedFunc_GetTwoColorPressSimulationCSpotName(sbyte* str)
    {
        StringToChar(Common.DataManager.GetTwoColorPressSimulationCSpotName(), str);
    }
    internal unsafe static void ExportedFunc_SetTwoColorPressSimulationMSpotName(sbyte* str)
    {
        if (str != null)
        {
            string text = new string(str);
            Common.DataManager.SetTwoColorPressSimulationMSpotName(text);
        }
    }
    internal static void ExportedFunc_GetTwoColorPressSimulationMSpotName(sbyte* str)
    {
        StringToChar(Common.DataManager.GetTwoColorPressSimulationMSpotName(), str);
    }
    internal unsafe static void ExportedFunc_SetTwoColorPressSimulationYSpotName(sbyte* str)
    {
        if (str != null)
        {
            string text = new string(str);
            Common.DataManager.SetTwoColorPressSimulationYSpotName(text);
        }
    }
    internal static void ExportedFunc_GetTwoColorPressSimulationYSpotName(sbyte* str)
    {
        StringToChar(Common.DataManager.GetTwoColorPressSimulationYSpotName(), str);
    }
    internal unsafe static void ExportedFunc_SetTwoColorPressSimulationKSpotName(sbyte* str)
    {
        if (str != null)
        {
            string text = new string(str);
            Common.DataManager.SetTwoColorPressSimulationKSpotName(text);
        }
    }
    internal static void ExportedFunc_GetTwoColorPressSimulationKSpotName(sbyte* str)
    {
        StringToChar(Common.DataManager.GetTwoColorPressSimulationKSpotName(), str);
    }
    internal unsafe static void ExportedFunc_SetTwoColorPressSimulationSpotSpotName(sbyte* str)
    {
        if (str != null)
        {
            string text = new string(str);
            Common.DataManager.SetTwoColorPressSimulationSpotSpotName(text);
        }
    }
    internal static void ExportedFunc_GetTwoColorPressSimulationSpotSpotName(sbyte* str)
    {
        StringToChar(Common.DataManager.GetTwoColorPressSimulationSpotSpotName(), str);
    }
    /// <summary>
    /// Screening family and type are separate unsigned values, with no check that they fit
    /// together.
    /// </summary>
    internal static void ExportedFunc_SetScreeningFamily(uint val)
    {
        Common.DataManager.SetScreeningFamily(val);
    }
    internal unsafe static void ExportedFunc_GetScreeningFamily(uint* val)
    {
        *val = Common.DataManager.GetScreeningFamily();
    }
    internal static void ExportedFunc_SetScreeningType(uint val)
    {
        Common.DataManager.SetScreeningType(val);
    }
    internal unsafe static void ExportedFunc_GetScreeningType(uint* val)
    {
        *val = Common.DataManager.GetScreeningType();
    }
    internal static void ExportedFunc_SetKOverPrintThreshold(uint val)
    {
        Common.DataManager.SetKOverPrintThreshold(val);
    }
    internal unsafe static void ExportedFunc_GetKOverPrintThreshold(uint* val)
    {
        *val = Common.DataManager.GetKOverPrintThreshold();
    }
    /// <summary>
    /// The RIP resolution in X and Y and its bit depth are independent of the device values below;
    /// nothing here converts one into the other.
    /// </summary>
    internal static void ExportedFunc_SetRipImageResolutionX(uint val)
    {
        Common.DataManager.SetRipImageResolutionX(val);
    }
    internal unsafe static void ExportedFunc_GetRipImageResolutionX(uint* val)
    {
        *val = Common.DataManager.GetRipImageResolutionX();
    }
    internal static void ExportedFunc_SetRipImageResolutionY(uint val)
    {
        Common.DataManager.SetRipImageResolutionY(val);
    }
    internal unsafe static void ExportedFunc_GetRipImageResolutionY(uint* val)
    {
        *val = Common.DataManager.GetRipImageResolutionY();
    }
    internal static void ExportedFunc_SetRipImageBitDepth(uint val)
    {
        Common.DataManager.SetRipImageBitDepth(val);
    }
    internal unsafe static void ExportedFunc_GetRipImageBitDepth(uint* val)
    {
        *val = Common.DataManager.GetRipImageBitDepth();
    }
    /// <summary>
    /// The device resolution and bit depth are stored through their own calls.
    /// </summary>
    internal static void ExportedFunc_SetDeviceImageResolutionX(uint val)
    {
        Common.DataManager.SetDeviceImageResolutionX(val);
    }
    internal unsafe static void ExportedFunc_GetDeviceImageResolutionX(uint* val)
    {
        *val = Common.DataManager.GetDeviceImageResolutionX();
    }
    internal static void ExportedFunc_SetDeviceImageResolutionY(uint val)
    {
        Common.DataManager.SetDeviceImageResolutionY(val);
    }
    internal unsafe static void ExportedFunc_GetDeviceImageResolutionY(uint* val)
    {
        *val = Common.DataManager.GetDeviceImageResolutionY();
    }
    internal static void ExportedFunc_SetDeviceImageBitDepth(uint val)
    {
        Common.DataManager.SetDeviceImageBitDepth(val);
    }
    internal unsafe static void ExportedFunc_GetDeviceImageBitDepth(uint* val)
    {
        *val = Common.DataManager.GetDeviceImageBitDepth();
    }
    /// <summary>
    /// The image and text calibration names are separate strings under the same null rule.
    /// </summary>
    internal unsafe static void ExportedFunc_SetImageCalibration(sbyte* str)
    {
        if (str != null)
        {
            string text = new string(str);
            Common.DataManager.SetImageCalibration(text);
        }
    }
    internal static void ExportedFunc_GetImageCalibration(sbyte* str)
    {
        StringToChar(Common.DataManager.GetImageCalibration(), str);
    }
    internal unsafe static void ExportedFunc_SetTextCalibration(sbyte* str)
    {
        if (str != null)
        {
            string text = new string(str);
            Common.DataManager.SetTextCalibration(text);
        }
    }
    internal static void ExportedFunc_GetTextCalibration(sbyte* str)
    {
        StringToChar(Common.DataManager.GetTextCalibration(), str);
    }
    /// <summary>
    /// The clear process pattern name, specify colour and plate replace spot are three independent
    /// text settings.
    /// </summary>
    internal unsafe static void ExportedFunc_SetClearProcessPatternName(sbyte* str)
    {
        if (str != null)
        {
            string text = new string(str);
            Common.DataManager.SetClearProcessPatternName(text);
        }
    }
    internal static void ExportedFunc_GetClearProcessPatternName(sbyte* str)
    {
        StringToChar(Common.DataManager.GetClearProcessPatternName(), str);
    }
    internal unsafe static void ExportedFunc_SetClearProcessSpecifyColor(sbyte* str)
    {
        if (str != null)
        {
            string text = new string(str);
            Common.DataManager.SetClearProcessSpecifyColor(text);
        }
    }
    internal static void ExportedFunc_GetClearProcessSpecifyColor(sbyte* str)
    {
        StringToChar(Common.DataManager.GetClearProcessSpecifyColor(), str);
    }
    internal unsafe static void ExportedFunc_SetClearProcessPlateReplaceSpecifySpot(sbyte* str)
    {
        if (str != null)
        {
            string text = new string(str);
            Common.DataManager.SetClearProcessPlateReplaceSpecifySpot(text);
        }
    }
    internal static void ExportedFunc_GetClearProcessPlateReplaceSpecifySpot(sbyte* str)
    {
        StringToChar(Common.DataManager.GetClearProcessPlateReplaceSpecifySpot(), str);
    }
    /// <summary>
    /// Trapping file path text, with the usual null rule.
    /// </summary>
    internal unsafe static void ExportedFunc_SetTrappingProcessFile(sbyte* str)
    {
        if (str != null)
        {
            string text = new string(str);
            Common.DataManager.SetTrappingProcessFile(text);
        }
    }
    internal static void ExportedFunc_GetTrappingProcessFile(sbyte* str)
    {
        StringToChar(Common.DataManager.GetTrappingProcessFile(), str);
    }
    /// <summary>
    /// Signed on the way in and unsigned to DataManager, the same cast as SetGraphicsTreatmentBase.
    /// </summary>
    internal static void ExportedFunc_SetMinimumLineWidthBase(int val)
    {
        Common.DataManager.SetMinimumLineWidthBase((uint)val);
    }
    /// <summary>
    /// Cast back to int, so the value round-trips unchanged.
    /// </summary>
    internal unsafe static void ExportedFunc_GetMinimumLineWidthBase(int* val)
    {
        *val = (int)Common.DataManager.GetMinimumLineWidthBase();
    }
    internal static void ExportedFunc_SetMinimumLineWidthValue(uint val)
    {
        Common.DataManager.SetMinimumLineWidthValue(val);
    }
    internal unsafe static void ExportedFunc_GetMinimumLineWidthValue(uint* val)
    {
        *val = Common.DataManager.GetMinimumLineWidthValue();
    }
    /// <summary>
    /// Layout base file text, forwarded only when the pointer is not null.
    /// </summary>
    internal unsafe static void ExportedFunc_SetLayoutBaseFile(sbyte* str)
    {
        if (str != null)
        {
            string text = new string(str);
            Common.DataManager.SetLayoutBaseFile(text);
        }
    }
    internal static void ExportedFunc_GetLayoutBaseFile(sbyte* str)
    {
        StringToChar(Common.DataManager.GetLayoutBaseFile(), str);
    }
    /// <summary>
    /// The repeat counts in X and Y are separate unsigned values.
    /// </summary>
    internal static void ExportedFunc_SetLayoutRepeatX(uint val)
    {
        Common.DataManager.SetLayoutRepeatX(val);
    }
    internal unsafe static void ExportedFunc_GetLayoutRepeatX(uint* val)
    {
        *val = Common.DataManager.GetLayoutRepeatX();
    }
    internal unsafe static void ExportedFunc_SetLayoutRepeatY(uint val)
    {
        Common.DataManager.SetLayoutRepeatY(val);
    }
    internal unsafe static void ExportedFunc_GetLayoutRepeatY(uint* val)
    {
        *val = Common.DataManager.GetLayoutRepeatY();
    }
    internal static void ExportedFunc_SetFinishFixedForm(uint val)
    {
        Common.DataManager.SetFinishFixedForm(val);
    }
    internal unsafe static void ExportedFunc_GetFinishFixedForm(uint* val)
    {
        *val = Common.DataManager.GetFinishFixedForm();
    }
    /// <summary>
    /// The finished size has a text name plus unsigned height and width set through their own
    /// calls.
    /// </summary>
    internal unsafe static void ExportedFunc_SetFinishedSizeName(sbyte* str)
    {
        if (str != null)
        {
            string text = new string(str);
            Common.DataManager.SetFinishedSizeName(text);
        }
    }
    internal static void ExportedFunc_GetFinishedSizeName(sbyte* str)
    {
        StringToChar(Common.DataManager.GetFinishedSizeName(), str);
    }
    internal static void ExportedFunc_SetFinishedSizeHeight(uint val)
    {
        Common.DataManager.SetFinishedSizeHeight(val);
    }
    internal unsafe static void ExportedFunc_GetFinishedSizeHeight(uint* val)
    {
        *val = Common.DataManager.GetFinishedSizeHeight();
    }
    internal static void ExportedFunc_SetFinishedSizeWidth(uint val)
    {
        Common.DataManager.SetFinishedSizeWidth(val);
    }
    internal unsafe static void ExportedFunc_GetFinishedSizeWidth(uint* val)
    {
        *val = Common.DataManager.GetFinishedSizeWidth();
    }
    internal static void ExportedFunc_SetVirtualPageSize(uint val)
    {
        Common.DataManager.SetVirtualPageSize(val);
    }
    internal unsafe static void ExportedFunc_GetVirtualPageSize(uint* val)
    {
        *val = Common.DataManager.GetVirtualPageSize();
    }
    internal static void ExportedFunc_SetFixedForm(uint val)
    {
        Common.DataManager.SetFixedForm(val);
    }
    internal unsafe static void ExportedFunc_GetFixedForm(uint* val)
    {
        *val = Common.DataManager.GetFixedForm();
    }
    /// <summary>
    /// The sheet size follows the same pattern: a text name, then unsigned height and width.
    /// </summary>
    internal unsafe static void ExportedFunc_SetSheetSizeName(sbyte* str)
    {
        if (str != null)
        {
            string text = new string(str);
            Common.DataManager.SetSheetSizeName(text);
        }
    }
    internal static void ExportedFunc_GetSheetSizeName(sbyte* str)
    {
        StringToChar(Common.DataManager.GetSheetSizeName(), str);
    }
    internal static void ExportedFunc_SetSheetSizeHeight(uint val)
    {
        Common.DataManager.SetSheetSizeHeight(val);
    }
    internal unsafe static void ExportedFunc_GetSheetSizeHeight(uint* val)
    {
        *val = Common.DataManager.GetSheetSizeHeight();
    }
    internal static void ExportedFunc_SetSheetSizeWidth(uint val)
    {
        Common.DataManager.SetSheetSizeWidth(val);
    }
    internal unsafe static void ExportedFunc_GetSheetSizeWidth(uint* val)
    {
        *val = Common.DataManager.GetSheetSizeWidth();
    }
    /// <summary>
    /// Signed, whereas the binding margin and bleed size below are unsigned.
    /// </summary>
    internal static void ExportedFunc_SetBackMargin(int val)
    {
        Common.DataManager.SetBackMargin(val);
    }
    internal unsafe static void ExportedFunc_GetBackMargin(int* val)
    {
        *val = Common.DataManager.GetBackMargin();
    }
    internal static void ExportedFunc_SetBindingMargin(uint val)
    {
        Common.DataManager.SetBindingMargin(val);
    }
    internal unsafe static void ExportedFunc_GetBindingMargin(uint* val)
    {
        *val = Common.DataManager.GetBindingMargin();
    }
    internal static void ExportedFunc_SetBleedSize(uint val)
    {
        Common.DataManager.SetBleedSize(val);
    }
    internal unsafe static void ExportedFunc_GetBleedSize(uint* val)
    {
        *val = Common.DataManager.GetBleedSize();
    }
    /// <summary>
    /// Creep offsets are signed, so negative offsets pass through unchanged.
    /// </summary>
    internal static void ExportedFunc_SetCreepInitialOffsetX(int val)
    {
        Common.DataManager.SetCreepInitialOffsetX(val);
    }
    internal unsafe static void ExportedFunc_GetCreepInitialOffsetX(int* val)
    {
        *val = Common.DataManager.GetCreepInitialOffsetX();
    }
    internal static void ExportedFunc_SetCreepInitialOffsetY(int val)
    {
        Common.DataManager.SetCreepInitialOffsetY(val);
    }
    internal unsafe static void ExportedFunc_GetCreepInitialOffsetY(int* val)
    {
        *val = Common.DataManager.GetCreepInitialOffsetY();
    }
    internal static void ExportedFunc_SetCreepTotalOffset(int val)
    {
        Common.DataManager.SetCreepTotalOffset(val);
    }
    internal unsafe static void ExportedFunc_GetCreepTotalOffset(int* val)
    {
        *val = Common.DataManager.GetCreepTotalOffset();
    }
    /// <summary>
    /// The gaps in X and Y are unsigned and independent.
    /// </summary>
    internal static void ExportedFunc_SetGapX(uint val)
    {
        Common.DataManager.SetGapX(val);
    }
    internal unsafe static void ExportedFunc_GetGapX(uint* val)
    {
        *val = Common.DataManager.GetGapX();
    }
    internal static void ExportedFunc_SetGapY(uint val)
    {
        Common.DataManager.SetGapY(val);
    }
    internal unsafe static void ExportedFunc_GetGapY(uint* val)
    {
        *val = Common.DataManager.GetGapY();
    }
    internal static void ExportedFunc_SetInvalidSizeLength(uint val)
    {
        Common.DataManager.SetInvalidSizeLength(val);
    }
    internal unsafe static void ExportedFunc_GetInvalidSizeLength(uint* val)
    {
        *val = Common.DataManager.GetInvalidSizeLength();
    }
    internal static void ExportedFunc_SetInvalidSizeWidth(uint val)
    {
        Common.DataManager.SetInvalidSizeWidth(val);
    }
    internal unsafe static void ExportedFunc_GetInvalidSizeWidth(uint* val)
    {
        *val = Common.DataManager.GetInvalidSizeWidth();
    }
    /// <summary>
    /// The maximum and current fascicle counts are separate, and nothing here keeps one below the
    /// other.
    /// </summary>
    internal static void ExportedFunc_SetMaxNumberOfFascicle(uint val)
    {
        Common.DataManager.SetMaxNumberOfFascicle(val);
    }
    internal unsafe static void ExportedFunc_GetMaxNumberOfFascicle(uint* val)
    {
        *val = Common.DataManager.GetMaxNumberOfFascicle();
    }
    internal static void ExportedFunc_SetNumberOfFascicle(uint val)
    {
        Common.DataManager.SetNumberOfFascicle(val);
    }
    internal unsafe static void ExportedFunc_GetNumberOfFascicle(uint* val)
    {
        *val = Common.DataManager.GetNumberOfFascicle();
    }
    /// <summary>
    /// The repeat origin is signed, while the repeat margins below are unsigned.
    /// </summary>
    internal static void ExportedFunc_SetRepeatOriginWidth(int val)
    {
        Common.DataManager.SetRepeatOriginWidth(val);
    }
    internal unsafe static void ExportedFunc_GetRepeatOriginWidth(int* val)
    {
        *val = Common.DataManager.GetRepeatOriginWidth();
    }
    internal static void ExportedFunc_SetRepeatOriginLength(int val)
    {
        Common.DataManager.SetRepeatOriginLength(val);
    }
    internal unsafe static void ExportedFunc_GetRepeatOriginLength(int* val)
    {
        *val = Common.DataManager.GetRepeatOriginLength();
    }
    internal static void ExportedFunc_SetRepeatMarginWidth(uint val)
    {
        Common.DataManager.SetRepeatMarginWidth(val);
    }
    internal unsafe static void ExportedFunc_GetRepeatMarginWidth(uint* val)
    {
        *val = Common.DataManager.GetRepeatMarginWidth();
    }
    internal static void ExportedFunc_SetRepeatMarginLength(uint val)
    {
        Common.DataManager.SetRepeatMarginLength(val);
    }
    internal unsafe static void ExportedFunc_GetRepeatMarginLength(uint* val)
    {
        *val = Common.DataManager.GetRepeatMarginLength();
    }
    /// <summary>
    /// The imposition pagination settings from here repeat the plain pagination set, each with its
    /// own DataManager call.
    /// </summary>
    internal unsafe static void ExportedFunc_SetImpositionPaginationTemplate(sbyte* str)
    {
        if (str != null)
        {
            string text = new string(str);
            Common.DataManager.SetImpositionPaginationTemplate(text);
        }
    }
    internal static void ExportedFunc_GetImpositionPaginationTemplate(sbyte* str)
    {
        StringToChar(Common.DataManager.GetImpositionPaginationTemplate(), str);
    }
    internal static void ExportedFunc_SetImpositionPaginationStartPage(int val)
    {
        Common.DataManager.SetImpositionPaginationStartPage(val);
    }
    internal unsafe static void ExportedFunc_GetImpositionPaginationStartPage(int* val)
    {
        *val = Common.DataManager.GetImpositionPaginationStartPage();
    }
    internal static void ExportedFunc_SetImpositionPaginationEndPage(int val)
    {
        Common.DataManager.SetImpositionPaginationEndPage(val);
    }
    internal unsafe static void ExportedFunc_GetImpositionPaginationEndPage(int* val)
    {
        *val = Common.DataManager.GetImpositionPaginationEndPage();
    }
    internal static void ExportedFunc_SetImpositionPaginationStartNumber(int val)
    {
        Common.DataManager.SetImpositionPaginationStartNumber(val);
    }
    internal unsafe static void ExportedFunc_GetImpositionPaginationStartNumber(int* val)
    {
        *val = Common.DataManager.GetImpositionPaginationStartNumber();
    }
    internal unsafe static void ExportedFunc_SetImpositionPaginationPreString(sbyte* str)
    {
        if (str != null)
        {
            string text = new string(str);
            Common.DataManager.SetImpositionPaginationPreString(text);
        }
    }
    internal static void ExportedFunc_GetImpositionPaginationPreString(sbyte* str)
    {
        StringToChar(Common.DataManager.GetImpositionPaginationPreString(), str);
    }
    internal unsafe static void ExportedFunc_SetImpositionPaginationPostString(sbyte* str)
    {
        if (str != null)
        {
            string text = new string(str);
            Common.DataManager.SetImpositionPaginationPostString(text);
        }
    }
    internal static void ExportedFunc_GetImpositionPaginationPostString(sbyte* str)
    {
        StringToChar(Common.DataManager.GetImpositionPaginationPostString(), str);
    }
    internal static void ExportedFunc_SetImpositionPaginationDistanceX(int val)
    {
        Common.DataManager.SetImpositionPaginationDistanceX(val);
    }
    internal unsafe static void ExportedFunc_GetImpositionPaginationDistanceX(int* val)
    {
        *val = Common.DataManager.GetImpositionPaginationDistanceX();
    }
    internal static void ExportedFunc_SetImpositionPaginationDistanceY(int val)
    {
        Common.DataManager.SetImpositionPaginationDistanceY(val);
    }
    internal unsafe static void ExportedFunc_GetImpositionPaginationDistanceY(int* val)
    {
        *val = Common.DataManager.GetImpositionPaginationDistanceY();
    }
    /// <summary>
    /// The colour patch and job information positions are signed X and Y pairs.
    /// </summary>
    internal static void ExportedFunc_SetImpositionColorPatchPositionX(int val)
    {
        Common.DataManager.SetImpositionColorPatchPositionX(val);
    }
    internal unsafe static void ExportedFunc_GetImpositionColorPatchPositionX(int* val)
    {
        *val = Common.DataManager.GetImpositionColorPatchPositionX();
    }
    internal static void ExportedFunc_SetImpositionColorPatchPositionY(int val)
    {
        Common.DataManager.SetImpositionColorPatchPositionY(val);
    }
    internal unsafe static void ExportedFunc_GetImpositionColorPatchPositionY(int* val)
    {
        *val = Common.DataManager.GetImpositionColorPatchPositionY();
    }
    internal static void ExportedFunc_SetImpositionJobInformationPositionX(int val)
    {
        Common.DataManager.SetImpositionJobInformationPositionX(val);
    }
    internal unsafe static void ExportedFunc_GetImpositionJobInformationPositionX(int* val)
    {
        *val = Common.DataManager.GetImpositionJobInformationPositionX();
    }
    internal static void ExportedFunc_SetImpositionJobInformationPositionY(int val)
    {
        Common.DataManager.SetImpositionJobInformationPositionY(val);
    }
    internal unsafe static void ExportedFunc_GetImpositionJobInformationPositionY(int* val)
    {
        *val = Common.DataManager.GetImpositionJobInformationPositionY();
    }
    /// <summary>
    /// The front and back layout offsets, each with X and Y, are all signed.
    /// </summary>
    internal static void ExportedFunc_SetLayoutAdjustOffsetFrontX(int val)
    {
        Common.DataManager.SetLayoutAdjustOffsetFrontX(val);
    }
    internal unsafe static void ExportedFunc_GetLayoutAdjustOffsetFrontX(int* val)
    {
        *val = Common.DataManager.GetLayoutAdjustOffsetFrontX();
    }
    internal static void ExportedFunc_SetLayoutAdjustOffsetFrontY(int val)
    {
        Common.DataManager.SetLayoutAdjustOffsetFrontY(val);
    }
    internal unsafe static void ExportedFunc_GetLayoutAdjustOffsetFrontY(int* val)
    {
        *val = Common.DataManager.GetLayoutAdjustOffsetFrontY();
    }
    internal static void ExportedFunc_SetLayoutAdjustOffsetBackX(int val)
    {
        Common.DataManager.SetLayoutAdjustOffsetBackX(val);
    }
    internal unsafe static void ExportedFunc_GetLayoutAdjustOffsetBackX(int* val)
    {
        *val = Common.DataManager.GetLayoutAdjustOffsetBackX();
    }
    internal static void ExportedFunc_SetLayoutAdjustOffsetBackY(int val)
    {
        Common.DataManager.SetLayoutAdjustOffsetBackY(val);
    }
    internal unsafe static void ExportedFunc_GetLayoutAdjustOffsetBackY(int* val)
    {
        *val = Common.DataManager.GetLayoutAdjustOffsetBackY();
    }
    /// <summary>
    /// Variable print mode as an unsigned value, with no range check.
    /// </summary>
    internal static void ExportedFunc_SetImpositionVariablePrintMode(uint val)
    {
        Common.DataManager.SetImpositionVariablePrintMode(val);
    }
    internal unsafe static void ExportedFunc_GetImpositionVariablePrintMode(uint* val)
    {
        *val = Common.DataManager.GetImpositionVariablePrintMode();
    }
    /// <summary>
    /// The imposition form name and its signed width and length mirror the plain form settings.
    /// </summary>
    internal unsafe static void ExportedFunc_SetImpositionFormName(sbyte* str)
    {
        if (str != null)
        {
            string text = new string(str);
            Common.DataManager.SetImpositionFormName(text);
        }
    }
    internal static void ExportedFunc_GetImpositionFormName(sbyte* str)
    {
        StringToChar(Common.DataManager.GetImpositionFormName(), str);
    }
    internal static void ExportedFunc_SetImpositionFormPositionWidth(int val)
    {
        Common.DataManager.SetImpositionFormPositionWidth(val);
    }
    internal unsafe static void ExportedFunc_GetImpositionFormPositionWidth(int* val)
    {
        *val = Common.DataManager.GetImpositionFormPositionWidth();
    }
    internal static void ExportedFunc_SetImpositionFormPositionLength(int val)
    {
        Common.DataManager.SetImpositionFormPositionLength(val);
    }
    internal unsafe static void ExportedFunc_GetImpositionFormPositionLength(int* val)
    {
        *val = Common.DataManager.GetImpositionFormPositionLength();
    }
    internal unsafe static void ExportedFunc_SetImpositionWaterMarkName(sbyte* str)
    {
        if (str != null)
        {
            string text = new string(str);
            Common.DataManager.SetImpositionWaterMarkName(text);
        }
    }
    internal static void ExportedFunc_GetImpositionWaterMarkName(sbyte* str)
    {
        StringToChar(Common.DataManager.GetImpositionWaterMarkName(), str);
    }
    /// <summary>
    /// The stock names from here, for separators, blank papers and covers, are independent text
    /// settings.
    /// </summary>
    internal unsafe static void ExportedFunc_SetStkName(sbyte* str)
    {
        if (str != null)
        {
            string text = new string(str);
            Common.DataManager.SetStkName(text);
        }
    }
    internal static void ExportedFunc_GetStkName(sbyte* str)
    {
        StringToChar(Common.DataManager.GetStkName(), str);
    }
    internal unsafe static void ExportedFunc_SetSeparatorsStkName(sbyte* str)
    {
        if (str != null)
        {
            string text = new string(str);
            Common.DataManager.SetSeparatorsStkName(text);
        }
    }
    internal static void ExportedFunc_GetSeparatorsStkName(sbyte* str)
    {
        StringToChar(Common.DataManager.GetSeparatorsStkName(), str);
    }
    internal unsafe static void ExportedFunc_SetBlankPapersFrontStkName(sbyte* str)
    {
        if (str != null)
        {
            string text = new string(str);
            Common.DataManager.SetBlankPapersFrontStkName(text);
        }
    }
    internal static void ExportedFunc_GetBlankPapersFrontStkName(sbyte* str)
    {
        StringToChar(Common.DataManager.GetBlankPapersFrontStkName(), str);
    }
    internal unsafe static void ExportedFunc_SetBlankPapersBackStkName(sbyte* str)
    {
        if (str != null)
        {
            string text = new string(str);
            Common.DataManager.SetBlankPapersBackStkName(text);
        }
    }
    internal static void ExportedFunc_GetBlankPapersBackStkName(sbyte* str)
    {
        StringToChar(Common.DataManager.GetBlankPapersBackStkName(), str);
    }
    internal unsafe static void ExportedFunc_SetFrontCoverStkName(sbyte* str)
    {
        if (str != null)
        {
            string text = new string(str);
            Common.DataManager.SetFrontCoverStkName(text);
        }
    }
    internal static void ExportedFunc_GetFrontCoverStkName(sbyte* str)
    {
        StringToChar(Common.DataManager.GetFrontCoverStkName(), str);
    }
    internal unsafe static void ExportedFunc_SetBackCoverStkName(sbyte* str)
    {
        if (str != null)
        {
            string text = new string(str);
            Common.DataManager.SetBackCoverStkName(text);
        }
    }
    internal static void ExportedFunc_GetBackCoverStkName(sbyte* str)
    {
        StringToChar(Common.DataManager.GetBackCoverStkName(), str);
    }
    /// <summary>
    /// Page number as an unsigned value, passed through unchanged.
    /// </summary>
    internal unsafe static void ExportedFunc_SetRepeatExceptionPageNum(uint val)
    {
        Common.DataManager.SetRepeatExceptionPageNum(val);
    }
    internal unsafe static void ExportedFunc_GetRepeatExceptionPageNum(uint* val)
    {
        *val = Common.DataManager.GetRepeatExceptionPageNum();
    }
    internal unsafe static void ExportedFunc_SetSPages(sbyte* str)
    {
        if (str != null)
        {
            string text = new string(str);
            Common.DataManager.SetSPages(text);
        }
    }
    internal static void ExportedFunc_GetSPages(sbyte* str)
    {
        StringToChar(Common.DataManager.GetSPages(), str);
    }
    /// <summary>
    /// The first stock name and the other stock name are separate strings; the other stock also has
    /// a numeric sequence and weight below.
    /// </summary>
    internal unsafe static void ExportedFunc_SetImposition1stStkName(sbyte* str)
    {
        if (str != null)
        {
            string text = new string(str);
            Common.DataManager.SetImposition1stStkName(text);
        }
    }
    internal static void ExportedFunc_GetImposition1stStkName(sbyte* str)
    {
        StringToChar(Common.DataManager.GetImposition1stStkName(), str);
    }
    internal unsafe static void ExportedFunc_SetImpositionOtherStkName(sbyte* str)
    {
        if (str != null)
        {
            string text = new string(str);
            Common.DataManager.SetImpositionOtherStkName(text);
        }
    }
    internal static void ExportedFunc_GetImpositionOtherStkName(sbyte* str)
    {
        StringToChar(Common.DataManager.GetImpositionOtherStkName(), str);
    }
    internal static void ExportedFunc_SetImpositionOtherStkSequence(uint val)
    {
        Common.DataManager.SetImpositionOtherStkSequence(val);
    }
    /// <summary>
    /// The caller must pass a writable slot, because nothing tests it for null.
    /// </summary>
    internal static void ExportedFunc_GetImpositionOtherStkSequence(uint* val)
    {
        *val = Common.DataManager.GetImpositionOtherStkSequence();
    }
    internal static void ExportedFunc_SetImpositionOtherStkWeight(uint val)
    {
        Common.DataManager.SetImpositionOtherStkWeight(val);
    }
    internal static void ExportedFunc_GetImpositionOtherStkWeight(uint* val)
    {
        *val = Common.DataManager.GetImpositionOtherStkWeight();
    }
    internal unsafe static void ExportedFunc_SetCoverPageStkName(sbyte* str)
    {
        if (str != null)
        {
            string text = new string(str);
            Common.DataManager.SetCoverPageStkName(text);
        }
    }
    internal static void ExportedFunc_GetCoverPageStkName(sbyte* str)
    {
        StringToChar(Common.DataManager.GetCoverPageStkName(), str);
    }
    /// <summary>
    /// The IC card switch and ID are unsigned; the user ID, account and content values after them
    /// are text.
    /// </summary>
    internal unsafe static void ExportedFunc_SetUseIcCard(uint val)
    {
        Common.DataManager.SetUseIcCard(val);
    }
    internal unsafe static void ExportedFunc_GetUseIcCard(uint* val)
    {
        *val = Common.DataManager.GetUseIcCard();
    }
    internal static void ExportedFunc_SetUseIcCardId(uint val)
    {
        Common.DataManager.SetUseIcCardId(val);
    }
    internal unsafe static void ExportedFunc_GetUseIcCardId(uint* val)
    {
        *val = Common.DataManager.GetUseIcCardId();
    }
    internal unsafe static void ExportedFunc_SetUseICUserIDPass(sbyte* str)
    {
        if (str != null)
        {
            string text = new string(str);
            Common.DataManager.SetUseICUserIDPass(text);
        }
    }
    internal static void ExportedFunc_GetUseICUserIDPass(sbyte* str)
    {
        StringToChar(Common.DataManager.GetUseICUserIDPass(), str);
    }
    internal unsafe static void ExportedFunc_SetUseICAccountID(sbyte* str)
    {
        if (str != null)
        {
            string text = new string(str);
            Common.DataManager.SetUseICAccountID(text);
        }
    }
    internal unsafe static void ExportedFunc_GetUseICAccountID(sbyte* str)
    {
        StringToChar(Common.DataManager.GetUseICAccountID(), str);
    }
    internal unsafe static void ExportedFunc_SetUseICUserIDCont(sbyte* str)
    {
        if (str != null)
        {
            string text = new string(str);
            Common.DataManager.SetUseICUserIDCont(text);
        }
    }
    internal unsafe static void ExportedFunc_GetUseICUserIDCont(sbyte* str)
    {
        StringToChar(Common.DataManager.GetUseICUserIDCont(), str);
    }
    /// <summary>
    /// From here through GetTopAndTailTrimFrontCutSize, the getters test val for null and write
    /// nothing when it is null, unlike most getters above.
    /// </summary>
    internal static void ExportedFunc_SetCrease(uint val)
    {
        Common.DataManager.SetCrease(val);
    }
    internal unsafe static void ExportedFunc_GetCrease(uint* val)
    {
        if (val != null)
        {
            *val = Common.DataManager.GetCrease();
        }
    }
    internal static void ExportedFunc_SetCreaseMode(uint val)
    {
        Common.DataManager.SetCreaseMode(val);
    }
    internal unsafe static void ExportedFunc_GetCreaseMode(uint* val)
    {
        if (val != null)
        {
            *val = Common.DataManager.GetCreaseMode();
        }
    }
    internal static void ExportedFunc_SetCreaseOutputDirection(uint val)
    {
        Common.DataManager.SetCreaseOutputDirection(val);
    }
    internal unsafe static void ExportedFunc_GetCreaseOutputDirection(uint* val)
    {
        if (val != null)
        {
            *val = Common.DataManager.GetCreaseOutputDirection();
        }
    }
    /// <summary>
    /// The count is not checked against the five numbered slots below.
    /// </summary>
    internal static void ExportedFunc_SetCreaseNum(uint val)
    {
        Common.DataManager.SetCreaseNum(val);
    }
    internal unsafe static void ExportedFunc_GetCreaseNum(uint* val)
    {
        if (val != null)
        {
            *val = Common.DataManager.GetCreaseNum();
        }
    }
    /// <summary>
    /// Position, direction and pressure level form one slot; slots 1 to 5 repeat the same three
    /// settings.
    /// </summary>
    internal static void ExportedFunc_SetCreasePosition1(uint val)
    {
        Common.DataManager.SetCreasePosition1(val);
    }
    internal unsafe static void ExportedFunc_GetCreasePosition1(uint* val)
    {
        if (val != null)
        {
            *val = Common.DataManager.GetCreasePosition1();
        }
    }
    internal static void ExportedFunc_SetCreaseDirection1(uint val)
    {
        Common.DataManager.SetCreaseDirection1(val);
    }
    internal unsafe static void ExportedFunc_GetCreaseDirection1(uint* val)
    {
        if (val != null)
        {
            *val = Common.DataManager.GetCreaseDirection1();
        }
    }
    internal static void ExportedFunc_SetCreasePressureLevel1(uint val)
    {
        Common.DataManager.SetCreasePressureLevel1(val);
    }
    internal unsafe static void ExportedFunc_GetCreasePressureLevel1(uint* val)
    {
        if (val != null)
        {
            *val = Common.DataManager.GetCreasePressureLevel1();
        }
    }
    internal static void ExportedFunc_SetCreasePosition2(uint val)
    {
        Common.DataManager.SetCreasePosition2(val);
    }
    internal unsafe static void ExportedFunc_GetCreasePosition2(uint* val)
    {
        if (val != null)
        {
            *val = Common.DataManager.GetCreasePosition2();
        }
    }
    internal static void ExportedFunc_SetCreaseDirection2(uint val)
    {
        Common.DataManager.SetCreaseDirection2(val);
    }
    internal unsafe static void ExportedFunc_GetCreaseDirection2(uint* val)
    {
        if (val != null)
        {
            *val = Common.DataManager.GetCreaseDirection2();
        }
    }
    internal static void ExportedFunc_SetCreasePressureLevel2(uint val)
    {
        Common.DataManager.SetCreasePressureLevel2(val);
    }
    internal unsafe static void ExportedFunc_GetCreasePressureLevel2(uint* val)
    {
        if (val != null)
        {
            *val = Common.DataManager.GetCreasePressureLevel2();
        }
    }
    internal static void ExportedFunc_SetCreasePosition3(uint val)
    {
        Common.DataManager.SetCreasePosition3(val);
    }
    internal unsafe static void ExportedFunc_GetCreasePosition3(uint* val)
    {
        if (val != null)
        {
            *val = Common.DataManager.GetCreasePosition3();
        }
    }
    internal static void ExportedFunc_SetCreaseDirection3(uint val)
    {
        Common.DataManager.SetCreaseDirection3(val);
    }
    internal unsafe static void ExportedFunc_GetCreaseDirection3(uint* val)
    {
        if (val != null)
        {
            *val = Common.DataManager.GetCreaseDirection3();
        }
    }
    internal static void ExportedFunc_SetCreasePressureLevel3(uint val)
    {
        Common.DataManager.SetCreasePressureLevel3(val);
    }
    internal unsafe static void ExportedFunc_GetCreasePressureLevel3(uint* val)
    {
        if (val != null)
        {
            *val = Common.DataManager.GetCreasePressureLevel3();
        }
    }
    internal static void ExportedFunc_SetCreasePosition4(uint val)
    {
        Common.DataManager.SetCreasePosition4(val);
    }
    internal unsafe static void ExportedFunc_GetCreasePosition4(uint* val)
    {
        if (val != null)
        {
            *val = Common.DataManager.GetCreasePosition4();
        }
    }
    internal static void ExportedFunc_SetCreaseDirection4(uint val)
    {
        Common.DataManager.SetCreaseDirection4(val);
    }
    internal unsafe static void ExportedFunc_GetCreaseDirection4(uint* val)
    {
        if (val != null)
        {
            *val = Common.DataManager.GetCreaseDirection4();
        }
    }
    internal static void ExportedFunc_SetCreasePressureLevel4(uint val)
    {
        Common.DataManager.SetCreasePressureLevel4(val);
    }
    internal unsafe static void ExportedFunc_GetCreasePressureLevel4(uint* val)
    {
        if (val != null)
        {
            *val = Common.DataManager.GetCreasePressureLevel4();
        }
    }
    internal static void ExportedFunc_SetCreasePosition5(uint val)
    {
        Common.DataManager.SetCreasePosition5(val);
    }
    internal unsafe static void ExportedFunc_GetCreasePosition5(uint* val)
    {
        if (val != null)
        {
            *val = Common.DataManager.GetCreasePosition5();
        }
    }
    internal static void ExportedFunc_SetCreaseDirection5(uint val)
    {
        Common.DataManager.SetCreaseDirection5(val);
    }
    internal unsafe static void ExportedFunc_GetCreaseDirection5(uint* val)
    {
        if (val != null)
        {
            *val = Common.DataManager.GetCreaseDirection5();
        }
    }
    internal static void ExportedFunc_SetCreasePressureLevel5(uint val)
    {
        Common.DataManager.SetCreasePressureLevel5(val);
    }
    internal unsafe static void ExportedFunc_GetCreasePressureLevel5(uint* val)
    {
        if (val != null)
        {
            *val = Common.DataManager.GetCreasePressureLevel5();
        }
    }
    /// <summary>
    /// The trim settings, which are mode, finish size and three cut sizes, are all unsigned and
    /// independent.
    /// </summary>
    internal static void ExportedFunc_SetTopAndTailTrim(uint val)
    {
        Common.DataManager.SetTopAndTailTrim(val);
    }
    internal unsafe static void ExportedFunc_GetTopAndTailTrim(uint* val)
    {
        if (val != null)
        {
            *val = Common.DataManager.GetTopAndTailTrim();
        }
    }
    internal static void ExportedFunc_SetTopAndTailTrimMode(uint val)
    {
        Common.DataManager.SetTopAndTailTrimMode(val);
    }
    internal unsafe static void ExportedFunc_GetTopAndTailTrimMode(uint* val)
    {
        if (val != null)
        {
            *val = Common.DataManager.GetTopAndTailTrimMode();
        }
    }
    internal static void ExportedFunc_SetTopAndTailTrimFinishSize(uint val)
    {
        Common.DataManager.SetTopAndTailTrimFinishSize(val);
    }
    internal unsafe static void ExportedFunc_GetTopAndTailTrimFinishSize(uint* val)
    {
        if (val != null)
        {
            *val = Common.DataManager.GetTopAndTailTrimFinishSize();
        }
    }
    internal static void ExportedFunc_SetTopAndTailTrimSameCutSize(uint val)
    {
        Common.DataManager.SetTopAndTailTrimSameCutSize(val);
    }
    internal unsafe static void ExportedFunc_GetTopAndTailTrimSameCutSize(uint* val)
    {
        if (val != null)
        {
            *val = Common.DataManager.GetTopAndTailTrimSameCutSize();
        }
    }
    internal static void ExportedFunc_SetTopAndTailTrimRearCutSize(uint val)
    {
        Common.DataManager.SetTopAndTailTrimRearCutSize(val);
    }
    internal unsafe static void ExportedFunc_GetTopAndTailTrimRearCutSize(uint* val)
    {
        if (val != null)
        {
            *val = Common.DataManager.GetTopAndTailTrimRearCutSize();
        }
    }
    internal static void ExportedFunc_SetTopAndTailTrimFrontCutSize(uint val)
    {
        Common.DataManager.SetTopAndTailTrimFrontCutSize(val);
    }
    internal unsafe static void ExportedFunc_GetTopAndTailTrimFrontCutSize(uint* val)
    {
        if (val != null)
        {
            *val = Common.DataManager.GetTopAndTailTrimFrontCutSize();
        }
    }
    /// <summary>
    /// Server address text, forwarded only for a non-null pointer.
    /// </summary>
    internal unsafe static void ExportedFunc_SetServerAddress(sbyte* str)
    {
        if (str != null)
        {
            string text = new string(str);
            Common.DataManager.SetServerAddress(text);
        }
    }
    internal static void ExportedFunc_GetServerAddress(sbyte* str)
    {
        StringToChar(Common.DataManager.GetServerAddress(), str);
    }
    /// <summary>
    /// The printer handle is passed on unchanged, and the answer is written through val without a
    /// null test.
    /// </summary>
    internal unsafe static void ExportedFunc_GetStarttupMode(void* hPrinter, uint* val)
    {
        *val = Common.DataManager.GetStarttupMode(hPrinter);
    }
    /// <summary>
    /// Unlike the other text getters, the buffer is UTF-16 (char*), and DataManager's int result is
    /// returned to the caller.
    /// </summary>
    internal unsafe static int ExportedFunc_GetPrinterPortAddress(void* hPrinter, char* str)
    {
        return Common.DataManager.GetPrinterPortAddress(hPrinter, str);
    }
    internal static void ExportedFunc_SetFXDuplex(uint val)
    {
        Common.DataManager.SetFXDuplex(val);
    }
    internal unsafe static void ExportedFunc_GetFXDuplex(uint* val)
    {
        *val = Common.DataManager.GetFXDuplex();
    }
    /// <summary>
    /// The special toner settings that follow are signed ints unless noted, each with its own
    /// getter.
    /// </summary>
    internal static void ExportedFunc_SetSpTonerReverse(int val)
    {
        Common.DataManager.SetSpTonerReverse(val);
    }
    internal unsafe static void ExportedFunc_GetSpTonerReverse(int* val)
    {
        *val = Common.DataManager.GetSpTonerReverse();
    }
    internal static void ExportedFunc_SetSpTonerEmboss(int val)
    {
        Common.DataManager.SetSpTonerEmboss(val);
    }
    internal unsafe static void ExportedFunc_GetSpTonerEmboss(int* val)
    {
        *val = Common.DataManager.GetSpTonerEmboss();
    }
    internal static void ExportedFunc_SetSpTonerGlossEmphasis(int val)
    {
        Common.DataManager.SetSpTonerGlossEmphasis(val);
    }
    internal unsafe static void ExportedFunc_GetSpTonerGlossEmphasis(int* val)
    {
        *val = Common.DataManager.GetSpTonerGlossEmphasis();
    }
    internal static void ExportedFunc_SetSpTonerOverlayFront(int val)
    {
        Common.DataManager.SetSpTonerOverlayFront(val);
    }
    internal unsafe static void ExportedFunc_GetSpTonerOverlayFront(int* val)
    {
        *val = Common.DataManager.GetSpTonerOverlayFront();
    }
    internal static void ExportedFunc_SetSpTonerOverlayBack(int val)
    {
        Common.DataManager.SetSpTonerOverlayBack(val);
    }
    internal unsafe static void ExportedFunc_GetSpTonerOverlayBack(int* val)
    {
        *val = Common.DataManager.GetSpTonerOverlayBack();
    }
    internal static void ExportedFunc_SetSpTonerPatternFront(int val)
    {
        Common.DataManager.SetSpTonerPatternFront(val);
    }
    internal unsafe static void ExportedFunc_GetSpTonerPatternFront(int* val)
    {
        *val = Common.DataManager.GetSpTonerPatternFront();
    }
    internal static void ExportedFunc_SetSpTonerPatternBack(int val)
    {
        Common.DataManager.SetSpTonerPatternBack(val);
    }
    internal unsafe static void ExportedFunc_GetSpTonerPatternBack(int* val)
    {
        *val = Common.DataManager.GetSpTonerPatternBack();
    }
    internal static void ExportedFunc_SetSpTonerPatternInvertFront(int val)
    {
        Common.DataManager.SetSpTonerPatternInvertFront(val);
    }
    internal unsafe static void ExportedFunc_GetSpTonerPatternInvertFront(int* val)
    {
        *val = Common.DataManager.GetSpTonerPatternInvertFront();
    }
    internal static void ExportedFunc_SetSpTonerPatternInvertBack(int val)
    {
        Common.DataManager.SetSpTonerPatternInvertBack(val);
    }
    internal unsafe static void ExportedFunc_GetSpTonerPatternInvertBack(int* val)
    {
        *val = Common.DataManager.GetSpTonerPatternInvertBack();
    }
    internal static void ExportedFunc_SetSpTonerColorReplaceFront(int val)
    {
        Common.DataManager.SetSpTonerColorReplaceFront(val);
    }
    internal unsafe static void ExportedFunc_GetSpTonerColorReplaceFront(int* val)
    {
        *val = Common.DataManager.GetSpTonerColorReplaceFront();
    }
    internal static void ExportedFunc_SetSpTonerPlateReplaceFront(int val)
    {
        Common.DataManager.SetSpTonerPlateReplaceFront(val);
    }
    internal unsafe static void ExportedFunc_GetSpTonerPlateReplaceFront(int* val)
    {
        *val = Common.DataManager.GetSpTonerPlateReplaceFront();
    }
    /// <summary>
    /// Cyan, magenta, yellow and black plate replacement each get their own signed value, for the
    /// front and for the back.
    /// </summary>
    internal static void ExportedFunc_SetSpTonerPlateReplaceCyanFront(int val)
    {
        Common.DataManager.SetSpTonerPlateReplaceCyanFront(val);
    }
    internal unsafe static void ExportedFunc_GetSpTonerPlateReplaceCyanFront(int* val)
    {
        *val = Common.DataManager.GetSpTonerPlateReplaceCyanFront();
    }
    internal static void ExportedFunc_SetSpTonerPlateReplaceMagentaFront(int val)
    {
        Common.DataManager.SetSpTonerPlateReplaceMagentaFront(val);
    }
    internal unsafe static void ExportedFunc_GetSpTonerPlateReplaceMagentaFront(int* val)
    {
        *val = Common.DataManager.GetSpTonerPlateReplaceMagentaFront();
    }
    internal static void ExportedFunc_SetSpTonerPlateReplaceYellowFront(int val)
    {
        Common.DataManager.SetSpTonerPlateReplaceYellowFront(val);
    }
    internal unsafe static void ExportedFunc_GetSpTonerPlateReplaceYellowFront(int* val)
    {
        *val = Common.DataManager.GetSpTonerPlateReplaceYellowFront();
    }
    internal static void ExportedFunc_SetSpTonerPlateReplaceBlackFront(int val)
    {
        Common.DataManager.SetSpTonerPlateReplaceBlackFront(val);
    }
    internal unsafe static void ExportedFunc_GetSpTonerPlateReplaceBlackFront(int* val)
    {
        *val = Common.DataManager.GetSpTonerPlateReplaceBlackFront();
    }
    /// <summary>
    /// Spot plate replacement is unsigned, unlike the four signed colour entries above.
    /// </summary>
    internal static void ExportedFunc_SetSpTonerPlateReplaceSpotFront(uint val)
    {
        Common.DataManager.SetSpTonerPlateReplaceSpotFront(val);
    }
    internal unsafe static void ExportedFunc_GetSpTonerPlateReplaceSpotFront(uint* val)
    {
        *val = Common.DataManager.GetSpTonerPlateReplaceSpotFront();
    }
    internal static void ExportedFunc_SetSpTonerColorReplaceBack(int val)
    {
        Common.DataManager.SetSpTonerColorReplaceBack(val);
    }
    internal unsafe static void ExportedFunc_GetSpTonerColorReplaceBack(int* val)
    {
        *val = Common.DataManager.GetSpTonerColorReplaceBack();
    }
    internal static void ExportedFunc_SetSpTonerPlateReplaceBack(int val)
    {
        Common.DataManager.SetSpTonerPlateReplaceBack(val);
    }
    internal unsafe static void ExportedFunc_GetSpTonerPlateReplaceBack(int* val)
    {
        *val = Common.DataManager.GetSpTonerPlateReplaceBack();
    }
    internal static void ExportedFunc_SetSpTonerPlateReplaceCyanBack(int val)
    {
        Common.DataManager.SetSpTonerPlateReplaceCyanBack(val);
    }
    internal unsafe static void ExportedFunc_GetSpTonerPlateReplaceCyanBack(int* val)
    {
        *val = Common.DataManager.GetSpTonerPlateReplaceCyanBack();
    }
    internal static void ExportedFunc_SetSpTonerPlateReplaceMagentaBack(int val)
    {
        Common.DataManager.SetSpTonerPlateReplaceMagentaBack(val);
    }
    internal unsafe static void ExportedFunc_GetSpTonerPlateReplaceMagentaBack(int* val)
    {
        *val = Common.DataManager.GetSpTonerPlateReplaceMagentaBack();
    }
    internal static void ExportedFunc_SetSpTonerPlateReplaceYellowBack(int val)
    {
        Common.DataManager.SetSpTonerPlateReplaceYellowBack(val);
    }
    internal unsafe static void ExportedFunc_GetSpTonerPlateReplaceYellowBack(int* val)
    {
        *val = Common.DataManager.GetSpTonerPlateReplaceYellowBack();
    }
    internal static void ExportedFunc_SetSpTonerPlateReplaceBlackBack(int val)
    {
        Common.DataManager.SetSpTonerPlateReplaceBlackBack(val);
    }
    internal unsafe static void ExportedFunc_GetSpTonerPlateReplaceBlackBack(int* val)
    {
        *val = Common.DataManager.GetSpTonerPlateReplaceBlackBack();
    }
    /// <summary>
    /// The back spot value is unsigned, like its front counterpart.
    /// </summary>
    internal static void ExportedFunc_SetSpTonerPlateReplaceSpotBack(uint val)
    {
        Common.DataManager.SetSpTonerPlateReplaceSpotBack(val);
    }
    internal unsafe static void ExportedFunc_GetSpTonerPlateReplaceSpotBack(uint* val)
    {
        *val = Common.DataManager.GetSpTonerPlateReplaceSpotBack();
    }
    /// <summary>
    /// The imposition special toner pattern values are signed and separate from the plain pattern
    /// values above.
    /// </summary>
    internal static void ExportedFunc_SetImpositionSpTonerPatternFront(int val)
    {
        Common.DataManager.SetImpositionSpTonerPatternFront(val);
    }
    internal unsafe static void ExportedFunc_GetImpositionSpTonerPatternFront(int* val)
    {
        *val = Common.DataManager.GetImpositionSpTonerPatternFront();
    }
    internal static void ExportedFunc_SetImpositionSpTonerPatternBack(int val)
    {
        Common.DataManager.SetImpositionSpTonerPatternBack(val);
    }
    internal unsafe static void ExportedFunc_GetImpositionSpTonerPatternBack(int* val)
    {
        *val = Common.DataManager.GetImpositionSpTonerPatternBack();
    }
    internal static void ExportedFunc_SetImpositionSpTonerPatternInvertFront(int val)
    {
        Common.DataManager.SetImpositionSpTonerPatternInvertFront(val);
    }
    internal unsafe static void ExportedFunc_GetImpositionSpTonerPatternInvertFront(int* val)
    {
        *val = Common.DataManager.GetImpositionSpTonerPatternInvertFront();
    }
    internal static void ExportedFunc_SetImpositionSpTonerPatternInvertBack(int val)
    {
        Common.DataManager.SetImpositionSpTonerPatternInvertBack(val);
    }
    internal unsafe static void ExportedFunc_GetImpositionSpTonerPatternInvertBack(int* val)
    {
        *val = Common.DataManager.GetImpositionSpTonerPatternInvertBack();
    }
    /// <summary>
    /// Tolerance values are unsigned, with front and back kept separate.
    /// </summary>
    internal static void ExportedFunc_SetSpTonerColorReplaceToleranceFront(uint val)
    {
        Common.DataManager.SetSpTonerColorReplaceToleranceFront(val);
    }
    internal unsafe static void ExportedFunc_GetSpTonerColorReplaceToleranceFront(uint* val)
    {
        *val = Common.DataManager.GetSpTonerColorReplaceToleranceFront();
    }
    internal static void ExportedFunc_SetSpTonerColorReplaceToleranceBack(uint val)
    {
        Common.DataManager.SetSpTonerColorReplaceToleranceBack(val);
    }
    internal unsafe static void ExportedFunc_GetSpTonerColorReplaceToleranceBack(uint* val)
    {
        *val = Common.DataManager.GetSpTonerColorReplaceToleranceBack();
    }
    /// <summary>
    /// The colour replace channel values from here, red through black for each side, are unsigned.
    /// </summary>
    internal static void ExportedFunc_SetSpTonerColorReplaceRedFront(uint val)
    {
        Common.DataManager.SetSpTonerColorReplaceRedFront(val);
    }
    internal unsafe static void ExportedFunc_GetSpTonerColorReplaceRedFront(uint* val)
    {
        *val = Common.DataManager.GetSpTonerColorReplaceRedFront();
    }
    internal static void ExportedFunc_SetSpTonerColorReplaceGreenFront(uint val)
    {
        Common.DataManager.SetSpTonerColorReplaceGreenFront(val);
    }
    internal unsafe static void ExportedFunc_GetSpTonerColorReplaceGreenFront(uint* val)
    {
        *val = Common.DataManager.GetSpTonerColorReplaceGreenFront();
    }
    internal static void ExportedFunc_SetSpTonerColorReplaceBlueFront(uint val)
    {
        Common.DataManager.SetSpTonerColorReplaceBlueFront(val);
    }
    internal unsafe static void ExportedFunc_GetSpTonerColorReplaceBlueFront(uint* val)
    {
        *val = Common.DataManager.GetSpTonerColorReplaceBlueFront();
    }
    internal static void ExportedFunc_SetSpTonerColorReplaceCyanFront(uint val)
    {
        Common.DataManager.SetSpTonerColorReplaceCyanFront(val);
    }
    internal unsafe static void ExportedFunc_GetSpTonerColorReplaceCyanFront(uint* val)
    {
        *val = Common.DataManager.GetSpTonerColorReplaceCyanFront();
    }
    internal static void ExportedFunc_SetSpTonerColorReplaceMagentaFront(uint val)
    {
        Common.DataManager.SetSpTonerColorReplaceMagentaFront(val);
    }
    internal unsafe static void ExportedFunc_GetSpTonerColorReplaceMagentaFront(uint* val)
    {
        *val = Common.DataManager.GetSpTonerColorReplaceMagentaFront();
    }
    internal static void ExportedFunc_SetSpTonerColorReplaceYellowFront(uint val)
    {
        Common.DataManager.SetSpTonerColorReplaceYellowFront(val);
    }
    internal unsafe static void ExportedFunc_GetSpTonerColorReplaceYellowFront(uint* val)
    {
        *val = Common.DataManager.GetSpTonerColorReplaceYellowFront();
    }
    internal static void ExportedFunc_SetSpTonerColorReplaceBlackFront(uint val)
    {
        Common.DataManager.SetSpTonerColorReplaceBlackFront(val);
    }
    internal unsafe static void ExportedFunc_GetSpTonerColorReplaceBlackFront(uint* val)
    {
        *val = Common.DataManager.GetSpTonerColorReplaceBlackFront();
    }
    internal static void ExportedFunc_SetSpTonerColorReplaceRedBack(uint val)
    {
        Common.DataManager.SetSpTonerColorReplaceRedBack(val);
    }
    internal unsafe static void ExportedFunc_GetSpTonerColorReplaceRedBack(uint* val)
    {
        *val = Common.DataManager.GetSpTonerColorReplaceRedBack();
    }
    internal static void ExportedFunc_SetSpTonerColorReplaceGreenBack(uint val)
    {
        Common.DataManager.SetSpTonerColorReplaceGreenBack(val);
    }
    internal unsafe static void ExportedFunc_GetSpTonerColorReplaceGreenBack(uint* val)
    {
        *val = Common.DataManager.GetSpTonerColorReplaceGreenBack();
    }
    internal static void ExportedFunc_SetSpTonerColorReplaceBlueBack(uint val)
    {
        Common.DataManager.SetSpTonerColorReplaceBlueBack(val);
    }
    internal unsafe static void ExportedFunc_GetSpTonerColorReplaceBlueBack(uint* val)
    {
        *val = Common.DataManager.GetSpTonerColorReplaceBlueBack();
    }
    internal static void ExportedFunc_SetSpTonerColorReplaceCyanBack(uint val)
    {
        Common.DataManager.SetSpTonerColorReplaceCyanBack(val);
    }
    internal unsafe static void ExportedFunc_GetSpTonerColorReplaceCyanBack(uint* val)
    {
        *val = Common.DataManager.GetSpTonerColorReplaceCyanBack();
    }
    internal static void ExportedFunc_SetSpTonerColorReplaceMagentaBack(uint val)
    {
        Common.DataManager.SetSpTonerColorReplaceMagentaBack(val);
    }
    internal unsafe static void ExportedFunc_GetSpTonerColorReplaceMagentaBack(uint* val)
    {
        *val = Common.DataManager.GetSpTonerColorReplaceMagentaBack();
    }
    internal static void ExportedFunc_SetSpTonerColorReplaceYellowBack(uint val)
    {
        Common.DataManager.SetSpTonerColorReplaceYellowBack(val);
    }
    internal unsafe static void ExportedFunc_GetSpTonerColorReplaceYellowBack(uint* val)
    {
        *val = Common.DataManager.GetSpTonerColorReplaceYellowBack();
    }
    internal static void ExportedFunc_SetSpTonerColorReplaceBlackBack(uint val)
    {
        Common.DataManager.SetSpTonerColorReplaceBlackBack(val);
    }
    internal unsafe static void ExportedFunc_GetSpTonerColorReplaceBlackBack(uint* val)
    {
        *val = Common.DataManager.GetSpTonerColorReplaceBlackBack();
    }
    /// <summary>
    /// The use mode is unsigned; each side's colour, density, overlay mode and pattern position
    /// follow as separate unsigned calls.
    /// </summary>
    internal static void ExportedFunc_SetSpTonerUseMode(uint val)
    {
        Common.DataManager.SetSpTonerUseMode(val);
    }
    internal unsafe static void ExportedFunc_GetSpTonerUseMode(uint* val)
    {
        *val = Common.DataManager.GetSpTonerUseMode();
    }
    internal static void ExportedFunc_SetSpTonerColorBack(uint val)
    {
        Common.DataManager.SetSpTonerColorBack(val);
    }
    internal unsafe static void ExportedFunc_GetSpTonerColorBack(uint* val)
    {
        *val = Common.DataManager.GetSpTonerColorBack();
    }
    internal static void ExportedFunc_SetSpTonerColorFront(uint val)
    {
        Common.DataManager.SetSpTonerColorFront(val);
    }
    internal unsafe static void ExportedFunc_GetSpTonerColorFront(uint* val)
    {
        *val = Common.DataManager.GetSpTonerColorFront();
    }
    internal static void ExportedFunc_SetSpTonerDensityLevelFront(uint val)
    {
        Common.DataManager.SetSpTonerDensityLevelFront(val);
    }
    internal unsafe static void ExportedFunc_GetSpTonerDensityLevelFront(uint* val)
    {
        *val = Common.DataManager.GetSpTonerDensityLevelFront();
    }
    internal static void ExportedFunc_SetSpTonerDensityLevelBack(uint val)
    {
        Common.DataManager.SetSpTonerDensityLevelBack(val);
    }
    internal unsafe static void ExportedFunc_GetSpTonerDensityLevelBack(uint* val)
    {
        *val = Common.DataManager.GetSpTonerDensityLevelBack();
    }
    internal static void ExportedFunc_SetSpTonerOverlayModeFront(uint val)
    {
        Common.DataManager.SetSpTonerOverlayModeFront(val);
    }
    internal unsafe static void ExportedFunc_GetSpTonerOverlayModeFront(uint* val)
    {
        *val = Common.DataManager.GetSpTonerOverlayModeFront();
    }
    internal static void ExportedFunc_SetSpTonerOverlayModeBack(uint val)
    {
        Common.DataManager.SetSpTonerOverlayModeBack(val);
    }
    internal unsafe static void ExportedFunc_GetSpTonerOverlayModeBack(uint* val)
    {
        *val = Common.DataManager.GetSpTonerOverlayModeBack();
    }
    internal static void ExportedFunc_SetSpTonerPatternPositionFront(uint val)
    {
        Common.DataManager.SetSpTonerPatternPositionFront(val);
    }
    internal unsafe static void ExportedFunc_GetSpTonerPatternPositionFront(uint* val)
    {
        *val = Common.DataManager.GetSpTonerPatternPositionFront();
    }
    internal static void ExportedFunc_SetSpTonerPatternPositionBack(uint val)
    {
        Common.DataManager.SetSpTonerPatternPositionBack(val);
    }
    internal unsafe static void ExportedFunc_GetSpTonerPatternPositionBack(uint* val)
    {
        *val = Common.DataManager.GetSpTonerPatternPositionBack();
    }
    /// <summary>
    /// The colour replace space is set per side as an unsigned value.
    /// </summary>
    internal static void ExportedFunc_SetSpTonerColorReplaceSpaceFront(uint val)
    {
        Common.DataManager.SetSpTonerColorReplaceSpaceFront(val);
    }
    internal unsafe static void ExportedFunc_GetSpTonerColorReplaceSpaceFront(uint* val)
    {
        *val = Common.DataManager.GetSpTonerColorReplaceSpaceFront();
    }
    internal static void ExportedFunc_SetSpTonerColorReplaceSpaceBack(uint val)
    {
        Common.DataManager.SetSpTonerColorReplaceSpaceBack(val);
    }
    internal unsafe static void ExportedFunc_GetSpTonerColorReplaceSpaceBack(uint* val)
    {
        *val = Common.DataManager.GetSpTonerColorReplaceSpaceBack();
    }
    internal static void ExportedFunc_SetImpositionSpTonerPatternPositionFront(uint val)
    {
        Common.DataManager.SetImpositionSpTonerPatternPositionFront(val);
    }
    internal unsafe static void ExportedFunc_GetImpositionSpTonerPatternPositionFront(uint* val)
    {
        *val = Common.DataManager.GetImpositionSpTonerPatternPositionFront();
    }
    internal static void ExportedFunc_SetImpositionSpTonerPatternPositionBack(uint val)
    {
        Common.DataManager.SetImpositionSpTonerPatternPositionBack(val);
    }
    internal unsafe static void ExportedFunc_GetImpositionSpTonerPatternPositionBack(uint* val)
    {
        *val = Common.DataManager.GetImpositionSpTonerPatternPositionBack();
    }
    /// <summary>
    /// Pattern names are text per side, with the usual null rule.
    /// </summary>
    internal unsafe static void ExportedFunc_SetSpTonerPatternNameFront(sbyte* str)
    {
        if (str != null)
        {
            string text = new string(str);
            Common.DataManager.SetSpTonerPatternNameFront(text);
        }
    }
    internal static void ExportedFunc_GetSpTonerPatternNameFront(sbyte* str)
    {
        StringToChar(Common.DataManager.GetSpTonerPatternNameFront(), str);
    }
    internal unsafe static void ExportedFunc_SetSpTonerPatternNameBack(sbyte* str)
    {
        if (str != null)
        {
            string text = new string(str);
            Common.DataManager.SetSpTonerPatternNameBack(text);
        }
    }
    internal static void ExportedFunc_GetSpTonerPatternNameBack(sbyte* str)
    {
        StringToChar(Common.DataManager.GetSpTonerPatternNameBack(), str);
    }
    internal unsafe static void ExportedFunc_SetSpTonerPlateReplaceSpotNameFront(sbyte* str)
    {
        if (str != null)
        {
            string text = new string(str);
            Common.DataManager.SetSpTonerPlateReplaceSpotNameFront(text);
        }
    }
    internal static void ExportedFunc_GetSpTonerPlateReplaceSpotNameFront(sbyte* str)
    {
        StringToChar(Common.DataManager.GetSpTonerPlateReplaceSpotNameFront(), str);
    }
    internal unsafe static void ExportedFunc_SetSpTonerPlateReplaceSpotNameBack(sbyte* str)
    {
        if (str != null)
        {
            string text = new string(str);
            Common.DataManager.SetSpTonerPlateReplaceSpotNameBack(text);
        }
    }
    internal static void ExportedFunc_GetSpTonerPlateReplaceSpotNameBack(sbyte* str)
    {
        StringToChar(Common.DataManager.GetSpTonerPlateReplaceSpotNameBack(), str);
    }
    internal unsafe static void ExportedFunc_SetImpositionSpTonerPatternNameFront(sbyte* str)
    {
        if (str != null)
        {
            string text = new string(str);
            Common.DataManager.SetImpositionSpTonerPatternNameFront(text);
        }
    }
    internal static void ExportedFunc_GetImpositionSpTonerPatternNameFront(sbyte* str)
    {
        StringToChar(Common.DataManager.GetImpositionSpTonerPatternNameFront(), str);
    }
    internal unsafe static void ExportedFunc_SetImpositionSpTonerPatternNameBack(sbyte* str)
    {
        if (str != null)
        {
            string text = new string(str);
            Common.DataManager.SetImpositionSpTonerPatternNameBack(text);
        }
    }
    internal static void ExportedFunc_GetImpositionSpTonerPatternNameBack(sbyte* str)
    {
        StringToChar(Common.DataManager.GetImpositionSpTonerPatternNameBack(), str);
    }
    /// <summary>
    /// Signed again, like the earlier special toner switches.
    /// </summary>
    internal static void ExportedFunc_SetSpTonerToSpotColor(int val)
    {
        Common.DataManager.SetSpTonerToSpotColor(val);
    }
    internal unsafe static void ExportedFunc_GetSpTonerToSpotColor(int* val)
    {
        *val = Common.DataManager.GetSpTonerToSpotColor();
    }
    internal static void ExportedFunc_SetSpTonerSharpness(int val)
    {
        Common.DataManager.SetSpTonerSharpness(val);
    }
    internal unsafe static void ExportedFunc_GetSpTonerSharpness(int* val)
    {
        *val = Common.DataManager.GetSpTonerSharpness();
    }
    internal static void ExportedFunc_SetSpTonerEdgeDensity(int val)
    {
        Common.DataManager.SetSpTonerEdgeDensity(val);
    }
    internal unsafe static void ExportedFunc_GetSpTonerEdgeDensity(int* val)
    {
        *val = Common.DataManager.GetSpTonerEdgeDensity();
    }
    internal static void ExportedFunc_SetSpTonerGradationCorrection(int val)
    {
        Common.DataManager.SetSpTonerGradationCorrection(val);
    }
    internal unsafe static void ExportedFunc_GetSpTonerGradationCorrection(int* val)
    {
        *val = Common.DataManager.GetSpTonerGradationCorrection();
    }
    internal static void ExportedFunc_SetSpTonerSpecifyColorFront(int val)
    {
        Common.DataManager.SetSpTonerSpecifyColorFront(val);
    }
    internal unsafe static void ExportedFunc_GetSpTonerSpecifyColorFront(int* val)
    {
        *val = Common.DataManager.GetSpTonerSpecifyColorFront();
    }
    internal static void ExportedFunc_SetSpTonerSpecifyColorBack(int val)
    {
        Common.DataManager.SetSpTonerSpecifyColorBack(val);
    }
    internal unsafe static void ExportedFunc_GetSpTonerSpecifyColorBack(int* val)
    {
        *val = Common.DataManager.GetSpTonerSpecifyColorBack();
    }
    internal static void ExportedFunc_SetSpTonerFmScreen(int val)
    {
        Common.DataManager.SetSpTonerFmScreen(val);
    }
    internal unsafe static void ExportedFunc_GetSpTonerFmScreen(int* val)
    {
        *val = Common.DataManager.GetSpTonerFmScreen();
    }
    /// <summary>
    /// Each side has a numeric calibration type and a calibration name as text.
    /// </summary>
    internal static void ExportedFunc_SetSpTonerCalibrationTypeFront(uint val)
    {
        Common.DataManager.SetSpTonerCalibrationTypeFront(val);
    }
    internal unsafe static void ExportedFunc_GetSpTonerCalibrationTypeFront(uint* val)
    {
        *val = Common.DataManager.GetSpTonerCalibrationTypeFront();
    }
    internal unsafe static void ExportedFunc_SetSpTonerCalibrationFront(sbyte* str)
    {
        if (str != null)
        {
            string text = new string(str);
            Common.DataManager.SetSpTonerCalibrationFront(text);
        }
    }
    internal static void ExportedFunc_GetSpTonerCalibrationFront(sbyte* str)
    {
        StringToChar(Common.DataManager.GetSpTonerCalibrationFront(), str);
    }
    internal static void ExportedFunc_SetSpTonerCalibrationTypeBack(uint val)
    {
        Common.DataManager.SetSpTonerCalibrationTypeBack(val);
    }
    internal unsafe static void ExportedFunc_GetSpTonerCalibrationTypeBack(uint* val)
    {
        *val = Common.DataManager.GetSpTonerCalibrationTypeBack();
    }
    internal unsafe static void ExportedFunc_SetSpTonerCalibrationBack(sbyte* str)
    {
        if (str != null)
        {
            string text = new string(str);
            Common.DataManager.SetSpTonerCalibrationBack(text);
        }
    }
    internal static void ExportedFunc_GetSpTonerCalibrationBack(sbyte* str)
    {
        StringToChar(Common.DataManager.GetSpTonerCalibrationBack(), str);
    }
    /// <summary>
    /// Each side has a numeric page range mode and a text page range.
    /// </summary>
    internal static void ExportedFunc_SetSpTonerPageRangeModeFront(uint val)
    {
        Common.DataManager.SetSpTonerPageRangeModeFront(val);
    }
    internal unsafe static void ExportedFunc_GetSpTonerPageRangeModeFront(uint* val)
    {
        *val = Common.DataManager.GetSpTonerPageRangeModeFront();
    }
    internal unsafe static void ExportedFunc_SetSpTonerPageRangeFront(sbyte* str)
    {
        if (str != null)
        {
            string text = new string(str);
            Common.DataManager.SetSpTonerPageRangeFront(text);
        }
    }
    internal static void ExportedFunc_GetSpTonerPageRangeFront(sbyte* str)
    {
        StringToChar(Common.DataManager.GetSpTonerPageRangeFront(), str);
    }
    internal static void ExportedFunc_SetSpTonerPageRangeModeBack(uint val)
    {
        Common.DataManager.SetSpTonerPageRangeModeBack(val);
    }
    internal unsafe static void ExportedFunc_GetSpTonerPageRangeModeBack(uint* val)
    {
        *val = Common.DataManager.GetSpTonerPageRangeModeBack();
    }
    internal unsafe static void ExportedFunc_SetSpTonerPageRangeBack(sbyte* str)
    {
        if (str != null)
        {
            string text = new string(str);
            Common.DataManager.SetSpTonerPageRangeBack(text);
        }
    }
    internal static void ExportedFunc_GetSpTonerPageRangeBack(sbyte* str)
    {
        StringToChar(Common.DataManager.GetSpTonerPageRangeBack(), str);
    }
    internal static void ExportedFunc_SetSpTonerPatternCompositeBack(int val)
    {
        Common.DataManager.SetSpTonerPatternCompositeBack(val);
    }
    internal unsafe static void ExportedFunc_GetSpTonerPatternCompositeBack(int* val)
    {
        *val = Common.DataManager.GetSpTonerPatternCompositeBack();
    }
    /// <summary>
    /// Signed switch, passed on unchanged.
    /// </summary>
    internal static void ExportedFunc_SetUseSpToner(int val)
    {
        Common.DataManager.SetUseSpToner(val);
    }
    internal unsafe static void ExportedFunc_GetUseSpToner(int* val)
    {
        *val = Common.DataManager.GetUseSpToner();
    }
    internal static void ExportedFunc_SetSpTonerOverlayObjectFront(uint val)
    {
        Common.DataManager.SetSpTonerOverlayObjectFront(val);
    }
    internal unsafe static void ExportedFunc_GetSpTonerOverlayObjectFront(uint* val)
    {
        *val = Common.DataManager.GetSpTonerOverlayObjectFront();
    }
    internal static void ExportedFunc_SetSpTonerOverlayObjectBack(uint val)
    {
        Common.DataManager.SetSpTonerOverlayObjectBack(val);
    }
    internal unsafe static void ExportedFunc_GetSpTonerOverlayObjectBack(uint* val)
    {
        *val = Common.DataManager.GetSpTonerOverlayObjectBack();
    }
    internal static void ExportedFunc_SetSpTonerOverlayDensityFront(uint val)
    {
        Common.DataManager.SetSpTonerOverlayDensityFront(val);
    }
    internal unsafe static void ExportedFunc_GetSpTonerOverlayDensityFront(uint* val)
    {
        *val = Common.DataManager.GetSpTonerOverlayDensityFront();
    }
    internal static void ExportedFunc_SetSpTonerOverlayDensityBack(uint val)
    {
        Common.DataManager.SetSpTonerOverlayDensityBack(val);
    }
    internal unsafe static void ExportedFunc_GetSpTonerOverlayDensityBack(uint* val)
    {
        *val = Common.DataManager.GetSpTonerOverlayDensityBack();
    }
    /// <summary>
    /// The sample print mode and its copy interval, sheet interval and sheet count are four
    /// independent unsigned values.
    /// </summary>
    internal static void ExportedFunc_SetSamplePrintMode(uint val)
    {
        Common.DataManager.SetSamplePrintMode(val);
    }
    internal unsafe static void ExportedFunc_GetSamplePrintMode(uint* val)
    {
        *val = Common.DataManager.GetSamplePrintMode();
    }
    internal static void ExportedFunc_SetSamplePrintCopyInterval(uint val)
    {
        Common.DataManager.SetSamplePrintCopyInterval(val);
    }
    internal unsafe static void ExportedFunc_GetSamplePrintCopyInterval(uint* val)
    {
        *val = Common.DataManager.GetSamplePrintCopyInterval();
    }
    internal static void ExportedFunc_SetSamplePrintSheetInterval(uint val)
    {
        Common.DataManager.SetSamplePrintSheetInterval(val);
    }
    internal unsafe static void ExportedFunc_GetSamplePrintSheetInterval(uint* val)
    {
        *val = Common.DataManager.GetSamplePrintSheetInterval();
    }
    internal static void ExportedFunc_SetSamplePrintSheetNum(uint val)
    {
        Common.DataManager.SetSamplePrintSheetNum(val);
    }
    internal unsafe static void ExportedFunc_GetSamplePrintSheetNum(uint* val)
    {
        *val = Common.DataManager.GetSamplePrintSheetNum();
    }
    /// <summary>
    /// Magnification as an unsigned value with no range check.
    /// </summary>
    internal static void ExportedFunc_SetMagnification(uint val)
    {
        Common.DataManager.SetMagnification(val);
    }
    internal unsafe static void ExportedFunc_GetMagnification(uint* val)
    {
        *val = Common.DataManager.GetMagnification();
    }
    /// <summary>
    /// Folder name text, forwarded only for a non-null pointer.
    /// </summary>
    internal unsafe static void ExportedFunc_SetFolderName(sbyte* str)
    {
        if (str != null)
        {
            string text = new string(str);
            Common.DataManager.SetFolderName(text);
        }
    }
    internal static void ExportedFunc_GetFolderName(sbyte* str)
    {
        StringToChar(Common.DataManager.GetFolderName(), str);
    }
    internal static void ExportedFunc_SetColorOutlineEmphasis(uint val)
    {
        Common.DataManager.SetColorOutlineEmphasis(val);
    }
    /// <summary>
    /// Tests val for null like the crease getters, unlike the getters around it.
    /// </summary>
    internal unsafe static void ExportedFunc_GetColorOutlineEmphasis(uint* val)
    {
        if (val != null)
        {
            *val = Common.DataManager.GetColorOutlineEmphasis();
        }
    }
    /// <summary>
    /// The backlight correction mode and level are separate unsigned settings.
    /// </summary>
    internal static void ExportedFunc_SetImageBacklightCorrectionMode(uint val)
    {
        Common.DataManager.SetImageBacklightCorrectionMode(val);
    }
    internal unsafe static void ExportedFunc_GetImageBacklightCorrectionMode(uint* val)
    {
        *val = Common.DataManager.GetImageBacklightCorrectionMode();
    }
    internal static void ExportedFunc_SetImageBacklightCorrectionLevel(uint val)
    {
        Common.DataManager.SetImageBacklightCorrectionLevel(val);
    }
    internal unsafe static void ExportedFunc_GetImageBacklightCorrectionLevel(uint* val)
    {
        *val = Common.DataManager.GetImageBacklightCorrectionLevel();
    }
    internal static void ExportedFunc_SetFormTransparentMode(uint val)
    {
        Common.DataManager.SetFormTransparentMode(val);
    }
    internal unsafe static void ExportedFunc_GetFormTransparentMode(uint* val)
    {
        *val = Common.DataManager.GetFormTransparentMode();
    }
    internal static void ExportedFunc_SetImpositionFormTransparentMode(uint val)
    {
        Common.DataManager.SetImpositionFormTransparentMode(val);
    }
    internal static void ExportedFunc_GetImpositionFormTransparentMode(uint* val)
    {
        *val = Common.DataManager.GetImpositionFormTransparentMode();
    }
    internal unsafe static void ExportedFunc_SetStapleMechanism(uint val)
    {
        Common.DataManager.SetStapleMechanism(val);
    }
    internal static void ExportedFunc_GetStapleMechanism(uint* val)
    {
        *val = Common.DataManager.GetStapleMechanism();
    }
    /// <summary>
    /// The pink-for-magenta mode and level are set per side as unsigned values.
    /// </summary>
    internal unsafe static void ExportedFunc_SetSpTonerPinkForMagentaModeFront(uint val)
    {
        Common.DataManager.SetSpTonerPinkForMagentaModeFront(val);
    }
    internal static void ExportedFunc_GetSpTonerPinkForMagentaModeFront(uint* val)
    {
        *val = Common.DataManager.GetSpTonerPinkForMagentaModeFront();
    }
    internal static void ExportedFunc_SetSpTonerPinkForMagentaLevelFront(uint val)
    {
        Common.DataManager.SetSpTonerPinkForMagentaLevelFront(val);
    }
    internal unsafe static void ExportedFunc_GetSpTonerPinkForMagentaLevelFront(uint* val)
    {
        *val = Common.DataManager.GetSpTonerPinkForMagentaLevelFront();
    }
    internal static void ExportedFunc_SetSpTonerPinkForMagentaModeBack(uint val)
    {
        Common.DataManager.SetSpTonerPinkForMagentaModeBack(val);
    }
    internal unsafe static void ExportedFunc_GetSpTonerPinkForMagentaModeBack(uint* val)
    {
        *val = Common.DataManager.GetSpTonerPinkForMagentaModeBack();
    }
    internal static void ExportedFunc_SetSpTonerPinkForMagentaLevelBack(uint val)
    {
        Common.DataManager.SetSpTonerPinkForMagentaLevelBack(val);
    }
    internal unsafe static void ExportedFunc_GetSpTonerPinkForMagentaLevelBack(uint* val)
    {
        *val = Common.DataManager.GetSpTonerPinkForMagentaLevelBack();
    }
    internal static void ExportedFunc_SetSpTonerInvertDensityFront(uint val)
    {
        Common.DataManager.SetSpTonerInvertDensityFront(val);
    }
    internal unsafe static void ExportedFunc_GetSpTonerInvertDensityFront(uint* val)
    {
        *val = Common.DataManager.GetSpTonerInvertDensityFront();
    }
    internal static void ExportedFunc_SetSpTonerInvertDensityBack(uint val)
    {
        Common.DataManager.SetSpTonerInvertDensityBack(val);
    }
    internal unsafe static void ExportedFunc_GetSpTonerInvertDensityBack(uint* val)
    {
        *val = Common.DataManager.GetSpTonerInvertDensityBack();
    }
    internal static void ExportedFunc_SetSpTonerRgbColorCorrection(uint val)
    {
        Common.DataManager.SetSpTonerRgbColorCorrection(val);
    }
    internal unsafe static void ExportedFunc_GetSpTonerRgbColorCorrection(uint* val)
    {
        *val = Common.DataManager.GetSpTonerRgbColorCorrection();
    }
    /// <summary>
    /// Cache mode as an unsigned value, passed through unchanged.
    /// </summary>
    internal static void ExportedFunc_SetXObjectCacheMode(uint val)
    {
        Common.DataManager.SetXObjectCacheMode(val);
    }
    internal unsafe static void ExportedFunc_GetXObjectCacheMode(uint* val)
    {
        *val = Common.DataManager.GetXObjectCacheMode();
    }
    internal static void ExportedFunc_SetImageComposeDividedImage(uint val)
    {
        Common.DataManager.SetImageComposeDividedImage(val);
    }
    internal unsafe static void ExportedFunc_GetImageComposeDividedImage(uint* val)
    {
        *val = Common.DataManager.GetImageComposeDividedImage();
    }
    internal static void ExportedFunc_SetImageComposeAppDividedImage(uint val)
    {
        Common.DataManager.SetImageComposeAppDividedImage(val);
    }
    internal unsafe static void ExportedFunc_GetImageComposeAppDividedImage(uint* val)
    {
        *val = Common.DataManager.GetImageComposeAppDividedImage();
    }
    /// <summary>
    /// The copy number memo and its position are separate unsigned values.
    /// </summary>
    internal static void ExportedFunc_SetCopyNumberMemo(uint val)
    {
        Common.DataManager.SetCopyNumberMemo(val);
    }
    internal unsafe static void ExportedFunc_GetCopyNumberMemo(uint* val)
    {
        *val = Common.DataManager.GetCopyNumberMemo();
    }
    internal static void ExportedFunc_SetCopyNumberMemoPosition(uint val)
    {
        Common.DataManager.SetCopyNumberMemoPosition(val);
    }
    internal unsafe static void ExportedFunc_GetCopyNumberMemoPosition(uint* val)
    {
        *val = Common.DataManager.GetCopyNumberMemoPosition();
    }
    internal static void ExportedFunc_SetTransparencyFlatteningLevel(uint val)
    {
        Common.DataManager.SetTransparencyFlatteningLevel(val);
    }
    internal unsafe static void ExportedFunc_GetTransparencyFlatteningLevel(uint* val)
    {
        *val = Common.DataManager.GetTransparencyFlatteningLevel();
    }
    internal static void ExportedFunc_SetBlackTextExpansion(uint val)
    {
        Common.DataManager.SetBlackTextExpansion(val);
    }
    internal unsafe static void ExportedFunc_GetBlackTextExpansion(uint* val)
    {
        *val = Common.DataManager.GetBlackTextExpansion();
    }
    internal static void ExportedFunc_SetPreflight(uint val)
    {
        Common.DataManager.SetPreflight(val);
    }
    internal unsafe static void ExportedFunc_GetPreflight(uint* val)
    {
        *val = Common.DataManager.GetPreflight();
    }
    internal static void ExportedFunc_SetSaveFileDpi(uint val)
    {
        Common.DataManager.SetSaveFileDpi(val);
    }
    internal unsafe static void ExportedFunc_GetSaveFileDpi(uint* val)
    {
        *val = Common.DataManager.GetSaveFileDpi();
    }
    /// <summary>
    /// The booklet cover mode and the front and back print targets are three independent unsigned
    /// settings.
    /// </summary>
    internal static void ExportedFunc_SetBookletCoverPrintMode(uint val)
    {
        Common.DataManager.SetBookletCoverPrintMode(val);
    }
    internal unsafe static void ExportedFunc_GetBookletCoverPrintMode(uint* val)
    {
        *val = Common.DataManager.GetBookletCoverPrintMode();
    }
    internal static void ExportedFunc_SetFrontBookletCoverPrintTarget(uint val)
    {
        Common.DataManager.SetFrontBookletCoverPrintTarget(val);
    }
    internal unsafe static void ExportedFunc_GetFrontBookletCoverPrintTarget(uint* val)
    {
        *val = Common.DataManager.GetFrontBookletCoverPrintTarget();
    }
    internal static void ExportedFunc_SetBackBookletCoverPrintTarget(uint val)
    {
        Common.DataManager.SetBackBookletCoverPrintTarget(val);
    }
    internal unsafe static void ExportedFunc_GetBackBookletCoverPrintTarget(uint* val)
    {
        *val = Common.DataManager.GetBackBookletCoverPrintTarget();
    }
    internal static void ExportedFunc_SetBlockingMeasureMode(uint val)
    {
        Common.DataManager.SetBlockingMeasureMode(val);
    }
    internal unsafe static void ExportedFunc_GetBlockingMeasureMode(uint* val)
    {
        *val = Common.DataManager.GetBlockingMeasureMode();
    }
    /// <summary>
    /// Last of the setters; like the others, it forwards the value without checking its range.
    /// </summary>
    internal static void ExportedFunc_SetBlockingMeasureLevel(uint val)
    {
        Common.DataManager.SetBlockingMeasureLevel(val);
    }
    internal unsafe static void ExportedFunc_GetBlockingMeasureLevel(uint* val)
    {
        *val = Common.DataManager.GetBlockingMeasureLevel();
    }

    /// <summary>
    /// Never returns normally. It wraps the exception that stopped loading and the one that failed
    /// during cleanup into a single ModuleLoadExceptionHandlerException, so neither is lost.
    /// nestedException may be null when cleanup threw something that is not an Exception.
    /// </summary>
    internal static void ThrowNestedModuleLoadException(Exception innerException, Exception nestedException)
    {
        throw new ModuleLoadExceptionHandlerException("A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n", innerException, nestedException);
    }

    /// <summary>
    /// Always throws a ModuleLoadException that carries only the message.
    /// </summary>
    internal static void ThrowModuleLoadException(string errorMessage)
    {
        throw new ModuleLoadException(errorMessage);
    }

    /// <summary>
    /// Always throws. InitializeLanguageSupport calls this with the text last stored on its
    /// LanguageSupport and the exception that ended loading, or null for a throw that is not an
    /// Exception.
    /// </summary>
    internal static void ThrowModuleLoadException(string errorMessage, Exception innerException)
    {
        throw new ModuleLoadException(errorMessage, innerException);
    }

    /// <summary>
    /// InitializeUninitializer registers DomainUnload through this, so unload handling relies on
    /// ModuleUninitializer raising its handlers.
    /// </summary>
    internal static void RegisterModuleUninitializer(EventHandler handler)
    {
        ModuleUninitializer._ModuleUninitializer.AddHandler(handler);
    }

    /// <summary>
    /// Reads a native GUID field by field: a uint at offset 0, ushorts at 4 and 6, then eight
    /// single bytes at offsets 8 to 15. This matches the parameter order of the Guid constructor.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe Guid ToGuid(_GUID * guid)
    {
        // Fields are read in the machine's own byte order, so no swapping is needed. On a
        // little-endian machine, bytes 01 00 00 00 at offset 0 give a first field of 1.
        Guid result = new Guid(*(uint*)guid, *(ushort*)((byte*)guid + 4), *(ushort*)((byte*)guid + 6), *((byte*)guid + 8), *((byte*)guid + 9), *((byte*)guid + 10), *((byte*)guid + 11), *((byte*)guid + 12), *((byte*)guid + 13), *((byte*)guid + 14), *((byte*)guid + 15));
        return result;
    }

    /// <summary>
    /// True only when __scrt_native_dllmain_reason is above 1: the values 2 and 3 give true, and 0
    /// and 1 give false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool __scrt_is_safe_for_managed_code()
    {
        return (int)((__scrt_native_dllmain_reason > 1U) ? 1 : 0) != 0;
    }

    /// <summary>
    /// Returns 0 and touches no module state; its int(void*) shape is the same as
    /// NativeExitCallback's.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe int DoNothing(void * cookie)
    {
        // The boxed constant is a new object that nothing else references, so this call keeps
        // nothing of the module alive.
        GC.KeepAlive(2147483647);
        return 0;
    }

    /// <summary>
    /// Combines dc, dd, bm, bt and the native startup state into one answer; the worked cases are
    /// below.
    /// </summary>
    [SecuritySafeCritical]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool NeedsNativeInitialization()
    {
        bool result;
        // && binds before ||, so this reads (dc() && !bm) || (dd() && !bt && state ==
        // uninitialized). Example: dc() true and bm false give true without evaluating the rest.
        // With bm true, the result needs dd() true, bt false and the startup state still
        // uninitialized.
        if (dc() && !bm || dd() && !bt && __scrt_native_startup_state.uninitialized == __scrt_current_native_startup_state)
        {
            result = true;
        }
        else
        {
            result = false;
        }
        // The byte round trip turns result into 0 or 1 and back, which gives the same bool;
        // [return: MarshalAs(U1)] then hands native callers a single byte.
        return (byte)((!result) ? 0 : 1) != 0;
    }

    /// <summary>
    /// Reports bk, not the int field initialized that DomainUnload checks.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool GetInitializedFlag()
    {
        return bk;
    }

    /// <summary>
    /// Once this is 0, DomainUnload skips all its work until something sets initialized again.
    /// </summary>
    internal static void ResetInitialized()
    {
        initialized = 0;
    }

    /// <summary>
    /// Reopens the DomainUnload latch, so a later unload notification runs the exit work again.
    /// </summary>
    internal static void ResetUninitialized()
    {
        uninitialized = 0;
    }

    /// <summary>
    /// Clears the default-domain flag back to false.
    /// </summary>
    internal static void ResetDefaultDomainFlag()
    {
        isDefaultDomain = false;
    }

    /// <summary>
    /// The progress reset methods each return one Progress field to NotStarted and change nothing
    /// else.
    /// </summary>
    internal static void ResetPerAppDomainProgress()
    {
        perAppDomainProgress = Progress.NotStarted;
    }

    internal static void ResetPerProcessProgress()
    {
        perProcessProgress = Progress.NotStarted;
    }

    internal static void ResetVtablesProgress()
    {
        vtablesProgress = Progress.NotStarted;
    }

    internal static void ResetNativeProgress()
    {
        nativeProgress = Progress.NotStarted;
    }

    /// <summary>
    /// Stores the failure text first. If dg throws and the failure reaches
    /// InitializeLanguageSupport, this text is the last stored on ls and becomes the
    /// ModuleLoadException message.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe void InitializeDefaultAppDomain(LanguageSupport * ls)
    {
        // ls is reinterpreted as v*, whose first int holds the GCHandle that
        // ConstructLanguageSupport created.
        SetHandleString((v*)ls, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
        dg();
    }

    /// <summary>
    /// Stores its own failure text, then subscribes DomainUnload to module unload events.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void InitializeUninitializer(LanguageSupport * ls)
    {
        SetHandleString((v*)ls, "The C++ module failed to load during registration for the unload events.\n");
        RegisterModuleUninitializer(new EventHandler(DomainUnload));
    }

    /// <summary>
    /// Shared by DomainUnload and Cleanup, which both run it before deciding whether to call dz.
    /// </summary>
    [SecurityCritical]
    internal static void RunAppExitCallbacks()
    {
        _app_exit_callback();
    }

    /// <summary>
    /// Runs _exit_callback and then clears bm and bt; bq decides whether the C runtime's exit
    /// processing also runs.
    /// </summary>
    [SecurityCritical]
    internal static unsafe int NativeExitCallback(void * cookie)
    {
        _exit_callback();
        // With bm false, the first half of NeedsNativeInitialization depends on dc() alone.
        bm = false;
        // The C runtime exit work and the startup state reset happen only while bq is set, and bq
        // is cleared afterwards, so a second call skips _cexit.
        if (bq)
        {
            _cexit();
            // Resetting the state to uninitialized, together with bt = false below, lets the
            // second half of NeedsNativeInitialization report true again when dd() holds.
            __scrt_current_native_startup_state = __scrt_native_startup_state.uninitialized;
            bq = false;
        }
        bt = false;
        return 0;
    }

    /// <summary>
    /// Handles an unload notification. The exit callbacks run only if initialized is nonzero and
    /// this caller is the first to flip uninitialized from 0 to 1.
    /// </summary>
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [PrePrepareMethod]
    [SecurityCritical]
    internal static void DomainUnload(object A_0, EventArgs A_1)
    {
        // Exchange returns the old value, so only one of several concurrent callers sees 0.
        // initialized is tested first, so a module that never set it does nothing and leaves the
        // latch at 0.
        if (initialized != 0 && Interlocked.Exchange(ref uninitialized, 1) == 0)
        {
            // The decrement happens before the callbacks run, and only the caller that brings bn
            // to 0 runs dz. Example: bn at 2 drops to 1 and skips dz; the next unload takes it to
            // 0 and runs dz after its callbacks.
            bool flag = Interlocked.Decrement(ref bn) == 0;
            RunAppExitCallbacks();
            if (flag)
            {
                dz();
            }
        }
    }

    /// <summary>
    /// Undoes the bn increment that InitializeLanguageSupport made after a failed load, using the
    /// same order of steps as DomainUnload but without its latch.
    /// </summary>
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void Cleanup(LanguageSupport * ls, Exception innerException)
    {
        try
        {
            // Follows the same rule as DomainUnload: decrement first, callbacks next, and dz only
            // for the caller that reached 0.
            bool flag = Interlocked.Decrement(ref bn) == 0;
            RunAppExitCallbacks();
            if (flag)
            {
                dz();
            }
        }
        catch (Exception nestedException)
        {
            // A failure during cleanup is reported together with the failure that caused the
            // cleanup, instead of replacing it.
            ThrowNestedModuleLoadException(innerException, nestedException);
        }
        catch
        {
            // Throws that are not Exception objects still produce the combined exception, with
            // null as the nested part.
            ThrowNestedModuleLoadException(innerException, null);
        }
    }

    /// <summary>
    /// Must run before any get, set or free of the handle string on ls. It fills the first int of
    /// ls with a fresh GCHandle whose target starts out null.
    /// </summary>
    [SecurityCritical]
    internal static unsafe LanguageSupport * ConstructLanguageSupport(LanguageSupport * ls)
    {
        AllocateHandle((v*)ls);
        return ls;
    }

    /// <summary>
    /// Frees the handle and zeroes the slot, so ls must not be used for handle text afterwards.
    /// </summary>
    [SecurityCritical]
    internal static unsafe void DestroyLanguageSupport(LanguageSupport * ls)
    {
        FreeHandle((v*)ls);
    }

    /// <summary>
    /// Loads the module inside a constrained region: it records a default failure text, counts this
    /// load in bn and then runs dw. On any failure it undoes the count through Cleanup, if the
    /// count was taken, and throws ModuleLoadException with the text last stored on ls.
    /// </summary>
    [SecurityCritical]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [DebuggerStepThrough]
    internal static unsafe void InitializeLanguageSupport(LanguageSupport * ls)
    {
        // Tracks whether bn was incremented, so Cleanup runs only when there is an increment to
        // undo.
        bool flag1 = false;
        // Prepares the constrained region in advance, so its catch and finally code is compiled
        // before it is needed.
        RuntimeHelpers.PrepareConstrainedRegions();
        try
        {
            SetHandleString((v*)ls, "The C++ module failed to load.\n");
            RuntimeHelpers.PrepareConstrainedRegions();
            // The empty try exists so that the increment and the flag sit in a finally block,
            // which a thread abort cannot interrupt midway. The increment and flag1 = true
            // therefore happen together or not at all.
            try
            {
            }
            finally
            {
                Interlocked.Increment(ref bn);
                flag1 = true;
            }
            // dw runs after the count is taken, so any failure inside it reaches the catch blocks
            // with flag1 true.
            dw(ls);
        }
        catch (Exception nestedException)
        {
            if (flag1)
            {
                // If Cleanup itself fails, it throws a nested exception, and that exception leaves
                // this method instead of the one below.
                Cleanup(ls, nestedException);
            }
            // GetHandleString returns whatever text was stored last, so any more specific message
            // stored on ls during dw replaces the default one.
            ThrowModuleLoadException(GetHandleString((v*)ls), nestedException);
        }
        catch
        {
            // Covers throws that are not Exception objects; the same steps run with null as the
            // inner exception.
            if (flag1)
            {
                Cleanup(ls, null);
            }
            ThrowModuleLoadException(GetHandleString((v*)ls), null);
        }
    }

    /// <summary>
    /// Reads the handle stored as an int in the first four bytes of data and returns its target as
    /// a string. The slot must hold a live handle from AllocateHandle.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe string GetHandleString(v * data)
    {
        IntPtr ptr = new IntPtr(*((int*)data));
        GCHandle gcHandle = (GCHandle)ptr;
        return (string)gcHandle.Target;
    }

    /// <summary>
    /// Replaces the handle's target in place. The handle value in data stays the same, so earlier
    /// copies of it see the new text. Returns data so calls can be chained.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe v * SetHandleString(v * data, string str)
    {
        IntPtr ptr = new IntPtr(*((int*)data));
        GCHandle gcHandle = (GCHandle)ptr;
        gcHandle.Target = str;
        return data;
    }

    /// <summary>
    /// After freeing, the slot is set to 0, so a later read finds no live handle.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void FreeHandle(v * data)
    {
        IntPtr ptr = new IntPtr(*((int*)data));
        GCHandle gcHandle = (GCHandle)ptr;
        gcHandle.Free();
        *((int*)data) = 0;
    }

    /// <summary>
    /// Allocates a normal GCHandle with a null target and stores its value in the first four bytes
    /// of data.
    /// </summary>
    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal static unsafe v * AllocateHandle(v * data)
    {
        IntPtr intPtr = (IntPtr)GCHandle.Alloc(null);
        *((int*)data) = intPtr.ToInt32();
        return data;
    }

    /// <summary>
    /// Returns the lock's GCHandle boxed as a ValueType, or null when lockHandle is null.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe ValueType GetLockHandle()
    {
        if (lockHandle != null)
        {
            IntPtr intPtr = new IntPtr(lockHandle);
            GCHandle gcHandle = GCHandle.FromIntPtr(intPtr);
            return (ValueType)gcHandle;
        }
        return null;
    }

    /// <summary>
    /// Clears lockHandle, so GetLockHandle returns null until it is set again, then passes the new
    /// object to el.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void SetLockObject(object value)
    {
        lockHandle = null;
        el(value);
    }

    /// <summary>
    /// True when em() returns a non-null object, which is the same object EnterLock and ExitLock
    /// use as their monitor.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsLockInitialized()
    {
        bool result;
        if (em() != null)
        {
            result = true;
        }
        else
        {
            result = false;
        }
        return (byte)((!result) ? 0 : 1) != 0;
    }

    /// <summary>
    /// Creates a lock object on first use and counts one more reference. Example: with no lock yet,
    /// the first call creates one and leaves lockRefCount at 1; a second call finds the lock and
    /// raises the count to 2.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static void AddLockReference()
    {
        if (!IsLockInitialized())
        {
            // A new lock object always starts a fresh count, so any earlier count is dropped.
            SetLockObject(new object());
            lockRefCount = 0;
        }
        int num = lockRefCount + 1;
        lockRefCount = num;
    }

    /// <summary>
    /// Drops one reference and calls en when the count reaches 0. Example: after two InitializeLock
    /// calls the count is 2; the first ReleaseLock leaves 1, and the second reaches 0 and calls en.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static void RemoveLockReference()
    {
        int num = lockRefCount - 1;
        lockRefCount = num;
        if (lockRefCount == 0)
        {
            en();
        }
    }

    /// <summary>
    /// Blocks until the monitor returned by em() is free. Unlike TryEnterLock, it does not check
    /// that a lock object exists.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static void EnterLock()
    {
        Monitor.Enter(em());
    }

    /// <summary>
    /// Must run on the thread that entered, because Monitor.Exit throws
    /// SynchronizationLockException otherwise.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static void ExitLock()
    {
        Monitor.Exit(em());
    }

    /// <summary>
    /// Enters the lock only if a lock object exists, and reports whether it did. When it returns
    /// true, the caller owes one ExitLock or TryExitLock.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool TryEnterLock()
    {
        bool result = false;
        if (IsLockInitialized())
        {
            EnterLock();
            result = true;
        }
        return result;
    }

    /// <summary>
    /// Mirror of TryEnterLock: it returns false without doing anything when no lock object exists.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool TryExitLock()
    {
        bool result = false;
        if (IsLockInitialized())
        {
            ExitLock();
            result = true;
        }
        return result;
    }

    /// <summary>
    /// Adds one reference, creating the lock object if needed, then reports whether a lock object
    /// now exists. Each such call is matched by one ReleaseLock.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool InitializeLock()
    {
        AddLockReference();
        return IsLockInitialized();
    }

    /// <summary>
    /// Gives back the reference that InitializeLock took.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static void ReleaseLock()
    {
        RemoveLockReference();
    }

    /// <summary>
    /// Takes a lock reference. If a lock object exists afterwards, it allocates a 128-byte block,
    /// encodes its address, stores it in both ce and ci and puts 32 in cf. Returns 1 on that path
    /// and 0 otherwise, unlike _initatexit_app_domain, which always returns 1.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe int _initatexit_m()
    {
        bool flag1 = true;
        int num1 = 0;
        // Comparing with flag1, which is true, is the same as testing the result directly.
        if (InitializeLock() == flag1)
        {
            // Marshal.AllocHGlobal throws OutOfMemoryException instead of returning null, so no
            // null test follows.
            IntPtr intPtr1 = Marshal.AllocHGlobal(128);
            ce = (delegate*<void>*)EncodePointer((void*)intPtr1);
            ci = ce;
            // 32 entries of 4 bytes fill the 128 bytes allocated above.
            cf = 32U;
            num1 = 1;
        }
        return num1;
    }

    /// <summary>
    /// Follows the same steps as _initatexit_m for the app-domain list: begin and end get the same
    /// encoded block address, and the size is set to 32. It returns 1 even when InitializeLock
    /// fails, in which case the three fields are left untouched.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe int _initatexit_app_domain()
    {
        bool flag1 = true;
        if (InitializeLock() == flag1)
        {
            IntPtr intPtr1 = Marshal.AllocHGlobal(128);
            __onexitbegin_app_domain = (delegate*<void>*)EncodePointer((void*)intPtr1);
            __onexitend_app_domain = __onexitbegin_app_domain;
            __exit_list_size_app_domain = 32U;
        }
        return 1;
    }

    /// <summary>
    /// Filter for native exceptions. It lets every exception whose code differs from the fixed
    /// value pass by returning 0. For a matching exception, it records the exception record and
    /// context with the C++ runtime and then calls terminate.
    /// </summary>
    [SecurityPermission(SecurityAction.Assert, UnmanagedCode = true)]
    [SecurityCritical]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    internal static unsafe int ExceptionFilter(_EXCEPTION_POINTERS* pExPtrs)
    {
        // The first pointer in the exception-pointers record is the exception record, and the
        // first int of that record is the exception code.
        EHExceptionRecord* record = *(EHExceptionRecord**)pExPtrs;
        if (*(int*)record != -529697949)
        {
            // Returning 0 tells the system to keep searching for another handler.
            return 0;
        }
        *__current_exception() = record;
        *__current_exception_context() = ((void**)pExPtrs)[1];
        // terminate does not return under the C++ library's rules; the return below only satisfies
        // the signature.
        terminate();
        return 0;
    }

    /// <summary>
    /// Handle of the module that contains ThisModule; ResolveMethodPointer uses it to look up
    /// method tokens.
    /// </summary>
    [DebuggerStepThrough]
    internal static ModuleHandle GetThisModuleHandle()
    {
        return typeof(ThisModule).Module.ModuleHandle;
    }

    /// <summary>
    /// Treats the pointer value as a metadata token, resolves it to a method in this module and
    /// returns that method's native entry point.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe delegate*<void*> ResolveMethodPointer(delegate*<void*> methodToken)
    {
        // The int cast keeps the low 32 bits, which is where the whole token is held.
        return (delegate*<void*>)GetThisModuleHandle().ResolveMethodHandle((int)methodToken).GetFunctionPointer().ToPointer();
    }
}

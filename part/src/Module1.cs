using System;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security;
/// <summary>
/// Holds module-wide static state and the native entry points that the rest of the layer calls.
/// Every static field is marked FixedAddressValueType, so each one stays at one address for the
/// life of the AppDomain. Native code may therefore keep a pointer to it across garbage
/// collections.
/// </summary>
internal partial class Module1
{
    /// <summary>
    /// Kept at a fixed address so a native pointer to this progress state stays valid while managed
    /// code runs and the collector moves objects.
    /// </summary>
    [FixedAddressValueType]
    internal static g.Progress.State pendingProgressState;

    [FixedAddressValueType]
    internal static bool progressFlag;

    /// <summary>
    /// Like the other progress states, this field must not lose FixedAddressValueType. Any pointer
    /// already handed to native code would then point at stale memory after a collection.
    /// </summary>
    [FixedAddressValueType]
    internal static g.Progress.State savedProgressState;

    [FixedAddressValueType]
    internal static g.Progress.State restoredProgressState;

    /// <summary>
    /// Counter and limit are plain ints with no locking of their own. Callers on several threads
    /// must give them their own synchronization.
    /// </summary>
    [FixedAddressValueType]
    internal static int progressCounter;

    [FixedAddressValueType]
    internal static int progressLimit;

    [FixedAddressValueType]
    internal static g.Progress.State currentProgressState;

    /// <summary>
    /// Entry count of the per-domain exit table that the next two pointers bound. It must agree
    /// with the distance between begin and end, or a walk over the table reads past its end.
    /// </summary>
    [FixedAddressValueType]
    internal static ulong __exit_list_size_app_domain;

    /// <summary>
    /// Begin and end must point into the same allocation, with begin at or before end. When the
    /// table is empty, both are equal.
    /// </summary>
    [FixedAddressValueType]
    internal unsafe static delegate*<void>* __onexitbegin_app_domain;

    [FixedAddressValueType]
    internal unsafe static delegate*<void>* __onexitend_app_domain;

    /// <summary>
    /// The id and the pointer below form one record. Code that updates one without the other leaves
    /// them out of step.
    /// </summary>
    [FixedAddressValueType]
    internal static int threadPointerId;

    [FixedAddressValueType]
    internal unsafe static void* threadPointer;

    /// <summary>
    /// The ReliabilityContract with Cer.Success lets this call appear inside a constrained
    /// execution region. Decoding a value only gives the original pointer back within the same
    /// process that encoded it, so encoded values must never be stored outside the process.
    /// </summary>
    [DllImport("KERNEL32.dll")]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [SuppressUnmanagedCodeSecurity]
    [SecurityCritical]
    public unsafe static extern void* DecodePointer(void* Ptr);

    /// <summary>
    /// Inverse of DecodePointer: Decode(Encode(p)) == p within one process. The encoded form is not
    /// a usable address and must never be dereferenced.
    /// </summary>
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [DllImport("KERNEL32.dll")]
    [SuppressUnmanagedCodeSecurity]
    [SecurityCritical]
    public unsafe static extern void* EncodePointer(void* Ptr);

    /// <summary>
    /// MarshalAs U1 makes the runtime read a one-byte native bool. Without it the default four-byte
    /// BOOL marshaling would take in three extra bytes and could turn false into true.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool lde(std.ios_base* p0);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("StormInspect", EntryPoint = "ldf", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int GetIosFlags(std.ios_base* p0);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("StormInspect", EntryPoint = "ldg", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe long GetIosWidth(std.ios_base* p0);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("StormInspect", EntryPoint = "ldg", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe long SetIosWidth(std.ios_base* p0, long p1);

    /// <summary>
    /// The trailing bool is marshaled as one byte for the same reason as above. Removing the
    /// attribute would push a four-byte value where the native side expects one.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ldh(std.bk* p0, int p1, [MarshalAs(UnmanagedType.U1)] bool p2);

    [DllImport("StormInspect", EntryPoint = "ldi", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.bj* GetStreamBuffer(std.bk* p0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    internal static extern unsafe sbyte* ldj(std.bj* p0);

    [SuppressUnmanagedCodeSecurity]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe sbyte* ldk(std.bj* p0);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte* ldl(std.bj* p0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    internal static extern unsafe sbyte* ldm(std.bj* p0);

    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe std.be* ldn(std.bk* p0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    internal static extern unsafe std.be* ldo(std.be* p0);

    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int ldp(std.bj* p0, sbyte p1);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    internal static extern unsafe void ldq(std.be* p0);

    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe long ldr(std.bj* p0, sbyte* p1, long p2);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [DllImport("StormInspect", EntryPoint = "lds", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    internal static extern unsafe sbyte ReadStreamChar(std.bk* p0);

    /// <summary>
    /// Memory from the "new" entry point must be released through delete, not Free or
    /// FreeRawMemory. Mixing allocators corrupts the heap.
    /// </summary>
    [DllImport("StormInspect", EntryPoint = "new", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* AllocateMemory(ulong p0);

    [SuppressUnmanagedCodeSecurity]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void ldt(std.bc* p0, log4cplus.Hierarchy* p1, uint p2);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("StormInspect", EntryPoint = "ldu", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    internal static extern void ReleaseLogHierarchy();

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("StormInspect", EntryPoint = "ldv", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe log4cplus.Hierarchy* CreateLogHierarchy();

    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe log4cplus.Logger* ldw(log4cplus.Logger* p0);

    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ldx(log4cplus.Logger* p0);

    /// <summary>
    /// All four flags are passed as one-byte bools. Their order must match the native signature
    /// exactly, because the marshaler checks nothing beyond the size of each argument.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe log4cplus.TTCCLayout* ldy(log4cplus.TTCCLayout* p0, [MarshalAs(UnmanagedType.U1)] bool p1, [MarshalAs(UnmanagedType.U1)] bool p2, [MarshalAs(UnmanagedType.U1)] bool p3, [MarshalAs(UnmanagedType.U1)] bool p4);

    /// <summary>
    /// The two bool flags are one byte each. Their position between the ints matters for the Cdecl
    /// stack layout.
    /// </summary>
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe log4cplus.RollingFileAppender* ldz(log4cplus.RollingFileAppender* p0, std.bc* p1, int p2, int p3, [MarshalAs(UnmanagedType.U1)] bool p4, [MarshalAs(UnmanagedType.U1)] bool p5, int p6);

    /// <summary>
    /// Each AddRefSharedObject must be matched by exactly one ReleaseSharedObject on the same
    /// object. An extra release can free it while it is still in use.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [DllImport("StormInspect", EntryPoint = "lea", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    internal static extern unsafe void AddRefSharedObject(log4cplus.helpers.SharedObject* p0);

    [DllImport("StormInspect", EntryPoint = "leb", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void ReleaseSharedObject(log4cplus.helpers.SharedObject* p0);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("StormInspect", EntryPoint = "lec", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe log4cplus.helpers.LogLog* CreateLogLog();

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void led(log4cplus.helpers.LogLog* p0, [MarshalAs(UnmanagedType.U1)] bool p1);

    [SuppressUnmanagedCodeSecurity]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern int __CxxQueryExceptionSize();

    /// <summary>
    /// Register and unregister of a C++ exception object come in pairs. A registered object that is
    /// never unregistered stays alive past its handler.
    /// </summary>
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int __CxxDetectRethrow(void* p0);

    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void _CxxThrowException(void* p0, _s__ThrowInfo* p1);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    internal static extern unsafe void __CxxUnregisterExceptionObject(void* p0, int p1);

    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void delete(void* p0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    internal static extern unsafe int __CxxExceptionFilter(void* p0, void* p1, int p2, void* p3);

    [DllImport("StormInspect", EntryPoint = "lee", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void FreeRawMemory(void* p0);

    /// <summary>
    /// The int returned here is the value to hand back to __CxxUnregisterExceptionObject for the
    /// same object.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe int __CxxRegisterExceptionObject(void* p0, void* p1);

    /// <summary>
    /// memmove allows the source and destination ranges to overlap. Replacing it with a plain copy
    /// routine breaks overlapping moves.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    internal static extern unsafe void* memmove(void* p0, void* p1, ulong p2);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool lef();

    [SuppressUnmanagedCodeSecurity]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void leg(sbyte* p0);

    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void leh(sbyte* p0);

    [SuppressUnmanagedCodeSecurity]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe std.exception* lei(std.exception* p0, std.exception* p1);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    internal static extern unsafe void lej(std.exception* p0);

    [DllImport("StormInspect", EntryPoint = "lek", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void ThrowNullException();

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    internal static extern unsafe void lel(std._Container_base0* p0);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void lem(std._Container_base0* p0, std._Container_base0* p1);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern unsafe void* leo(ulong p0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    internal static extern unsafe int fclose(_iobuf* p0);

    /// <summary>
    /// _splitpath receives no buffer lengths. Each output buffer must be at least as large as the
    /// longest piece it can receive, or the call writes past it.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void _splitpath(sbyte* p0, sbyte* p1, sbyte* p2, sbyte* p3, sbyte* p4);

    /// <summary>
    /// The offset is a 32-bit int, so this can only reach positions up to 2 GiB - 1 (2147483647).
    /// Larger files need _fseeki64 below.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("StormInspect", EntryPoint = "fseek", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    internal static extern unsafe int SeekFile(_iobuf* p0, int p1, int p2);

    /// <summary>
    /// Returns the number of whole items read, not bytes. Reading 10 items of 4 bytes with only 30
    /// bytes left returns 7.
    /// </summary>
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe ulong fread(void* p0, ulong p1, ulong p2, _iobuf* p3);

    /// <summary>
    /// Returns null when the file cannot be opened. A non-null result must be closed with fclose
    /// exactly once.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    internal static extern unsafe _iobuf* fopen(sbyte* p0, sbyte* p1);

    /// <summary>
    /// The argument must be EOF or a value representable as unsigned char. A signed byte above 127
    /// has to be widened through byte first, so 0xE9 becomes 233 and not -23.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern int isspace(int p0);

    /// <summary>
    /// Returns 0 when the first p2 characters match. Comparison stops early at a terminator in
    /// either string.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport("StormInspect", EntryPoint = "strncmp", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe int CompareStringPrefix(sbyte* p0, sbyte* p1, ulong p2);

    /// <summary>
    /// Same argument range rule as isspace: EOF or 0 to 255 only.
    /// </summary>
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern int isdigit(int p0);

    /// <summary>
    /// Returns null if the character is absent. Searching for 0 returns a pointer to the
    /// terminator, not null.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport("StormInspect", EntryPoint = "strchr", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe sbyte* FindCharInString(sbyte* p0, int p1);

    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe std._Container_base12* leq(std._Container_base12* p0);

    [SuppressUnmanagedCodeSecurity]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void ler(std._Container_base12* p0);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void les(std._Container_base12* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void leu(boost.detail.basic_timed_mutex* p0);

    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void lev(std.bj* p0);

    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void lew(std.bk* p0);

    [SuppressUnmanagedCodeSecurity]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void lex(std.bj* p0, sbyte* p1, sbyte* p2, sbyte* p3);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    internal static extern unsafe sbyte* ley(std.bj* p0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    internal static extern unsafe sbyte* lez(std.bj* p0);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    internal static extern unsafe std.bk* lfa(std.bk* p0);

    [SuppressUnmanagedCodeSecurity]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe std.bj* lfb(std.bj* p0);

    /// <summary>
    /// Takes the address of the image pointer and sets that pointer to null after releasing it. A
    /// second release through the same variable therefore does nothing.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    internal static extern unsafe void cvReleaseImage(_IplImage** p0);

    /// <summary>
    /// p1 is an array of p3 point arrays, and p2[i] holds the point count of polygon i. Both arrays
    /// must have p3 entries.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    internal static extern unsafe void cvFillPoly(void* p0, CvPoint** p1, int* p2, int p3, CvScalar p4, int p5, int p6);

    /// <summary>
    /// A negative thickness (p4) fills the rectangle instead of drawing its outline.
    /// </summary>
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void cvRectangle(void* p0, CvPoint p1, CvPoint p2, CvScalar p3, int p4, int p5, int p6);

    /// <summary>
    /// p1 nonzero makes a manual-reset event and p2 nonzero starts it signaled. The handle returned
    /// must be closed with CloseHandle.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* CreateEventA(boost.detail.win32._SECURITY_ATTRIBUTES* p0, int p1, int p2, sbyte* p3);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern unsafe boost.system.error_category* GetSystemErrorCategory();

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern unsafe boost.system.error_category* GetGenericErrorCategory();

    /// <summary>
    /// p1 is the bit depth and p2 the channel count. The image owns its pixel buffer and must be
    /// freed with cvReleaseImage, not cvReleaseImageHeader.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    internal static extern unsafe _IplImage* cvCreateImage(CvSize p0, int p1, int p2);

    [SuppressUnmanagedCodeSecurity]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void cvSetZero(void* p0);

    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe std.exception* lei(std.exception* p0, sbyte** p1, int p2);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    internal static extern unsafe std.exception* lei(std.exception* p0, sbyte** p1);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    internal static extern unsafe sbyte* lfe(std.exception* p0);

    [SuppressUnmanagedCodeSecurity]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe std.bad_cast* lff(std.bad_cast* p0, std.bad_cast* p1);

    [SuppressUnmanagedCodeSecurity]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void lfg(std.bad_cast* p0);

    /// <summary>
    /// A null mask (p2) sets every element. Otherwise only elements where the mask is nonzero are
    /// set.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    internal static extern unsafe void cvSet(void* p0, CvScalar p1, void* p2);

    [SuppressUnmanagedCodeSecurity]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void lfh(cv.Mat* p0, std.bc* p1, cv.gf* p2, int p3, double p4, cv.fw* p5, int p6, int p7, [MarshalAs(UnmanagedType.U1)] bool p8);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int lfi(int* p0, int p1);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    internal static extern unsafe cv.Mat* gwv(cv.Mat* p0, _IplImage* p1, [MarshalAs(UnmanagedType.U1)] bool p2);

    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void lfj(cv.Mat* p0);

    [SuppressUnmanagedCodeSecurity]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void lfk(cv.Mat* p0, cv.Mat* p1);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    internal static extern unsafe void lfl(void* p0);

    /// <summary>
    /// Halfway values round away from zero: round(2.5) is 3 and round(-2.5) is -3.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern double round(double p0);

    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void lfm(ACE_RW_Thread_Mutex* p0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    internal static extern unsafe void lfn(ACE_Log_Category_TSS* p0, sbyte* p1, int p2, int p3, int p4);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    internal static extern unsafe ACE_Null_Mutex* lfp(ACE_Null_Mutex* p0, sbyte* p1);

    [SuppressUnmanagedCodeSecurity]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void lfq(ACE_Null_Mutex* p0);

    [SuppressUnmanagedCodeSecurity]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe int lfr(ei* p0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    internal static extern unsafe ek* lfs(ek* p0, ACE_Null_Mutex* p1);

    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe std.be* lft(std.be* p0, int p1);

    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void lfu(ek* p0);

    /// <summary>
    /// Returns zero on failure. A handle must be closed once only, because its value can be reused
    /// by the system afterward.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    internal static extern unsafe int CloseHandle(void* p0);

    /// <summary>
    /// Returns null if the file cannot be read or decoded. Callers must check for null before use.
    /// </summary>
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe _IplImage* cvLoadImage(sbyte* p0, int p1);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    internal static extern unsafe ACE_RW_Thread_Mutex* lfv(ACE_RW_Thread_Mutex* p0, sbyte* p1, void* p2);

    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe ACE_Allocator* lfw();

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe boost.thread.id* lfx(boost.thread.id* p0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool lfy(boost.thread* p0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern unsafe boost.thread.id* lfz(boost.thread* p0, boost.thread.id* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [return: MarshalAs(UnmanagedType.U1)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe bool lga(boost.thread* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void lgb(boost.thread* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void lgc(boost.detail.thread_data_base* p0);

    /// <summary>
    /// A block must go back to the same heap it came from. GetProcessHeap's handle belongs to the
    /// process and is never closed.
    /// </summary>
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe int HeapFree(void* p0, uint p1, void* p2);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* HeapAlloc(void* p0, uint p1, ulong p2);

    [SuppressUnmanagedCodeSecurity]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void* GetProcessHeap();

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("StormInspect", EntryPoint = "lgd", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int GetLastCrtError();

    /// <summary>
    /// Returns a pointer to the calling thread's errno. The value is only meaningful right after a
    /// call that sets it.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe int* _errno();

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ej* lge(ej* p0, ej* p1);

    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe ej* lge(ej* p0, sbyte* p1, ACE_Allocator* p2, [MarshalAs(UnmanagedType.U1)] bool p3);

    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe ej* lge(ej* p0, ACE_Allocator* p1);

    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void lgf(ej* p0);

    [SuppressUnmanagedCodeSecurity]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe sbyte* lgg(ej* p0);

    /// <summary>
    /// The output format follows the file extension. A zero return means the write failed.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe int cvSaveImage(sbyte* p0, void* p1, int* p2);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    internal static extern unsafe ACE_Log_Category_TSS* lgh(ACE_Log_Category* p0);

    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe ACE_Log_Category* lgi();

    /// <summary>
    /// p0 receives free and p1 total device memory in bytes. A CUDA context must be current on the
    /// calling thread.
    /// </summary>
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe cudaError_enum cuMemGetInfo_v2(ulong* p0, ulong* p1);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ACE_Reactor* lgj();

    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool lgk(std.bc* p0, cv._InputArray* p1, std.gk* p2);

    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe cv._OutputArray* lgl(cv._OutputArray* p0, cv.Mat* p1);

    [SuppressUnmanagedCodeSecurity]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe cv.MatExpr* lgm(cv.MatExpr* p0, int p1, int p2, int p3);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    internal static extern unsafe cv.Mat* lgn(cv.Mat* p0, std.bc* p1, int p2);

    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe cv._InputArray* lgo(cv._InputArray* p0, cv.Mat* p1);

    /// <summary>
    /// atof returns 0.0 both for "0" and for text it cannot parse, so a zero result does not prove
    /// the input was valid.
    /// </summary>
    [DllImport("StormInspect", EntryPoint = "atof", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe double ParseDouble(sbyte* p0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    internal static extern unsafe ACE_Configuration_Heap* lgp(ACE_Configuration_Heap* p0);

    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void lgq(ACE_Configuration_Heap* p0);

    [SuppressUnmanagedCodeSecurity]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe int lgr(ACE_Configuration_Heap* p0, ulong p1);

    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe ACE_Configuration_Section_Key* lgs(ACE_Configuration_Section_Key* p0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    internal static extern unsafe void lgt(ACE_Configuration_Section_Key* p0);

    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ACE_Ini_ImpExp* lgu(ACE_Ini_ImpExp* p0, ACE_Configuration* p1);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool lgv(ej* p0, sbyte* p1);

    /// <summary>
    /// atoi returns 0 for text it cannot parse. Out-of-range input gives no reliable result.
    /// </summary>
    [DllImport("StormInspect", EntryPoint = "atoi", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int ParseInt(sbyte* p0);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ACE_Time_Value* lgw(ACE_Time_Value* p0, long p1, int p2);

    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ACE_Time_Value* lgw(ACE_Time_Value* p0, ACE_Time_Value* p1);

    [SuppressUnmanagedCodeSecurity]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe int lgx(ACE_Reactor* p0, ACE_Event_Handler* p1, uint p2);

    [SuppressUnmanagedCodeSecurity]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void* lgy(ACE_IPC_SAP* p0);

    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe long lgz(ACE_SOCK_IO* p0, void* p1, ulong p2, ACE_Time_Value* p3);

    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ACE_SOCK_Stream* lha(ACE_SOCK_Stream* p0);

    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void lhb(ACE_SOCK_Stream* p0);

    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe long lhc(ACE_SOCK_Stream* p0, void* p1, ulong p2, ACE_Time_Value* p3, ulong* p4);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte* lhd(ACE_Message_Block* p0);

    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe sbyte* lhe(ACE_Message_Block* p0);

    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void lhf(ACE_SOCK_Connector* p0);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    internal static extern unsafe ACE_SOCK_Connector* lhg(ACE_SOCK_Connector* p0);

    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void lhh(ACE_Event_Handler* p0);

    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ACE_Event_Handler* lhi(ACE_Event_Handler* p0, ACE_Reactor* p1, int p2);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    internal static extern unsafe ACE_Message_Block* lhj(ACE_Message_Block* p0, ulong p1, int p2, ACE_Message_Block* p3, sbyte* p4, ACE_Allocator* p5, ACE_Lock* p6, uint p7, ACE_Time_Value* p8, ACE_Time_Value* p9, ACE_Allocator* p10, ACE_Allocator* p11);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    internal static extern unsafe int lhk(ACE_SOCK_Connector* p0, ACE_SOCK_Stream* p1, ACE_Addr* p2, ACE_Time_Value* p3, ACE_Addr* p4, int p5, int p6, int p7, int p8);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void lhl(ACE_Time_Value* p0);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    internal static extern void Sleep(uint p0);

    /// <summary>
    /// Milliseconds since system start, stored in 32 bits, so it wraps after 2^32 ms, about 49.7
    /// days. Elapsed time must be taken as an unsigned difference (now - start) so that it stays
    /// correct across the wrap.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern uint GetTickCount();

    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe int lhm(ACE_SOCK_Stream* p0);

    [SuppressUnmanagedCodeSecurity]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe ej* lhn(ej* p0, ej* p1);

    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe ej* lhn(ej* p0, sbyte* p1);

    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ulong lho(ej* p0);

    [SuppressUnmanagedCodeSecurity]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe ACE_INET_Addr* lhp(ACE_INET_Addr* p0, ushort p1, sbyte* p2, int p3);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    internal static extern unsafe void lhq(ACE_INET_Addr* p0);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int lhr(ACE_Reactor* p0, ACE_Event_Handler* p1, uint p2);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool lht(int* p0, int p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void lhu(boost.detail.basic_timed_mutex* p0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern unsafe void* lhv(boost.detail.basic_timed_mutex* p0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    internal static extern uint GetCurrentThreadId();

    /// <summary>
    /// A nonzero p2 makes the wait alertable, so it can also return early when an APC is queued.
    /// </summary>
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe uint WaitForSingleObjectEx(void* p0, uint p1, int p2);

    /// <summary>
    /// Runs registered exit handlers and then ends the process. It does not return.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    internal static extern void exit(int p0);

    /// <summary>
    /// Memory from malloc must be freed with Free (free), never with delete or HeapFree.
    /// </summary>
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* malloc(ulong p0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("StormInspect", EntryPoint = "free", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    internal static extern unsafe void Free(void* p0);

    /// <summary>
    /// Returns a 32-bit position, so it cannot report offsets past 2 GiB - 1, and returns -1 on
    /// error.
    /// </summary>
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int ftell(_iobuf* p0);

    /// <summary>
    /// Only one pushed-back character is guaranteed. Pushing EOF fails and leaves the stream
    /// unchanged.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int ungetc(int p0, _iobuf* p1);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    internal static extern long _Xtime_get_ticks();

    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe cv.Mat* gwv(cv.Mat* p0, cv.Mat* p1, cv.lf* p2);

    [SuppressUnmanagedCodeSecurity]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void lhw(cv.Mat* p0, cv._OutputArray* p1);

    /// <summary>
    /// Seconds since 1970-01-01 UTC in 64 bits, which avoids the 2038 limit of 32-bit time.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    internal static extern unsafe long _time64(long* p0);

    /// <summary>
    /// The returned tm lives in a per-thread static buffer. The next call overwrites it, so copy
    /// the fields before calling again.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe tm* _localtime64(long* p0);

    /// <summary>
    /// On the Microsoft CRT, CLOCKS_PER_SEC is 1000, so the ticks are milliseconds. 2500 ticks is
    /// therefore 2.5 s.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int clock();

    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern uint GetCurrentProcessId();

    /// <summary>
    /// Each successful load raises the module's reference count. It needs one matching FreeLibrary,
    /// and freeing while code from the module is still in use unloads that code.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    internal static extern unsafe HINSTANCE__* LoadLibraryA(sbyte* p0);

    [SuppressUnmanagedCodeSecurity]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void GetLocalTime(_SYSTEMTIME* p0);

    [SuppressUnmanagedCodeSecurity]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void* GetCurrentProcess();

    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe int FreeLibrary(HINSTANCE__* p0);

    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void* CreateFileA(sbyte* p0, uint p1, uint p2, _SECURITY_ATTRIBUTES* p3, uint p4, uint p5, void* p6);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    internal static extern unsafe void hoz(cv.Mat* p0, int p1, int* p2, int p3);

    /// <summary>
    /// Kernel launcher: p0 is the grid and p1 the block dimensions, p2 the stream. The launch is
    /// asynchronous, so outputs are only valid after the stream is synchronized. Launch errors show
    /// up only through cudaGetLastError.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern unsafe void ext_Quadraticcurvefitting(dim3 p0, dim3 p1, CUstream_st* p2, byte* p3, byte* p4, byte* p5, byte* p6, int p7, int p8, int p9, byte p10, byte p11, int p12);

    /// <summary>
    /// Attaches an external buffer without copying it. The buffer must outlive the header, and
    /// releasing the header does not free it.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    internal static extern unsafe void cvSetData(void* p0, void* p1, int p2);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    internal static extern unsafe sbyte* cudaGetErrorString(cudaError p0);

    /// <summary>
    /// Blocks until all work queued on the stream is done. This is the point after which outputs of
    /// earlier asynchronous copies and kernels can be read.
    /// </summary>
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe cudaError cudaStreamSynchronize(CUstream_st* p0);

    /// <summary>
    /// Creates a header with no pixel buffer. Data must be attached with cvSetData, and the header
    /// released with cvReleaseImageHeader so the caller's buffer is left alone.
    /// </summary>
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe _IplImage* cvCreateImageHeader(CvSize p0, int p1, int p2);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ext_sobel_edge(dim3 p0, dim3 p1, CUstream_st* p2, byte* p3, byte* p4, int p5, int p6, int p7);

    /// <summary>
    /// Each stream created here needs one cudaStreamDestroy. Destroy returns at once, and work
    /// already queued on the stream still completes.
    /// </summary>
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe cudaError cudaStreamCreate(CUstream_st** p0);

    /// <summary>
    /// Mode 0 checks existence only. Returns 0 if the check passes and -1 otherwise, with errno
    /// set.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    internal static extern unsafe int _access(sbyte* p0, int p1);

    /// <summary>
    /// Returns the last error and also resets it to cudaSuccess. A second call right after
    /// therefore reports success.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern cudaError cudaGetLastError();

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void cvReleaseImageHeader(_IplImage** p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ext_compute_Normalvectors(dim3 p0, dim3 p1, CUstream_st* p2, byte* p3, byte* p4, byte* p5, int p6, int p7);

    /// <summary>
    /// p1 is a byte value written to every byte. Setting an int array to 1 gives 0x01010101
    /// (16843009) in each element, not 1.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    internal static extern unsafe cudaError cudaMemset(void* p0, int p1, ulong p2);

    /// <summary>
    /// With pageable host memory the copy can run synchronously. Source and destination must stay
    /// valid until the stream is synchronized.
    /// </summary>
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe cudaError cudaMemcpyAsync(void* p0, void* p1, ulong p2, cudaMemcpyKind p3, CUstream_st* p4);

    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe cudaError cudaStreamDestroy(CUstream_st* p0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern unsafe void ext_syncOriginPic(dim3 p0, dim3 p1, CUstream_st* p2, byte* p3, byte* p4, byte* p5, int p6, int p7);

    /// <summary>
    /// Returns the number of whole items written. A short count signals an error.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ulong fwrite(void* p0, ulong p1, ulong p2, _iobuf* p3);

    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void* memchr(void* p0, int p1, ulong p2);

    [DllImport("StormInspect", EntryPoint = "strstr", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte* FindSubstring(sbyte* p0, sbyte* p1);

    /// <summary>
    /// If the source has p2 or more characters, no terminator is written. The destination must then
    /// be terminated by hand.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte* strncpy(sbyte* p0, sbyte* p1, ulong p2);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe boost.thread* lhz(boost.thread* p0);

    /// <summary>
    /// A null mask copies everything. Source and destination must match in size and type, and when
    /// an ROI is set it is what counts.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    internal static extern unsafe void cvCopy(void* p0, void* p1, void* p2);

    /// <summary>
    /// A nonzero p2 returns a signed area whose sign follows the contour's orientation. Zero
    /// returns the absolute area.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    internal static extern unsafe double cvContourArea(void* p0, CvSlice p1, int p2);

    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void cvResetImageROI(_IplImage* p0);

    /// <summary>
    /// The result must be single-channel 32-bit float of size (W-w+1) x (H-h+1). A 640x480 image
    /// with a 40x30 template needs 601x451.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void cvMatchTemplate(void* p0, void* p1, void* p2, int p3);

    /// <summary>
    /// When an ROI is set, this reports the ROI size, not the full image.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    internal static extern unsafe CvSize cvGetSize(void* p0);

    /// <summary>
    /// Any output pointer may be null when that value is not needed. p5 is an optional mask.
    /// </summary>
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void cvMinMaxLoc(void* p0, double* p1, double* p2, CvPoint* p3, CvPoint* p4, void* p5);

    /// <summary>
    /// The ROI stays in effect for every later operation on the image until cvResetImageROI is
    /// called.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    internal static extern unsafe void cvSetImageROI(_IplImage* p0, CvRect p1);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void lia(cv._InputArray* p0, double* p1, double* p2, cv.gf* p3, cv.gf* p4, cv._InputArray* p5);

    [SuppressUnmanagedCodeSecurity]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void lib(cv._InputArray* p0, cv._InputArray* p1, cv._OutputArray* p2, int p3);

    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void lic(cv._InputArray* p0, cv._OutputArray* p1, cv._InputArray* p2, cv.jo* p3, int p4, int p5, cv.fw* p6);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    internal static extern unsafe void lid(cv._InputArray* p0, cv._OutputArray* p1, int p2);

    /// <summary>
    /// On failure returns null and leaves the original block valid. Assigning the result straight
    /// back to the only pointer loses the block.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void* realloc(void* p0, ulong p1);

    /// <summary>
    /// Creates only the last path component and fails if it already exists. Parent directories must
    /// exist first.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("StormInspect", EntryPoint = "_mkdir", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    internal static extern unsafe int MakeDirectory(sbyte* p0);

    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void lie(cv._InputArray* p0, cv._InputArray* p1, cv._OutputArray* p2);

    [SuppressUnmanagedCodeSecurity]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe cv.MatExpr* lif(cv.MatExpr* p0, cv.MatExpr* p1, cv.Mat* p2);

    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe cv.MatExpr* lig(cv.Mat* p0, cv.MatExpr* p1);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    internal static extern unsafe cv.MatExpr* lih(cv.Mat* p0, cv.MatExpr* p1, int p2);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    internal static extern unsafe cv._OutputArray* lii();

    [SuppressUnmanagedCodeSecurity]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe HalconCpp.HObject* lij(HalconCpp.HObject* p0);

    [SuppressUnmanagedCodeSecurity]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void lik(HalconCpp.HObject* p0);

    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe HalconCpp.HRegion* lil(HalconCpp.HRegion* p0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    internal static extern unsafe void lim(HalconCpp.HRegion* p0);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void lin(HalconCpp.HObject* p0, HalconCpp.HTuple* p1, HalconCpp.HTuple* p2, HalconCpp.HTuple* p3, HalconCpp.HTuple* p4, HalconCpp.HTuple* p5);

    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void lio(HalconCpp.HObject* p0);

    [SuppressUnmanagedCodeSecurity]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void lip(HalconCpp.HObject* p0, HalconCpp.HTuple* p1, HalconCpp.HTuple* p2, HalconCpp.HTuple* p3, HalconCpp.HTuple* p4, HalconCpp.HTuple* p5);

    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void liq(HalconCpp.HObject* p0, HalconCpp.HObject* p1, HalconCpp.HTuple* p2);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    internal static extern unsafe void lir(HalconCpp.HObject* p0, HalconCpp.HTuple* p1, HalconCpp.HTuple* p2, HalconCpp.HTuple* p3, HalconCpp.HTuple* p4);

    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void lis(HalconCpp.HObject* p0, HalconCpp.HObject* p1, HalconCpp.HObject* p2);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    internal static extern unsafe HalconCpp.HTuple* lit(HalconCpp.HTuple* p0, sbyte* p1);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe HalconCpp.HTuple* lit(HalconCpp.HTuple* p0, double p1);

    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe HalconCpp.HTuple* lit(HalconCpp.HTuple* p0, int p1);

    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe HalconCpp.HTuple* lit(HalconCpp.HTuple* p0);

    [SuppressUnmanagedCodeSecurity]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void liu(HalconCpp.HTuple* p0);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe HalconCpp.HTuple* liv(HalconCpp.HTuple* p0, HalconCpp.HTuple* p1);

    [SuppressUnmanagedCodeSecurity]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void liw(HalconCpp.HObject* p0, HalconCpp.HObject* p1, HalconCpp.HObject* p2);

    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void lix(HalconCpp.HObject* p0, HalconCpp.HTuple* p1, HalconCpp.HTuple* p2);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("StormInspect", EntryPoint = "cosf", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    internal static extern float CosineFloat(float p0);

    [DllImport("StormInspect", EntryPoint = "sinf", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern float SineFloat(float p0);

    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void liy(cv._OutputArray* p0, cv._InputArray* p1, cv.fw* p2, int p3, int p4, cv.gf* p5);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    internal static extern unsafe cv.Mat* liz(cv.Mat* p0, cv._InputArray* p1, cv._InputArray* p2);

    [SuppressUnmanagedCodeSecurity]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void lja(cv.Mat* p0, cv.gf* p1, cv.jo* p2, double p3, double p4, double p5, cv.fw* p6, int p7, int p8, int p9);

    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe cv._InputArray* lgo(cv._InputArray* p0, double* p1);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern unsafe void* leo(ulong p0, std.nothrow_t* p1);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    internal static extern unsafe ACE_Recursive_Thread_Mutex* ljb(ACE_Recursive_Thread_Mutex* p0, sbyte* p1, ACE_mutexattr_t* p2);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    internal static extern unsafe void ljc(ACE_Recursive_Thread_Mutex* p0);

    /// <summary>
    /// The duplicated handle in p3 is a separate handle and must be closed on its own.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    internal static extern unsafe int DuplicateHandle(void* p0, void* p1, void* p2, void** p3, uint p4, int p5, uint p6);

    /// <summary>
    /// p1 must be positive. The call fails if it would push the count past the maximum set at
    /// creation.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int ReleaseSemaphore(void* p0, int p1, int* p2);

    /// <summary>
    /// Fills in 100-nanosecond intervals since 1601-01-01 UTC.
    /// </summary>
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void GetSystemTimeAsFileTime(boost.date_time.winapi.FILETIME* p0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ljd(void* p0, boost.detail.timeout p1);

    /// <summary>
    /// p1 is the initial and p2 the maximum count. The initial count must be between 0 and the
    /// maximum.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    internal static extern unsafe void* CreateSemaphoreA(boost.detail.win32._SECURITY_ATTRIBUTES* p0, int p1, int p2, sbyte* p3);

    /// <summary>
    /// Returns a per-thread static buffer just like _localtime64.
    /// </summary>
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe tm* _gmtime64(long* p0);

    /// <summary>
    /// Releases every sequence allocated from the storage and sets the pointer to null. Contours
    /// found with this storage are invalid afterwards.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void cvReleaseMemStorage(CvMemStorage** p0);

    /// <summary>
    /// Elapsed seconds are (counter delta) / frequency. A delta of 5,000,000 at 10,000,000 per
    /// second is 0.5 s. The frequency is fixed at boot, so it can be read once.
    /// </summary>
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe int QueryPerformanceFrequency(_LARGE_INTEGER* p0);

    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe int QueryPerformanceCounter(_LARGE_INTEGER* p0);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ulong lje(std.locale.id* p0);

    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ljf(std.codecvt_base* p0);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ljg(std.ios_base* p0);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ljh(std.bd* p0);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.bd* lji(std.bd* p0, sbyte* p1, long p2);

    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe int ljj(std.bi* p0, int* p1, sbyte* p2, sbyte* p3, sbyte** p4, sbyte* p5, sbyte* p6, sbyte** p7);

    [SuppressUnmanagedCodeSecurity]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe int ljk(std.bi* p0, int* p1, sbyte* p2, sbyte* p3, sbyte** p4, sbyte* p5, sbyte* p6, sbyte** p7);

    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe sbyte* ljl(std.bj* p0);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte* ljm(std.bj* p0);

    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void ljn(std.bk* p0, int p1, [MarshalAs(UnmanagedType.U1)] bool p2);

    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int ljo(std.bi* p0, int* p1, sbyte* p2, sbyte* p3, sbyte** p4);

    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.locale* ljp(std.bj* p0, std.locale* p1);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ljq(std.bj* p0);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ljq(std.bj* p0, sbyte** p1, sbyte** p2, int* p3, sbyte** p4, sbyte** p5, int* p6);

    [SuppressUnmanagedCodeSecurity]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe ulong ljr(std.locale.facet** p0, std.locale* p1);

    /// <summary>
    /// Returns nonzero and does not copy when p3 exceeds the destination size p1.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("StormInspect", EntryPoint = "memcpy_s", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    internal static extern unsafe int CopyMemorySafe(void* p0, ulong p1, void* p2, ulong p3);

    /// <summary>
    /// Every _lock_file must be matched by _unlock_file on the same stream, or other threads block
    /// on it forever.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void _lock_file(_iobuf* p0);

    /// <summary>
    /// Must be called before any other I/O on the stream.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport("StormInspect", EntryPoint = "setvbuf", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe int SetFileBuffer(_iobuf* p0, sbyte* p1, int p2, ulong p3);

    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe int fsetpos(_iobuf* p0, long* p1);

    /// <summary>
    /// Returns an int so that EOF (-1) stays distinct from byte 255.
    /// </summary>
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int fgetc(_iobuf* p0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    internal static extern unsafe int fflush(_iobuf* p0);

    /// <summary>
    /// 64-bit offset version of SeekFile, for positions past 2 GiB.
    /// </summary>
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int _fseeki64(_iobuf* p0, long p1, int p2);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    internal static extern unsafe int fgetpos(_iobuf* p0, long* p1);

    [SuppressUnmanagedCodeSecurity]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void _unlock_file(_iobuf* p0);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe _iobuf* ljs(sbyte* p0, int p1, int p2);

    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe std.locale._Locimp* ljt();

    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void lju(int p0);

    [SuppressUnmanagedCodeSecurity]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void ljv(int p0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    internal static extern unsafe std.bad_cast* lff(std.bad_cast* p0, sbyte* p1);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("StormInspect", EntryPoint = "fputc", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int WriteFileChar(int p0, _iobuf* p1);

    /// <summary>
    /// A null return means the cast failed. The last argument decides whether the cast is a pointer
    /// cast or a reference cast that throws instead.
    /// </summary>
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* __RTDynamicCast(void* p0, int p1, void* p2, void* p3, int p4);

    [SuppressUnmanagedCodeSecurity]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe long ljw(std.bd* p0);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    internal static extern unsafe std.bd* ljx(std.bd* p0, std.bj* p1, [MarshalAs(UnmanagedType.U1)] bool p2, int p3);

    /// <summary>
    /// The buffer must hold the longest result: 34 chars in base 2 (sign, 32 digits, terminator)
    /// and 12 in base 10 for "-2147483648".
    /// </summary>
    [DllImport("StormInspect", EntryPoint = "itoa", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte* IntToString(int p0, sbyte* p1, int p2);

    /// <summary>
    /// Synchronous copy: returns only after the copy is done, and it also waits for earlier work
    /// queued on the default stream.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe cudaError cudaMemcpy(void* p0, void* p1, ulong p2, cudaMemcpyKind p3);

    [SuppressUnmanagedCodeSecurity]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern float floorf(float p0);

    [DllImport("StormInspect", EntryPoint = "mkdir", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe int MakeDirectoryPosix(sbyte* p0);

    [SuppressUnmanagedCodeSecurity]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void __ExceptionPtrCreate(void* p0);

    /// <summary>
    /// Returns -1 if the requested count is out of range, leaving the limit unchanged.
    /// </summary>
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern int _setmaxstdio(int p0);

    /// <summary>
    /// When the path is truncated the return equals p2. A result smaller than p2 means the whole
    /// path fit.
    /// </summary>
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe uint GetModuleFileNameA(HINSTANCE__* p0, sbyte* p1, uint p2);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int rounded_corners_and_size2(int* p0, int p1, int p2, int** p3, int* p4, int* p5, double* p6, double* p7, double* p8, double p9, int p10, int p11);

    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int stricmp(sbyte* p0, sbyte* p1);

    /// <summary>
    /// The device selection applies to the calling host thread only. Each worker thread must set it
    /// for itself.
    /// </summary>
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern cudaError cudaSetDevice(int p0);

    /// <summary>
    /// The flags argument must be 0.
    /// </summary>
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern cudaError_enum cuInit(uint p0);

    /// <summary>
    /// Keeps its position in hidden static state, so two tokenizations must not interleave.
    /// strtok_s keeps that state in p2 instead.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    internal static extern unsafe sbyte* strtok(sbyte* p0, sbyte* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* ljz(boost.thread* p0);

    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int delete_ptr(int* p0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    internal static extern unsafe int @remove(sbyte* p0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    internal static extern unsafe void __ExceptionPtrDestroy(void* p0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    internal static extern unsafe sbyte* strtok_s(sbyte* p0, sbyte* p1, sbyte** p2);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern float ceilf(float p0);

    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern int _getmaxstdio();

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    internal static extern unsafe int SetPriorityClass(void* p0, uint p1);

    /// <summary>
    /// Removes only an empty directory.
    /// </summary>
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe int rmdir(sbyte* p0);

    /// <summary>
    /// Frees memory from cudaMalloc. A null pointer is accepted.
    /// </summary>
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe cudaError cudaFree(void* p0);

    /// <summary>
    /// The nothrow form returns null instead of throwing when allocation fails.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* @new(ulong p0, std.nothrow_t* p1);

    /// <summary>
    /// p1 is in milliseconds, and 0xFFFFFFFF waits forever. A return of 0 means signaled and 0x102
    /// means timed out.
    /// </summary>
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe uint WaitForSingleObject(void* p0, uint p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int lka(_RTL_CRITICAL_SECTION* p0, uint p1, uint p2);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ATL.CAtlComModule* lkb(ATL.CAtlComModule* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void lkc(ATL.CAtlComModule* p0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern unsafe void lkd(ATL.CAtlComModule* p0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    internal static extern unsafe void DeleteCriticalSection(_RTL_CRITICAL_SECTION* p0);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern uint GetLastError();

    /// <summary>
    /// On failure returns null and leaves the original block valid.
    /// </summary>
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void* HeapReAlloc(void* p0, uint p1, void* p2, ulong p3);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern unsafe void ext_GPU_gen_filter_kernel4HL(dim3 p0, dim3 p1, float* p2, int p3, int p4, int p5, int p6);

    /// <summary>
    /// p0 receives the device pointer. Each block needs one cudaFree, and all become invalid after
    /// cudaDeviceReset.
    /// </summary>
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe cudaError cudaMalloc(void** p0, ulong p1);

    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe HalconCpp.HImage* lke(HalconCpp.HImage* p0);

    [SuppressUnmanagedCodeSecurity]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void lkf(HalconCpp.HImage* p0);

    /// <summary>
    /// Returns -1 when nothing matches. Any other handle must be closed with _findclose after the
    /// last _findnext64i32.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe long _findfirst64i32(sbyte* p0, _finddata64i32_t* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ext_calc_sobel_vector(dim3 p0, dim3 p1, CUstream_st* p2, int p3, int p4, byte* p5, byte* p6, int p7, int p8, int p9, int p10, int p11, int p12);

    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe long lkg(HalconCpp.HObject* p0);

    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void lkh(HalconCpp.HObject* p0, HalconCpp.HObject* p1, HalconCpp.HTuple* p2, HalconCpp.HTuple* p3);

    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int _findclose(long p0);

    [SuppressUnmanagedCodeSecurity]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe int _findnext64i32(long p0, _finddata64i32_t* p1);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe cudaError cudaGetDeviceCount(int* p0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern unsafe void ext_NotImg(dim3 p0, dim3 p1, CUstream_st* p2, byte* p3, int p4, int p5);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void lki(cv._InputArray* p0, cv._OutputArray* p1, double p2, double p3);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    internal static extern unsafe void lkj(std.DataBlock13* p0, cv._OutputArray* p1);

    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool lkk(std.bc* p0, cv._InputArray* p1, std.DataBlock27* p2, std.gk* p3);

    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void lkl(cv._InputArray* p0, cv._OutputArray* p1, double p2, double p3, int p4, int p5, cv._InputArray* p6);

    [SuppressUnmanagedCodeSecurity]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void lkm(cv.Mat* p0, cv._OutputArray* p1, int p2, double p3, double p4);

    [SuppressUnmanagedCodeSecurity]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe cv.Mat* lkn(cv.Mat* p0, cv.Mat* p1, int p2, int p3, int* p4);

    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void lko(cv.MatConstIterator* p0, int* p1, [MarshalAs(UnmanagedType.U1)] bool p2);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    internal static extern unsafe void lko(cv.MatConstIterator* p0, long p1, [MarshalAs(UnmanagedType.U1)] bool p2);

    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool lkp(cv._InputArray* p0, cv._InputArray* p1, cv._OutputArray* p2, int p3);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern int cvRound(double p0);

    [SuppressUnmanagedCodeSecurity]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void cvNormalizeHist(CvHistogram* p0, double p1);

    [SuppressUnmanagedCodeSecurity]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe CvBox2D cvMinAreaRect2(void* p0, CvMemStorage* p1);

    [SuppressUnmanagedCodeSecurity]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe CvScalar cvSum(void* p0);

    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void cvReleaseHist(CvHistogram** p0);

    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe CvRect cvBoundingRect(void* p0, int p1);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern unsafe void ext_implement_MedianFilter(dim3 p0, dim3 p1, CUstream_st* p2, byte* p3, byte* p4, int p5, int p6, int p7);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern unsafe void ext_calc_sobel_vector_starlight4Enhance(dim3 p0, dim3 p1, CUstream_st* p2, int p3, int p4, byte* p5, byte* p6, byte* p7, int p8, int p9, int p10, int p11, int p12, int p13, int p14);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    internal static extern unsafe CvHistogram* cvCreateHist(int p0, int* p1, int p2, float** p3, int p4);

    [SuppressUnmanagedCodeSecurity]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void lkq(HalconCpp.HObject* p0, HalconCpp.HTuple* p1, HalconCpp.HTuple* p2, HalconCpp.HTuple* p3, HalconCpp.HTuple* p4);

    [SuppressUnmanagedCodeSecurity]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void lkr(HalconCpp.HImage* p0, sbyte* p1, long p2, long p3, void* p4);

    [SuppressUnmanagedCodeSecurity]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void lks(HalconCpp.HTupleElement* p0);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe double lkt(HalconCpp.HTupleElement* p0);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    internal static extern unsafe void lku(HalconCpp.HObject* p0, HalconCpp.HObject* p1);

    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe long lkv(HalconCpp.HTuple* p0);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe HalconCpp.HTupleElement* lkw(HalconCpp.HTuple* p0, HalconCpp.HTupleElement* p1, long p2);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    internal static extern unsafe void lkx(HalconCpp.HObject* p0, HalconCpp.HTuple* p1, HalconCpp.HTuple* p2, HalconCpp.HTuple* p3);

    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CvMemStorage* cvCreateMemStorage(int p0);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    internal static extern unsafe void cvGetMinMaxHistValue(CvHistogram* p0, float* p1, float* p2, int* p3, int* p4);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void cvCalcArrHist(void** p0, CvHistogram* p1, int p2, void* p3);

    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe int cvFindContours(void* p0, CvMemStorage* p1, CvSeq** p2, int p3, int p4, int p5, CvPoint p6);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void cvNot(void* p0, void* p1);

    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe double cvGetReal1D(void* p0, int p1);

    [SuppressUnmanagedCodeSecurity]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe sbyte* _itoa(int p0, sbyte* p1, int p2);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    internal static extern unsafe cv.Mat* lky(cv.Mat* p0, void* p1, [MarshalAs(UnmanagedType.U1)] bool p2, [MarshalAs(UnmanagedType.U1)] bool p3, int p4);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    internal static extern unsafe void lkz(cv.Mat* p0, cv.gf* p1, cv.gf* p2, cv.fw* p3, int p4, int p5, int p6);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    internal static extern unsafe void lla(cv._InputArray* p0, cv._OutputArray* p1, int p2);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    internal static extern unsafe void llb(cv._InputArray* p0, cv._OutputArray* p1, int p2, double p3, double p4, double p5);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int SetCurrentDirectoryA(sbyte* p0);

    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe cudaError cudaGetDeviceProperties(cudaDeviceProp* p0, int p1);

    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe ej* llc(ej* p0, sbyte* p1);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool lld(ej* p0, sbyte* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ext_pinhole_detect(dim3 p0, dim3 p1, CUstream_st* p2, byte* p3, byte* p4, int p5, int p6, int p7, int p8, int p9, int p10, byte* p11, byte* p12, int* p13, int* p14, byte* p15, byte* p16, int p17);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern unsafe void ext_gpu_sum_probability_kernel(int p0, int p1, CUstream_st* p2, float* p3, float* p4);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern unsafe void ext_abs_SubMatByThrd_adv(dim3 p0, dim3 p1, CUstream_st* p2, int p3, int p4, byte* p5, byte* p6, byte* p7, byte* p8, byte* p9, int p10, int p11, int p12, int p13, int p14, int p15, int p16, int p17, int p18, int p19, int p20);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ext_DoScanCD_DefectBySubPixel(dim3 p0, dim3 p1, CUstream_st* p2, byte* p3, byte* p4, byte* p5, int p6, int p7, byte* p8, int p9, int p10, int p11, int p12, int p13, int p14, int* p15, int p16);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern unsafe void ext_DoTrimPinHoleDefect(dim3 p0, dim3 p1, CUstream_st* p2, byte* p3, byte* p4, byte* p5, byte* p6, int p7, int p8, int p9, int p10, int p11, int p12, int p13, int p14, int p15, int p16, byte* p17, byte* p18, int* p19, int* p20, byte* p21, int* p22);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern unsafe void ext_cuDiv(dim3 p0, dim3 p1, CUstream_st* p2, float2* p3, float* p4, float2* p5, int p6, int p7);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern unsafe void ext_GPU_subone(dim3 p0, dim3 p1, CUstream_st* p2, byte* p3, float* p4, float* p5, int p6, int p7, int p8, int p9, CuRect p10, int p11);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern unsafe void ext_abs_SubMatByINT(dim3 p0, dim3 p1, CUstream_st* p2, byte* p3, int p4, byte* p5, int p6, int p7);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ext_GPU_Combine_NCC(int p0, int p1, CUstream_st* p2, float p3, float* p4, float* p5, float* p6, float* p7, int p8, int p9);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern unsafe void ext_cuConj(dim3 p0, dim3 p1, CUstream_st* p2, float2* p3, int p4, int p5);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ext_DoScanCD_DefectBySubPixel2(dim3 p0, dim3 p1, CUstream_st* p2, byte* p3, byte* p4, byte* p5, int p6, int p7, byte* p8, int p9, int p10, int p11, int p12, int p13, int p14, int* p15, int p16);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ext_GenSectionAndFill(int p0, int p1, int p2, byte* p3, int p4, int p5, int p6, PolyPointHead* p7, int* p8, float* p9, short* p10, int p11, int p12, int p13, byte p14, int p15, byte p16, byte p17, int p18, float p19, float p20);

    /// <summary>
    /// Destroys every allocation, stream and plan on the current device. No device pointer may be
    /// used afterwards.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    internal static extern cudaError cudaDeviceReset();

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ext_JdgPurePic(dim3 p0, dim3 p1, CUstream_st* p2, byte* p3, int p4, int p5, int p6, int p7, int p8, int p9, int* p10);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern unsafe void ext_fftshift_4D(dim3 p0, dim3 p1, CUstream_st* p2, float2* p3, int p4, int p5);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ext_abs_SubMatByLine(dim3 p0, dim3 p1, CUstream_st* p2, byte* p3, byte* p4, byte* p5, int p6, int p7);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ext_GPU_GetSD(dim3 p0, dim3 p1, CUstream_st* p2, byte* p3, int p4, int p5, int p6, D_RegData4DB* p7, int p8);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ext_GetDot_Hole_Defect(dim3 p0, dim3 p1, CUstream_st* p2, byte* p3, byte* p4, byte* p5, byte* p6, int p7, int p8, int* p9, int* p10, int* p11, int p12);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ext_CalcOffset(dim3 p0, dim3 p1, CUstream_st* p2, byte* p3, byte* p4, int p5, int p6);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ext_get_pelletEdge_defect(dim3 p0, dim3 p1, CUstream_st* p2, byte* p3, byte* p4, byte* p5, byte* p6, int p7, int p8, int p9, int p10, byte* p11, int* p12);

    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe cudaError cudaMemGetInfo(ulong* p0, ulong* p1);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern unsafe void ext_confirm_defect_type(dim3 p0, dim3 p1, CUstream_st* p2, byte* p3, byte* p4, byte* p5, byte* p6, int* p7, int* p8, int p9, int p10, int p11);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern unsafe void ext_DoTrimCornerDefect(dim3 p0, dim3 p1, CUstream_st* p2, byte* p3, byte* p4, byte* p5, int* p6, int p7, int p8, int p9);

    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern cufftResult_t cufftDestroy(int p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ext_cu_cal_hole_sum(dim3 p0, dim3 p1, CUstream_st* p2, byte* p3, byte* p4, byte* p5, int* p6, int* p7, int* p8, byte* p9, int p10, int p11, int p12, int p13, int p14, int p15, int p16, int p17, int p18, int* p19);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ext_ContourBin1(int p0, int p1, CUstream_st* p2, byte* p3, byte* p4, byte* p5, sbyte* p6, sbyte* p7, int p8, int p9, int p10, int p11, int p12, int p13);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ext_MergeProspectCD(dim3 p0, dim3 p1, CUstream_st* p2, byte* p3, byte* p4, byte* p5, byte* p6, int p7, int p8, byte* p9, int p10, int p11, int p12, int p13, int* p14);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern unsafe void ext_zoom_defect(dim3 p0, dim3 p1, CUstream_st* p2, byte* p3, int p4, int p5, byte* p6, int p7, int p8, float p9);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern unsafe void ext_Exp2Complex(dim3 p0, dim3 p1, CUstream_st* p2, short* p3, short* p4, float2* p5, int p6, int p7, float p8, float p9);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern unsafe void ext_shift_img(dim3 p0, dim3 p1, CUstream_st* p2, byte* p3, int p4, int p5, int p6, int p7, byte* p8);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ext_edge_elimination(dim3 p0, dim3 p1, CUstream_st* p2, byte* p3, byte* p4, int p5, int p6, int p7);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ext_BinImgByOffset(dim3 p0, dim3 p1, CUstream_st* p2, byte* p3, byte* p4, int p5, int p6, int p7);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern unsafe void ext_cuAbs(dim3 p0, dim3 p1, CUstream_st* p2, float2* p3, float* p4, int p5, int p6);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern unsafe void ext_cu_find_hole(dim3 p0, dim3 p1, CUstream_st* p2, byte* p3, byte* p4, byte* p5, int p6, int p7, int p8, int p9, int p10, int p11);

    /// <summary>
    /// p1 is rows and p2 columns. The plan handle written to p0 must be released with cufftDestroy.
    /// </summary>
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe cufftResult_t cufftPlan2d(int* p0, int p1, int p2, cufftType_t p3);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern unsafe void ext_GetImg4BigImg(int p0, int p1, byte* p2, byte* p3, int p4, int p5, int p6);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern unsafe void ext_GPU_Line_NCC(int p0, int p1, CUstream_st* p2, byte* p3, float p4, float* p5, float* p6, float* p7, float* p8, int p9, int p10, int p11);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern unsafe void ext_LinerThrd(dim3 p0, dim3 p1, CUstream_st* p2, byte* p3, byte* p4, byte* p5, int p6, int p7, int p8, int p9, int* p10, int p11, int p12);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern unsafe void ext_CombineBin(int p0, int p1, CUstream_st* p2, byte* p3, byte* p4, byte* p5, int p6);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern unsafe void ext_GPU_NCC(int p0, int p1, CUstream_st* p2, byte* p3, byte* p4, int p5, int p6, int p7, int p8, float* p9, int p10, CuRect p11, float* p12, float p13, double p14);

    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe cufftResult_t cufftSetStream(int p0, CUstream_st* p1);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern unsafe void ext_confirm_edge_defect(dim3 p0, dim3 p1, CUstream_st* p2, byte* p3, int* p4, byte* p5, int p6, int p7, int p8);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern unsafe void ext_DoScanDefectByPixel4DD(dim3 p0, dim3 p1, CUstream_st* p2, byte* p3, byte* p4, int p5, int p6, byte* p7, int p8);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern unsafe void ext_GPU_GetAve(dim3 p0, dim3 p1, CUstream_st* p2, byte* p3, int p4, int p5, int p6, D_RegData4DB* p7, int p8);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ext_cuMul(dim3 p0, dim3 p1, CUstream_st* p2, float2* p3, float2* p4, float2* p5, int p6, int p7);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ext_single_defect_eliminate(dim3 p0, dim3 p1, CUstream_st* p2, byte* p3, int p4, int p5, int p6);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern unsafe void ext_abs_SubMatByThrd(dim3 p0, dim3 p1, CUstream_st* p2, byte* p3, byte* p4, byte* p5, int p6, int p7, int p8);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern unsafe void ext_zoom_right_data(dim3 p0, dim3 p1, CUstream_st* p2, byte* p3, int p4, int p5, byte* p6, int p7, int p8, float p9);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern unsafe void ext_cuC2Rf(dim3 p0, dim3 p1, CUstream_st* p2, float2* p3, float* p4, int p5, int p6);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern unsafe void ext_GPU_Reg4DB(dim3 p0, dim3 p1, CUstream_st* p2, byte* p3, byte* p4, int p5, int p6, int p7, int p8, int p9, int p10, int p11, int p12, int p13, byte* p14, int p15, int p16, int p17, int p18, int p19, int p20, int p21);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ext_gpu_image_kernel(dim3 p0, dim3 p1, CUstream_st* p2, byte* p3, float* p4, int p5, int p6);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ext_gpu_probability_kernel(dim3 p0, dim3 p1, CUstream_st* p2, float* p3, float* p4, int p5, int p6);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ext_DoTrimGridDefect(dim3 p0, dim3 p1, CUstream_st* p2, byte* p3, int p4, int p5);

    /// <summary>
    /// p3 is -1 for forward and +1 for inverse. The inverse is not normalized: a 512x512 round trip
    /// scales values by 262144.
    /// </summary>
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe cufftResult_t cufftExecC2C(int p0, float2* p1, float2* p2, int p3);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern unsafe void ext_CutImg(dim3 p0, dim3 p1, CUstream_st* p2, byte* p3, byte* p4, int p5, int p6, int p7, int p8, CuRect p9);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern unsafe void ext_pinhole_shift_img(dim3 p0, dim3 p1, CUstream_st* p2, byte* p3, int p4, int p5, int p6, int p7, int p8, int p9, byte* p10);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ext_BinImg(dim3 p0, dim3 p1, CUstream_st* p2, byte* p3, int p4, int p5, int p6);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern unsafe void ext_GPU_Reg(dim3 p0, dim3 p1, CUstream_st* p2, byte* p3, byte* p4, int p5, int p6, int p7, int p8, float* p9, int p10, int p11, int p12, int p13, int p14, int p15, CuRect p16, int p17);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern unsafe void ext_cu_remap(dim3 p0, dim3 p1, CUstream_st* p2, byte* p3, int p4, int p5, byte* p6, int p7, int p8, float p9);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ext_LowPassFilter(dim3 p0, dim3 p1, CUstream_st* p2, float2* p3, float* p4, int p5, int p6);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ext_GetImgPrjX(dim3 p0, dim3 p1, CUstream_st* p2, byte* p3, int p4, int p5, int p6, int p7, int* p8, int* p9);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern unsafe void ext_gpu_function_kernel(int p0, int p1, CUstream_st* p2, float* p3, float* p4);

    /// <summary>
    /// p1 is a byte value, as with cudaMemset. The call is ordered on the given stream.
    /// </summary>
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe cudaError cudaMemsetAsync(void* p0, int p1, ulong p2, CUstream_st* p3);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ext_cuR2C(dim3 p0, dim3 p1, CUstream_st* p2, float2* p3, byte* p4, int p5, int p6, int p7);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern unsafe void ext_GPU_Reg_SubPixel(dim3 p0, dim3 p1, CUstream_st* p2, byte* p3, byte* p4, int p5, int p6, int p7, int p8, float* p9, float* p10, int p11, int p12, int p13, int p14, int p15, int p16, int p17, CuRect p18, int p19);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern unsafe void ext_get_corner_defect(dim3 p0, dim3 p1, CUstream_st* p2, byte* p3, byte* p4, byte* p5, byte* p6, byte* p7, int* p8, int p9, int p10, int p11, int p12, int p13, int p14, int p15);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern unsafe void ext_SubPixelMove(dim3 p0, dim3 p1, CUstream_st* p2, byte* p3, byte* p4, int p5, int p6, float p7, float p8);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern unsafe void ext_gpu_histo_kernel(dim3 p0, dim3 p1, CUstream_st* p2, byte* p3, float* p4, int p5, int p6);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern unsafe void ext_cuC2R(dim3 p0, dim3 p1, CUstream_st* p2, float2* p3, byte* p4, int p5, int p6, int p7, int p8, CuRect p9, double p10);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern unsafe void ext_get_corner_defect_by_gray(dim3 p0, dim3 p1, CUstream_st* p2, byte* p3, byte* p4, byte* p5, byte* p6, byte* p7, int* p8, int p9, int p10, int p11, int p12, int p13);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern unsafe void ext_CudaResizeKernel(dim3 p0, dim3 p1, CUstream_st* p2, byte* p3, int p4, int p5, int p6, byte* p7, int p8, int p9, int p10, int p11);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ext_abs_filter2D(dim3 p0, dim3 p1, CUstream_st* p2, byte* p3, int p4, int p5, float* p6, int p7, int p8, byte* p9, int p10);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ext_get_edge_defect2(dim3 p0, dim3 p1, CUstream_st* p2, byte* p3, byte* p4, byte* p5, byte* p6, int p7, int p8, int p9, int p10, int p11);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern unsafe void ext_Cut(dim3 p0, dim3 p1, CUstream_st* p2, byte* p3, byte* p4, int p5, int p6, int p7);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern unsafe void ext_ReviseImg(int p0, int p1, CUstream_st* p2, byte* p3, byte* p4, float* p5, float* p6, int p7, int p8, int p9, byte* p10, int p11, int p12, int p13);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ext_dilation_shape_assist(dim3 p0, dim3 p1, CUstream_st* p2, byte* p3, byte* p4, byte* p5, int p6, int p7, float p8, float p9, int p10);

    [SuppressUnmanagedCodeSecurity]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void lle(cv._InputArray* p0, int p1, int p2, cv._OutputArray* p3);

    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe cv.Mat* gwv(cv.Mat* p0, CvMat* p1, [MarshalAs(UnmanagedType.U1)] bool p2);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void llf(cv._InputArray* p0, cv._OutputArray* p1, cv._OutputArray* p2, cv._InputArray* p3);

    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void llg(cv._InputArray* p0, double* p1, double* p2, int* p3, int* p4, cv._InputArray* p5);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    internal static extern unsafe cv._InputArray* lgo(cv._InputArray* p0, cv.MatExpr* p1);

    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void lid(cv._InputArray* p0, cv._OutputArray* p1, cv._OutputArray* p2, int p3);

    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int GetDiskFreeSpaceExA(sbyte* p0, _ULARGE_INTEGER* p1, _ULARGE_INTEGER* p2, _ULARGE_INTEGER* p3);

    /// <summary>
    /// The length field of the structure must be set to its size before the call, or the call
    /// fails.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int GlobalMemoryStatusEx(_MEMORYSTATUSEX* p0);

    /// <summary>
    /// Utilization values are percentages from 0 to 100.
    /// </summary>
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe nvmlReturn_enum nvmlDeviceGetUtilizationRates(nvmlDevice_st* p0, nvmlUtilization_st* p1);

    [SuppressUnmanagedCodeSecurity]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void* GetModuleHandleA(sbyte* p0);

    /// <summary>
    /// nvmlInit_v2 must have succeeded before any handle lookup.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe nvmlReturn_enum nvmlDeviceGetHandleByIndex_v2(uint p0, nvmlDevice_st** p1);

    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern nvmlReturn_enum nvmlInit_v2();

    [SuppressUnmanagedCodeSecurity]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe double llh(HalconCpp.HTuple* p0);

    [SuppressUnmanagedCodeSecurity]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [return: MarshalAs(UnmanagedType.U1)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe bool lli(int p0, HalconCpp.HTuple* p1);

    [SuppressUnmanagedCodeSecurity]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void llj(HalconCpp.HObject* p0, HalconCpp.HTuple* p1, HalconCpp.HTuple* p2);

    [SuppressUnmanagedCodeSecurity]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void llk(HalconCpp.HObject* p0, HalconCpp.HObject* p1, HalconCpp.HTuple* p2, HalconCpp.HTuple* p3, HalconCpp.HTuple* p4, HalconCpp.HTuple* p5);

    [SuppressUnmanagedCodeSecurity]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe HalconCpp.HImage* lke(HalconCpp.HImage* p0, sbyte* p1, long p2, long p3, void* p4);

    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void lll(HalconCpp.HObject* p0, HalconCpp.HObject* p1, HalconCpp.HTuple* p2, HalconCpp.HTuple* p3, HalconCpp.HTuple* p4, HalconCpp.HTuple* p5);

    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void llm(HalconCpp.HObject* p0, HalconCpp.HTuple* p1, HalconCpp.HTuple* p2, HalconCpp.HTuple* p3);

    [SuppressUnmanagedCodeSecurity]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void lln(HalconCpp.HObject* p0, HalconCpp.HObject* p1, HalconCpp.HTuple* p2, HalconCpp.HTuple* p3, HalconCpp.HTuple* p4, HalconCpp.HTuple* p5);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void llo(HalconCpp.HObject* p0, HalconCpp.HObject* p1, HalconCpp.HObject* p2, HalconCpp.HTuple* p3, HalconCpp.HTuple* p4);

    [SuppressUnmanagedCodeSecurity]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void llp(HalconCpp.HTuple* p0, HalconCpp.HTuple* p1);

    [SuppressUnmanagedCodeSecurity]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void llq(HalconCpp.HTuple* p0, HalconCpp.HTuple* p1, HalconCpp.HTuple* p2);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    internal static extern unsafe void llr(HalconCpp.HObject* p0, HalconCpp.HTuple* p1, HalconCpp.HTuple* p2, HalconCpp.HTuple* p3, HalconCpp.HTuple* p4, HalconCpp.HTuple* p5, HalconCpp.HTuple* p6, HalconCpp.HTuple* p7, HalconCpp.HTuple* p8, HalconCpp.HTuple* p9, HalconCpp.HTuple* p10, HalconCpp.HTuple* p11, HalconCpp.HTuple* p12);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    internal static extern unsafe HalconCpp.HTuple* lls(HalconCpp.HTuple* p0, double p1, HalconCpp.HTuple* p2);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    internal static extern unsafe HalconCpp.HTuple* lls(HalconCpp.HTuple* p0, HalconCpp.HTuple* p1, int p2);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    internal static extern unsafe void llt(HalconCpp.HObject* p0, HalconCpp.HObject* p1, HalconCpp.HTuple* p2, HalconCpp.HTuple* p3);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe HalconCpp.HTuple* llu(HalconCpp.HTuple* p0, HalconCpp.HTuple* p1, int p2);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    internal static extern unsafe void llv(HalconCpp.HObject* p0, HalconCpp.HObject* p1);

    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void llw(HalconCpp.HTuple* p0, HalconCpp.HTuple* p1);

    [SuppressUnmanagedCodeSecurity]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void llx(HalconCpp.HObject* p0, HalconCpp.HTuple* p1);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    internal static extern unsafe void lly(HalconCpp.HObject* p0, HalconCpp.HObject* p1, HalconCpp.HTuple* p2, HalconCpp.HTuple* p3);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void llz(HalconCpp.HTuple* p0, HalconCpp.HTuple* p1, HalconCpp.HTuple* p2);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void lma(HalconCpp.HObject* p0, HalconCpp.HObject* p1, HalconCpp.HTuple* p2);

    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void lmb(HalconCpp.HTuple* p0, HalconCpp.HTuple* p1, HalconCpp.HTuple* p2, HalconCpp.HTuple* p3, HalconCpp.HTuple* p4, HalconCpp.HTuple* p5, HalconCpp.HTuple* p6);

    [SuppressUnmanagedCodeSecurity]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe HalconCpp.HTuple* lit(HalconCpp.HTuple* p0, HalconCpp.HTupleElement* p1);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe HalconCpp.HTuple* lit(HalconCpp.HTuple* p0, float p1);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    internal static extern unsafe HalconCpp.HTuple* lmc(HalconCpp.HTuple* p0, HalconCpp.HTuple* p1);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    internal static extern unsafe void lmd(HalconCpp.HObject* p0, HalconCpp.HObject* p1, HalconCpp.HTuple* p2);

    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void lme(HalconCpp.HObject* p0, HalconCpp.HObject* p1, HalconCpp.HTuple* p2, HalconCpp.HTuple* p3, HalconCpp.HTuple* p4);

    [SuppressUnmanagedCodeSecurity]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void lmf(HalconCpp.HObject* p0, HalconCpp.HObject* p1, HalconCpp.HObject* p2);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* _getFiberPtrId();

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    internal static extern void _amsg_exit(int p0);

    /// <summary>
    /// Must run before any function guarded by the security cookie returns. Changing the cookie
    /// later makes those functions fail their check.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern void __security_init_cookie();

    /// <summary>
    /// Runs exit handlers without ending the process.
    /// </summary>
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void _cexit();

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    internal static extern unsafe int __FrameUnwindFilter(_EXCEPTION_POINTERS* p0);

    /// <summary>
    /// Ends the process at once. It does not return.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("StormInspect", CharSet = CharSet.None, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true, PreserveSig = true)]
    internal static extern void terminate();
}

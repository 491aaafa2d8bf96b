/*
 * Declares the managed view of a COM server-control object, so .NET code can call it through
 * interop and get no implementation here. A caller sets the Server, UserName and Password
 * properties and calls the methods, and each call is forwarded to the COM object behind the
 * interface. A failing HRESULT from any call surfaces as an exception, because no member uses
 * PreserveSig. Strings cross as BSTR, `bool` as VARIANT_BOOL and `DateTime` as an OLE DATE.
 * Declaration order fixes the vtable slot each member binds to, so inserting or reordering members
 * would misroute early-bound calls.
 */
namespace CVServerControlLib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The Guid is the interface ID requested from the COM object. FDual exposes the members both
    /// by vtable and through IDispatch by DispId. ComImport tells the runtime the implementation
    /// lives in COM.
    /// </summary>
    [Guid("1FE368EE-72AC-46D7-9630-04A495708334")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [ComImport]
    public interface ICVServerControl2 : ICVServerControl
    {
        /// <summary>
        /// The getter and setter share one DispId, as late-bound property access expects. The value
        /// is converted between a .NET string and a BSTR on each access.
        /// </summary>
        [DispId(1)]
        string Server { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(2)]
        string UserName { [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(3)]
        string Password { [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// InternalCall marks the body as runtime-provided. The call is dispatched into the COM
        /// object rather than to managed code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        void Connect();
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Disconnect();
        /// <summary>
        /// CameraID is a 16-bit `short`, so only IDs from -32768 to 32767 can be passed.
        /// </summary>
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void StartAlarm([In] short CameraID);
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void StartAlarmReason([In] short CameraID, [In, MarshalAs(UnmanagedType.BStr)] string Reason);
        /// <summary>
        /// Seconds is also `short`, which caps a timed alarm at 32767 seconds.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        void TimedAlarm([In] short CameraID, [In] short Seconds);
        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void TimedAlarmReason([In] short CameraID, [In] short Seconds, [In, MarshalAs(UnmanagedType.BStr)] string Reason);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        void StopAlarm([In] short CameraID);
        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void StartMotion([In] short CameraID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(12)]
        void StartMotionReason([In] short CameraID, [In, MarshalAs(UnmanagedType.BStr)] string Reason);
        [DispId(13)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void TimedMotion([In] short CameraID, [In] short Seconds);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(14)]
        void TimedMotionReason([In] short CameraID, [In] short Seconds, [In, MarshalAs(UnmanagedType.BStr)] string Reason);
        [DispId(15)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void StopMotion([In] short CameraID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x10)]
        void FlushCamera([In] short CameraID);
        /// <summary>
        /// Both values come back through `out` pointers written by the COM method. They are 32-bit
        /// `int`s, so sizes beyond int.MaxValue cannot be represented.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x11)]
        void GetStorageInfo(out int UsedSpace, out int AvailableSpace);
        [DispId(0x12)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetCameraOverlay([In] short CameraID, [In, MarshalAs(UnmanagedType.BStr)] string OverlayText, [In] bool ShowTimeStamp, [In] bool ShowCameraName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x13)]
        void GetNumberOfCameras(out short Count);
        /// <summary>
        /// CameraName returns as a BSTR converted to a string. CameraStatus is an unsigned 32-bit
        /// value passed back unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(20)]
        void GetCameraInfo([In] short CameraID, [MarshalAs(UnmanagedType.BStr)] out string CameraName, out uint CameraStatus);
        [DispId(0x15)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetNumberOfUsers(out short Count);
        [DispId(0x16)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetUserNameW([In] short UserID, [MarshalAs(UnmanagedType.BStr)] out string UserName);
        /// <summary>
        /// Time is marshalled as an OLE DATE. The UTC flag is sent alongside it because DATE
        /// carries no time-zone information.
        /// </summary>
        [DispId(0x17)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetServerTime([In] System.DateTime Time, [In] bool UTC);
        [DispId(0x18)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void IsServerConnected(out bool Connected);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x19)]
        void GotoPreset([In] short CameraID, [In] short Preset);
        [DispId(0x1a)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GotoPattern([In] short CameraID, [In] short Pattern);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1b)]
        void GetServerName([MarshalAs(UnmanagedType.BStr)] out string ServerName);
        [DispId(0x1c)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetServerVersion(out int Major, out int Minor, out int Release, out int Build);
        /// <summary>
        /// The `object` parameters marshal as VARIANTs, so Cameras may carry any VARIANT-compatible
        /// value such as an array. ClipStart and ClipEnd come back as boxed VARIANT contents, and
        /// the `bool` result is the method's return value.
        /// </summary>
        [DispId(0x1d)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool SearchVideo([In, MarshalAs(UnmanagedType.Struct)] object Cameras, [In] System.DateTime Start, [In] System.DateTime End, [MarshalAs(UnmanagedType.Struct)] out object ClipStart, [MarshalAs(UnmanagedType.Struct)] out object ClipEnd);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1e)]
        void PurgeCache();
        /// <summary>
        /// Permissions returns as a raw `int`.
        /// </summary>
        [DispId(0x1f)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetCameraPermissions([In] short UserID, [In] short CameraID, out int Permissions);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x21)]
        void SetClientName([In, MarshalAs(UnmanagedType.BStr)] string ClientName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x22)]
        void SetClientVersion([In, MarshalAs(UnmanagedType.BStr)] string ClientVersion);
        /// <summary>
        /// Timeout is an unsigned 64-bit value, so negative values cannot be expressed.
        /// </summary>
        [DispId(0x23)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetTimeout([In] ulong Timeout);
    }
}

/*
 * Declares the managed view of a dual COM interface that drives a remote server: connecting and
 * disconnecting, camera alarm and motion triggers, snapshots, video and log searches, feature
 * keys, I/O outputs and recording-service control. No code runs in .NET. ComImport plus
 * InternalCall route every call to the COM object, either through its vtable or, for late-bound
 * callers, through IDispatch using the listed DispIds. Strings cross as BSTRs and object
 * parameters marked Struct cross as VARIANTs. PreserveSig is not set, so a failing HRESULT is
 * thrown as an exception, and any declared return value comes from the method's retval slot.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CVServerControlLib
{
    /// <summary>
    /// The Guid is the IID that the runtime passes to QueryInterface when a COM object is cast to
    /// this type, so it must match the server's type library or the cast throws
    /// InvalidCastException. A ComImport interface's vtable is built only from the members declared
    /// on it, in declaration order after the seven IUnknown and IDispatch slots. For that reason
    /// the full member list is declared here even though it inherits ICVServerControl8. Reordering,
    /// inserting or removing members shifts every later slot.
    /// </summary>
    [Guid("4B091168-F0B0-40A2-B95B-2E6599522DBB")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface ICVServerControl9 : ICVServerControl8
    {
        /// <summary>
        /// Each accessor takes its own vtable slot, getter before setter. Both accessors share one
        /// DispId and are told apart only by the propget or propput invoke kind, so adding or
        /// dropping an accessor also shifts the slots after it.
        /// </summary>
        [DispId(1)]
        string Server { [DispId(1)] [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(1)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In][param: MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(2)]
        string UserName { [DispId(2)] [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(2)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In][param: MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(3)]
        string Password { [DispId(3)] [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(3)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In][param: MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// Connect returns nothing. If it fails, the caller sees an exception built from the
        /// HRESULT rather than a return flag.
        /// </summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Connect();

        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Disconnect();

        /// <summary>
        /// CameraID is a 16-bit short, so an int cast to it wraps rather than failing: for example,
        /// 40000 arrives as -25536.
        /// </summary>
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void StartAlarm([In] short CameraID);

        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void StartAlarmReason([In] short CameraID, [In][MarshalAs(UnmanagedType.BStr)] string Reason);

        /// <summary>
        /// Seconds is also a short, so the longest duration that can be passed is 32767 seconds, a
        /// little over nine hours.
        /// </summary>
        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void TimedAlarm([In] short CameraID, [In] short Seconds);

        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void TimedAlarmReason([In] short CameraID, [In] short Seconds, [In][MarshalAs(UnmanagedType.BStr)] string Reason);

        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void StopAlarm([In] short CameraID);

        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void StartMotion([In] short CameraID);

        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void StartMotionReason([In] short CameraID, [In][MarshalAs(UnmanagedType.BStr)] string Reason);

        [DispId(13)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void TimedMotion([In] short CameraID, [In] short Seconds);

        [DispId(14)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void TimedMotionReason([In] short CameraID, [In] short Seconds, [In][MarshalAs(UnmanagedType.BStr)] string Reason);

        [DispId(15)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void StopMotion([In] short CameraID);

        [DispId(16)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void FlushCamera([In] short CameraID);

        /// <summary>
        /// Both sizes come back as 32-bit signed ints, and their units are not given by this
        /// declaration.
        /// </summary>
        [DispId(17)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetStorageInfo(out int UsedSpace, out int AvailableSpace);

        [DispId(18)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetCameraOverlay([In] short CameraID, [In][MarshalAs(UnmanagedType.BStr)] string OverlayText, [In] bool ShowTimeStamp, [In] bool ShowCameraName);

        [DispId(19)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetNumberOfCameras(out short Count);

        /// <summary>
        /// The camera name arrives as an out BSTR, which the marshaller turns into a managed
        /// string. CameraStatus is an unsigned 32-bit value whose bit meanings are defined by the
        /// server.
        /// </summary>
        [DispId(20)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetCameraInfo([In] short CameraID, [MarshalAs(UnmanagedType.BStr)] out string CameraName, out uint CameraStatus);

        [DispId(21)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetNumberOfUsers(out short Count);

        [DispId(22)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetUserNameW([In] short UserID, [MarshalAs(UnmanagedType.BStr)] out string UserName);

        /// <summary>
        /// A DateTime is marshalled as an OLE DATE, which carries no DateTimeKind. The UTC flag is
        /// therefore the only way the server can tell how to read Time.
        /// </summary>
        [DispId(23)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetServerTime([In] DateTime Time, [In] bool UTC);

        [DispId(24)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void IsServerConnected(out bool Connected);

        [DispId(25)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GotoPreset([In] short CameraID, [In] short Preset);

        [DispId(26)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GotoPattern([In] short CameraID, [In] short Pattern);

        [DispId(27)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetServerName([MarshalAs(UnmanagedType.BStr)] out string ServerName);

        [DispId(28)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetServerVersion(out int Major, out int Minor, out int Release, out int Build);

        /// <summary>
        /// Cameras, ClipStart and ClipEnd are untyped VARIANTs, so their element types are set by
        /// the server, not by this signature. The bool result is the method's retval, and a failure
        /// HRESULT throws before any result is returned.
        /// </summary>
        [DispId(29)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool SearchVideo([In][MarshalAs(UnmanagedType.Struct)] object Cameras, [In] DateTime Start, [In] DateTime End, [MarshalAs(UnmanagedType.Struct)] out object ClipStart, [MarshalAs(UnmanagedType.Struct)] out object ClipEnd);

        [DispId(30)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void PurgeCache();

        [DispId(31)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetCameraPermissions([In] short UserID, [In] short CameraID, out int Permissions);

        [DispId(33)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetClientName([In][MarshalAs(UnmanagedType.BStr)] string ClientName);

        [DispId(34)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetClientVersion([In][MarshalAs(UnmanagedType.BStr)] string ClientVersion);

        /// <summary>
        /// Timeout maps to an unsigned 64-bit integer. Its unit is not stated in this declaration.
        /// </summary>
        [DispId(35)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetTimeout([In] ulong Timeout);

        /// <summary>
        /// OffsetSeconds counts seconds, so an offset of one hour would be 3600. The time zone name
        /// arrives as a separate out BSTR.
        /// </summary>
        [DispId(37)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool GetServerTimeZone(out int OffsetSeconds, [MarshalAs(UnmanagedType.BStr)] out string Name);

        [DispId(38)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool GetCameraTimeZone([In] int Camera, [MarshalAs(UnmanagedType.BStr)] out string Name);

        [DispId(39)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddSmartSearchZone([In] int Left, [In] int Top, [In] int Right, [In] int Bottom, [In] int Sensitivity);

        [DispId(40)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool StartSmartSearch([In] int Camera, [In] DateTime Start, [In] DateTime End, [In][MarshalAs(UnmanagedType.BStr)] string TimeZoneStandardName);

        [DispId(41)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void StopSmartSearch();

        /// <summary>
        /// C# optional values are compiled into each caller. A call that omits Width and Height
        /// passes -1 for both, and changing these defaults only affects callers once they are
        /// recompiled.
        /// </summary>
        [DispId(42)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool SaveSnapshot([In][MarshalAs(UnmanagedType.BStr)] string Filename, [In] int Camera, [In] int Width = -1, [In] int Height = -1);

        [DispId(44)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool GetSnapshot([In] int Camera, [MarshalAs(UnmanagedType.Struct)] out object Buffer, [MarshalAs(UnmanagedType.BStr)] out string Error, [In] int Width = -1, [In] int Height = -1);

        /// <summary>
        /// Error is passed in both directions: the caller's string goes in as a BSTR and whatever
        /// the server leaves there comes back. Quality defaults to 100 when it is omitted.
        /// </summary>
        [DispId(47)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool GetSnapshotsAsync([In][MarshalAs(UnmanagedType.Struct)] object Cameras, [In][Out][MarshalAs(UnmanagedType.BStr)] ref string Error, [In] int Width = -1, [In] int Height = -1, [In] int Quality = 100);

        [DispId(48)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void StopSnapshotsAsync();

        [DispId(49)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetServerPlatform([MarshalAs(UnmanagedType.BStr)] out string Platform);

        /// <summary>
        /// Methods named Async return a bool together with an Error string. This declaration does
        /// not show how results are delivered later.
        /// </summary>
        [DispId(50)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool GetEventDaysAsync([MarshalAs(UnmanagedType.BStr)] out string Error);

        [DispId(51)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool GetVideoDaysAsync([In][MarshalAs(UnmanagedType.Struct)] object Cameras, [In][MarshalAs(UnmanagedType.Struct)] object Volumes, [MarshalAs(UnmanagedType.BStr)] out string Error);

        [DispId(52)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool GetLogEventsAsync([In] DateTime Start, [In] DateTime End, [In][MarshalAs(UnmanagedType.BStr)] string TimeZoneStandardName, [In] uint MaxResults, [In] bool IncludeServerEvents, [In][MarshalAs(UnmanagedType.Struct)] object EventTypes, [In][Out][MarshalAs(UnmanagedType.BStr)] ref string Error);

        [DispId(53)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void StopLogEventsAsync();

        [DispId(54)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool DeleteVideoFilesAsync([In] int CameraID, [In] int VolumeId, [In][MarshalAs(UnmanagedType.Struct)] object Date, [MarshalAs(UnmanagedType.BStr)] out string Error);

        [DispId(55)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool StartRecordingServiceAsync([MarshalAs(UnmanagedType.BStr)] out string Error);

        [DispId(56)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool StopRecordingServiceAsync([MarshalAs(UnmanagedType.BStr)] out string Error);

        [DispId(57)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool RestartRecordingServiceAsync([MarshalAs(UnmanagedType.BStr)] out string Error);

        [DispId(58)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetSerialNumber([MarshalAs(UnmanagedType.BStr)] out string serialNumber);

        [DispId(59)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool FilterCameraEventsByType([In][MarshalAs(UnmanagedType.Struct)] object EventTypes, [MarshalAs(UnmanagedType.BStr)] out string Error);

        /// <summary>
        /// This method is void, so apart from a thrown HRESULT the only error report is the in/out
        /// Error string.
        /// </summary>
        [DispId(60)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetNumberOfIoDevices(out int Count, [In][Out][MarshalAs(UnmanagedType.BStr)] ref string Error);

        /// <summary>
        /// The Guid is passed by value as a 16-byte GUID. The matching method at DispId 62
        /// addresses the same kind of output by index instead.
        /// </summary>
        [DispId(61)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void TriggerOutputByGuid([In] Guid deviceGuid, [In] int output, [In] bool set, [MarshalAs(UnmanagedType.BStr)] out string Error);

        [DispId(62)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void TriggerOutputByIndex([In] int ioIndex, [In] int output, [In] bool set, [MarshalAs(UnmanagedType.BStr)] out string Error);

        [DispId(65)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool AddFeatureKey([In][MarshalAs(UnmanagedType.BStr)] string featureKey, [In][MarshalAs(UnmanagedType.BStr)] string validationCode, [MarshalAs(UnmanagedType.BStr)] out string Error);

        [DispId(66)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool RemoveFeatureKey([In][MarshalAs(UnmanagedType.BStr)] string featureKey, [In] bool disable, [MarshalAs(UnmanagedType.BStr)] out string Error);

        /// <summary>
        /// Keys, descriptions and quantities come back as three separate VARIANTs. How an entry in
        /// one lines up with entries in the others is left to the server.
        /// </summary>
        [DispId(67)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool GetFeatureKeys([MarshalAs(UnmanagedType.Struct)] out object keys, [MarshalAs(UnmanagedType.Struct)] out object Descriptions, [MarshalAs(UnmanagedType.Struct)] out object quantities, [MarshalAs(UnmanagedType.BStr)] out string Error);

        [DispId(68)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool ReplaceFeatureKey([In][MarshalAs(UnmanagedType.BStr)] string oldFeatureKey, [In][MarshalAs(UnmanagedType.BStr)] string newFeatureKey, [MarshalAs(UnmanagedType.BStr)] out string Error);

        [DispId(69)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool MoveFeatureKey([In][MarshalAs(UnmanagedType.BStr)] string sourceFeatureKey, [In][MarshalAs(UnmanagedType.BStr)] string destinationServerPid, [In] int quantity, [MarshalAs(UnmanagedType.BStr)] out string replacementFeatureKey, [MarshalAs(UnmanagedType.BStr)] out string destinationServerFeatureKey, [MarshalAs(UnmanagedType.BStr)] out string Error);

        /// <summary>
        /// Bool parameters and properties on this interface marshal as VARIANT_BOOL by default.
        /// </summary>
        [DispId(70)]
        bool FlushOldEvents { [DispId(70)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(70)] [MethodImpl(MethodImplOptions.InternalCall)][param: In] set; }

        [DispId(72)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool StartServiceListener([In] int endpoint, [MarshalAs(UnmanagedType.BStr)] out string Error);

        [DispId(73)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool StopServiceListener();

        /// <summary>
        /// HeartbeatInterval is a read-write int, and its unit is not stated in this declaration.
        /// </summary>
        [DispId(74)]
        int HeartbeatInterval { [DispId(74)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(74)] [MethodImpl(MethodImplOptions.InternalCall)][param: In] set; }

        [DispId(75)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool ResetRecordingServiceAsync([MarshalAs(UnmanagedType.BStr)] out string Error);

        /// <summary>
        /// The encrypted key travels as an opaque VARIANT, and this interface does no processing on
        /// it.
        /// </summary>
        [DispId(76)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetSystemKeyEncrypted([In][MarshalAs(UnmanagedType.Struct)] object systemKeyEncrypted);

        [DispId(77)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SecureConnect();

        [DispId(78)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void EnableEventSubscription([In] bool enabled);

        /// <summary>
        /// This property has only a getter, so it takes a single vtable slot.
        /// </summary>
        [DispId(79)]
        string TimeZoneKeyName { [DispId(79)] [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(80)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool SetAdminServiceLanguage([In][MarshalAs(UnmanagedType.BStr)] string localeName, [MarshalAs(UnmanagedType.BStr)] out string Error);

        [DispId(82)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool SaveStreamSnapshot([In][MarshalAs(UnmanagedType.BStr)] string Filename, [In] int Camera, [In] int streamId, [In] int Width = -1, [In] int Height = -1);

        /// <summary>
        /// This differs from GetSnapshot (DispId 44) by an extra streamId placed right after
        /// Camera. Arguments are positional, so mixing up the two signatures silently sends a
        /// stream id as Width.
        /// </summary>
        [DispId(83)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool GetStreamSnapshot([In] int Camera, [In] int streamId, [MarshalAs(UnmanagedType.Struct)] out object Buffer, [MarshalAs(UnmanagedType.BStr)] out string Error, [In] int Width = -1, [In] int Height = -1);

        [DispId(84)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool GetStreamSnapshotsAsync([In][MarshalAs(UnmanagedType.Struct)] object Cameras, [In] int streamId, [In][Out][MarshalAs(UnmanagedType.BStr)] ref string Error, [In] int Width = -1, [In] int Height = -1, [In] int Quality = 100);

        [DispId(85)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetTrialLicenseInfo([MarshalAs(UnmanagedType.Struct)] out object Types, [MarshalAs(UnmanagedType.Struct)] out object keys, [MarshalAs(UnmanagedType.Struct)] out object KeysUsed);

        [DispId(87)]
        string Token { [DispId(87)] [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(87)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In][param: MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(88)]
        bool ProxyMode { [DispId(88)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(88)] [MethodImpl(MethodImplOptions.InternalCall)][param: In] set; }

        /// <summary>
        /// The Guid property is marshalled as a GUID by value in both directions.
        /// </summary>
        [DispId(89)]
        Guid RecordingServerId { [DispId(89)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(89)] [MethodImpl(MethodImplOptions.InternalCall)][param: In] set; }

        /// <summary>
        /// The parameters match GetLogEventsAsync (DispId 52) except for a Cameras VARIANT inserted
        /// before EventTypes. A call switched from one method to the other must therefore add that
        /// argument in that position.
        /// </summary>
        [DispId(93)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool GetLogEventsAsync2([In] DateTime Start, [In] DateTime End, [In][MarshalAs(UnmanagedType.BStr)] string TimeZoneStandardName, [In] uint MaxResults, [In] bool IncludeServerEvents, [In][MarshalAs(UnmanagedType.Struct)] object Cameras, [In][MarshalAs(UnmanagedType.Struct)] object EventTypes, [In][Out][MarshalAs(UnmanagedType.BStr)] ref string Error);
    }
}

/*
 * Declares the managed side of a dual COM interface and adds no logic of its own. Calls on an
 * ICVServerControl10 reference go through the runtime to the COM object. BSTRs carry strings,
 * VARIANTs carry the object parameters, OLE DATE values carry DateTime, and VARIANT_BOOL carries
 * bool. No member uses PreserveSig, so a failing HRESULT reaches the caller as an exception, and a
 * declared return value is the method's retval.
 */
using System;
using System.Runtime.InteropServices;

namespace CVServerControlLib
{
    /// <summary>
    /// ComImport makes the runtime bind to an existing COM object instead of a managed one. The
    /// Guid is the interface ID requested from that object. The flags mark it as dual, so it can be
    /// called through its vtable or late-bound through IDispatch by DispId. Because binding is by
    /// vtable, the order of the declarations below sets the slot order, so reordering or inserting
    /// members breaks calls.
    /// </summary>
    [ComImport]
    [Guid("5C81A65A-B861-41C2-9316-1992011867DD")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface ICVServerControl10 : ICVServerControl9
    {
        /// <summary>
        /// A get/set property pair shares one DispId but takes two vtable slots, getter first. The
        /// string crosses as a BSTR in both directions.
        /// </summary>
        [DispId(1)]
        string Server { [return: MarshalAs(UnmanagedType.BStr)] get; [param: MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(2)]
        string UserName { [return: MarshalAs(UnmanagedType.BStr)] get; [param: MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(3)]
        string Password { [return: MarshalAs(UnmanagedType.BStr)] get; [param: MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// A parameterless void call still returns an HRESULT underneath. A failure shows up here
        /// as an exception, not as a return value.
        /// </summary>
        [DispId(4)]
        void Connect();

        [DispId(5)]
        void Disconnect();

        /// <summary>
        /// CameraID is a 16-bit short, so managed callers cannot pass values above 32767.
        /// </summary>
        [DispId(6)]
        void StartAlarm(short CameraID);

        [DispId(7)]
        void StartAlarmReason(short CameraID, [MarshalAs(UnmanagedType.BStr)] string Reason);

        /// <summary>
        /// Seconds is also a short, so the longest value a caller can pass is 32767.
        /// </summary>
        [DispId(8)]
        void TimedAlarm(short CameraID, short Seconds);

        [DispId(9)]
        void TimedAlarmReason(short CameraID, short Seconds, [MarshalAs(UnmanagedType.BStr)] string Reason);

        [DispId(10)]
        void StopAlarm(short CameraID);

        [DispId(11)]
        void StartMotion(short CameraID);

        [DispId(12)]
        void StartMotionReason(short CameraID, [MarshalAs(UnmanagedType.BStr)] string Reason);

        [DispId(13)]
        void TimedMotion(short CameraID, short Seconds);

        [DispId(14)]
        void TimedMotionReason(short CameraID, short Seconds, [MarshalAs(UnmanagedType.BStr)] string Reason);

        [DispId(15)]
        void StopMotion(short CameraID);

        [DispId(16)]
        void FlushCamera(short CameraID);

        /// <summary>
        /// Out parameters are filled by the COM object and become readable only after the call
        /// returns. Here both come back as 32-bit ints.
        /// </summary>
        [DispId(17)]
        void GetStorageInfo(out int UsedSpace, out int AvailableSpace);

        [DispId(18)]
        void SetCameraOverlay(short CameraID, [MarshalAs(UnmanagedType.BStr)] string OverlayText, bool ShowTimeStamp, bool ShowCameraName);

        [DispId(19)]
        void GetNumberOfCameras(out short Count);

        /// <summary>
        /// The runtime converts the out BSTR to a managed string and frees the native copy.
        /// CameraStatus arrives as an unsigned 32-bit value.
        /// </summary>
        [DispId(20)]
        void GetCameraInfo(short CameraID, [MarshalAs(UnmanagedType.BStr)] out string CameraName, out uint CameraStatus);

        [DispId(21)]
        void GetNumberOfUsers(out short Count);

        [DispId(22)]
        void GetUserNameW(short UserID, [MarshalAs(UnmanagedType.BStr)] out string UserName);

        /// <summary>
        /// A DateTime crosses as an OLE DATE, which has no Kind. The value's DateTimeKind is
        /// therefore lost, and only the separate bool travels alongside it.
        /// </summary>
        [DispId(23)]
        void SetServerTime(DateTime Time, bool UTC);

        [DispId(24)]
        void IsServerConnected(out bool Connected);

        [DispId(25)]
        void GotoPreset(short CameraID, short Preset);

        [DispId(26)]
        void GotoPattern(short CameraID, short Pattern);

        [DispId(27)]
        void GetServerName([MarshalAs(UnmanagedType.BStr)] out string ServerName);

        [DispId(28)]
        void GetServerVersion(out int Major, out int Minor, out int Release, out int Build);

        /// <summary>
        /// UnmanagedType.Struct on an object means a VARIANT. For Cameras, the runtime builds that
        /// VARIANT from whatever managed object is passed; an array, for example, becomes a
        /// SAFEARRAY. ClipStart and ClipEnd come back as managed objects converted from the
        /// returned VARIANTs. The bool result is the method's retval.
        /// </summary>
        [DispId(29)]
        bool SearchVideo([MarshalAs(UnmanagedType.Struct)] object Cameras, DateTime Start, DateTime End, [MarshalAs(UnmanagedType.Struct)] out object ClipStart, [MarshalAs(UnmanagedType.Struct)] out object ClipEnd);

        [DispId(30)]
        void PurgeCache();

        [DispId(31)]
        void GetCameraPermissions(short UserID, short CameraID, out int Permissions);

        /// <summary>
        /// DispIds skip values here and further down. Each number must match the one the COM
        /// object's type library assigns, so they cannot be renumbered to close the gaps.
        /// </summary>
        [DispId(33)]
        void SetClientName([MarshalAs(UnmanagedType.BStr)] string ClientName);

        [DispId(34)]
        void SetClientVersion([MarshalAs(UnmanagedType.BStr)] string ClientVersion);

        /// <summary>
        /// Timeout is declared as an unsigned 64-bit value, unlike the 16- and 32-bit parameters
        /// elsewhere.
        /// </summary>
        [DispId(35)]
        void SetTimeout(ulong Timeout);

        [DispId(37)]
        bool GetServerTimeZone(out int OffsetSeconds, [MarshalAs(UnmanagedType.BStr)] out string Name);

        [DispId(38)]
        bool GetCameraTimeZone(int Camera, [MarshalAs(UnmanagedType.BStr)] out string Name);

        [DispId(39)]
        void AddSmartSearchZone(int Left, int Top, int Right, int Bottom, int Sensitivity);

        [DispId(40)]
        bool StartSmartSearch(int Camera, DateTime Start, DateTime End, [MarshalAs(UnmanagedType.BStr)] string TimeZoneStandardName);

        [DispId(41)]
        void StopSmartSearch();

        /// <summary>
        /// Width and Height default to -1. The defaults are compiled into each C# call site, so the
        /// COM object still receives -1 explicitly whenever a caller omits them.
        /// </summary>
        [DispId(42)]
        bool SaveSnapshot([MarshalAs(UnmanagedType.BStr)] string Filename, int Camera, int Width = -1, int Height = -1);
        
        [DispId(44)]
        bool GetSnapshot(int Camera, [MarshalAs(UnmanagedType.Struct)] out object Buffer, [MarshalAs(UnmanagedType.BStr)] out string Error, int Width = -1, int Height = -1);

        /// <summary>
        /// Because Error is [In, Out] ref, the caller's string is sent in. On return it is replaced
        /// by whatever BSTR the COM object leaves in that slot. Quality defaults to 100 at the call
        /// site.
        /// </summary>
        [DispId(47)]
        bool GetSnapshotsAsync([MarshalAs(UnmanagedType.Struct)] object Cameras, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string Error, int Width = -1, int Height = -1, int Quality = 100);

        [DispId(48)]
        void StopSnapshotsAsync();

        [DispId(49)]
        void GetServerPlatform([MarshalAs(UnmanagedType.BStr)] out string Platform);

        [DispId(50)]
        bool GetEventDaysAsync([MarshalAs(UnmanagedType.BStr)] out string Error);

        /// <summary>
        /// Cameras and Volumes both travel as VARIANTs, and the Error text is returned separately
        /// from the bool result.
        /// </summary>
        [DispId(51)]
        bool GetVideoDaysAsync([MarshalAs(UnmanagedType.Struct)] object Cameras, [MarshalAs(UnmanagedType.Struct)] object Volumes, [MarshalAs(UnmanagedType.BStr)] out string Error);

        [DispId(52)]
        bool GetLogEventsAsync(DateTime Start, DateTime End, [MarshalAs(UnmanagedType.BStr)] string TimeZoneStandardName, uint MaxResults, bool IncludeServerEvents, [MarshalAs(UnmanagedType.Struct)] object EventTypes, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string Error);

        [DispId(53)]
        void StopLogEventsAsync();

        [DispId(54)]
        bool DeleteVideoFilesAsync(int CameraID, int VolumeId, [MarshalAs(UnmanagedType.Struct)] object Date, [MarshalAs(UnmanagedType.BStr)] out string Error);

        [DispId(55)]
        bool StartRecordingServiceAsync([MarshalAs(UnmanagedType.BStr)] out string Error);

        [DispId(56)]
        bool StopRecordingServiceAsync([MarshalAs(UnmanagedType.BStr)] out string Error);

        [DispId(57)]
        bool RestartRecordingServiceAsync([MarshalAs(UnmanagedType.BStr)] out string Error);

        [DispId(58)]
        void GetSerialNumber([MarshalAs(UnmanagedType.BStr)] out string serialNumber);

        [DispId(59)]
        bool FilterCameraEventsByType([MarshalAs(UnmanagedType.Struct)] object EventTypes, [MarshalAs(UnmanagedType.BStr)] out string Error);

        [DispId(60)]
        void GetNumberOfIoDevices(out int Count, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string Error);

        /// <summary>
        /// The Guid is passed by value as a 16-byte GUID structure.
        /// </summary>
        [DispId(61)]
        void TriggerOutputByGuid(Guid deviceGuid, int output, bool set, [MarshalAs(UnmanagedType.BStr)] out string Error);

        [DispId(62)]
        void TriggerOutputByIndex(int ioIndex, int output, bool set, [MarshalAs(UnmanagedType.BStr)] out string Error);

        [DispId(65)]
        bool AddFeatureKey([MarshalAs(UnmanagedType.BStr)] string featureKey, [MarshalAs(UnmanagedType.BStr)] string validationCode, [MarshalAs(UnmanagedType.BStr)] out string Error);

        [DispId(66)]
        bool RemoveFeatureKey([MarshalAs(UnmanagedType.BStr)] string featureKey, bool disable, [MarshalAs(UnmanagedType.BStr)] out string Error);

        [DispId(67)]
        bool GetFeatureKeys([MarshalAs(UnmanagedType.Struct)] out object keys, [MarshalAs(UnmanagedType.Struct)] out object Descriptions, [MarshalAs(UnmanagedType.Struct)] out object quantities, [MarshalAs(UnmanagedType.BStr)] out string Error);

        [DispId(68)]
        bool ReplaceFeatureKey([MarshalAs(UnmanagedType.BStr)] string oldFeatureKey, [MarshalAs(UnmanagedType.BStr)] string newFeatureKey, [MarshalAs(UnmanagedType.BStr)] out string Error);

        /// <summary>
        /// Three out BSTRs are converted to managed strings on return, in the order declared.
        /// </summary>
        [DispId(69)]
        bool MoveFeatureKey([MarshalAs(UnmanagedType.BStr)] string sourceFeatureKey, [MarshalAs(UnmanagedType.BStr)] string destinationServerPid, int quantity, [MarshalAs(UnmanagedType.BStr)] out string replacementFeatureKey, [MarshalAs(UnmanagedType.BStr)] out string destinationServerFeatureKey, [MarshalAs(UnmanagedType.BStr)] out string Error);

        /// <summary>
        /// Properties without MarshalAs use the default interop forms, VARIANT_BOOL for bool and a
        /// 32-bit integer for int.
        /// </summary>
        [DispId(70)]
        bool FlushOldEvents { get; set; }

        [DispId(72)]
        bool StartServiceListener(int endpoint, [MarshalAs(UnmanagedType.BStr)] out string Error);

        [DispId(73)]
        bool StopServiceListener();

        [DispId(74)]
        int HeartbeatInterval { get; set; }

        [DispId(75)]
        bool ResetRecordingServiceAsync([MarshalAs(UnmanagedType.BStr)] out string Error);

        /// <summary>
        /// Whatever managed object is passed is wrapped in a VARIANT, in the same way as the other
        /// Struct-marshalled parameters.
        /// </summary>
        [DispId(76)]
        void SetSystemKeyEncrypted([MarshalAs(UnmanagedType.Struct)] object systemKeyEncrypted);

        [DispId(77)]
        void SecureConnect();

        [DispId(78)]
        void EnableEventSubscription(bool enabled);

        /// <summary>
        /// A get-only property takes a single vtable slot, so a setter cannot be added later
        /// without shifting every slot after it.
        /// </summary>
        [DispId(79)]
        string TimeZoneKeyName { [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(80)]
        bool SetAdminServiceLanguage([MarshalAs(UnmanagedType.BStr)] string localeName, [MarshalAs(UnmanagedType.BStr)] out string Error);

        [DispId(82)]
        bool SaveStreamSnapshot([MarshalAs(UnmanagedType.BStr)] string Filename, int Camera, int streamId, int Width = -1, int Height = -1);

        /// <summary>
        /// This has the same shape as GetSnapshot with a streamId inserted after Camera. Arguments
        /// are positional across COM, so the parameter order must stay as declared.
        /// </summary>
        [DispId(83)]
        bool GetStreamSnapshot(int Camera, int streamId, [MarshalAs(UnmanagedType.Struct)] out object Buffer, [MarshalAs(UnmanagedType.BStr)] out string Error, int Width = -1, int Height = -1);

        [DispId(84)]
        bool GetStreamSnapshotsAsync([MarshalAs(UnmanagedType.Struct)] object Cameras, int streamId, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string Error, int Width = -1, int Height = -1, int Quality = 100);

        [DispId(85)]
        void GetTrialLicenseInfo([MarshalAs(UnmanagedType.Struct)] out object Types, [MarshalAs(UnmanagedType.Struct)] out object keys, [MarshalAs(UnmanagedType.Struct)] out object KeysUsed);

        [DispId(87)]
        string Token { [return: MarshalAs(UnmanagedType.BStr)] get; [param: MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(88)]
        bool ProxyMode { get; set; }

        /// <summary>
        /// The Guid property crosses as a GUID structure in both directions.
        /// </summary>
        [DispId(89)]
        Guid RecordingServerId { get; set; }

        /// <summary>
        /// This matches GetLogEventsAsync except for a Cameras VARIANT placed before EventTypes,
        /// and it carries its own DispId. Error is again [In, Out], so the caller's value goes in
        /// and the COM object's value comes back.
        /// </summary>
        [DispId(93)]
        bool GetLogEventsAsync2(DateTime Start, DateTime End, [MarshalAs(UnmanagedType.BStr)] string TimeZoneStandardName, uint MaxResults, bool IncludeServerEvents, [MarshalAs(UnmanagedType.Struct)] object Cameras, [MarshalAs(UnmanagedType.Struct)] object EventTypes, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string Error);
    }
}

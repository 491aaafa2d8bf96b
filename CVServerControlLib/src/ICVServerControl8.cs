/*
 * Gives managed code typed access to a COM object that controls a video recording server:
 * connection settings and connect calls, alarm and motion triggers per camera, overlays, camera
 * and user queries, snapshots, video and event searches, recording-service control, I/O outputs
 * and feature keys. Every member is declared with no managed body, and the runtime forwards each
 * call to the COM object. Strings cross as BSTRs, loosely typed arguments and results cross as
 * VARIANTs through object, and DateTime values cross as OLE DATEs. Most results come back through
 * out parameters, and the later methods report failure as a bool return plus an Error string.
 * Connect and SecureConnect take no arguments, so the only inputs this interface declares for the
 * target and credentials are the Server, UserName, Password and Token properties.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CVServerControlLib
{
    /// <summary>
    /// The GUID names the COM interface the runtime asks the object for. FDual with FDispatchable
    /// makes members callable both through the vtable and through IDispatch by DispId. For
    /// early-bound calls, the declaration order here fixes the vtable slot order, so inserting,
    /// removing or reordering a member shifts every later slot. The DispIds are not consecutive,
    /// and late-bound callers depend on each exact number.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("51837675-30CC-498E-ACAD-9FC8B2E4B448")]
    public interface ICVServerControl8 : ICVServerControl7 {

        /// <summary>
        /// The getter and setter share DispId 1 because IDispatch tells a property get from a put
        /// by its invoke flags, not by number; the same holds for every read-write property below.
        /// </summary>
        [DispId(1)]
        string Server {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(2)]
        string UserName {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(2)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(2)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(3)]
        string Password {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(3)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(3)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Takes no arguments, so any address or credentials it uses must already be set on the
        /// object through the properties above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        void Connect();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        void Disconnect();

        /// <summary>
        /// CameraID is a 16-bit short here and in the other early camera methods, so only IDs from
        /// -32768 to 32767 can be passed; the snapshot, search and time-zone methods further down
        /// take an int instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        void StartAlarm([In] short CameraID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        void StartAlarmReason([In] short CameraID, [In] [MarshalAs(UnmanagedType.BStr)] string Reason);

        /// <summary>
        /// Seconds is also a short, so the longest timed alarm this signature can request is 32767
        /// seconds, about 9.1 hours (32767 / 3600).
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        void TimedAlarm([In] short CameraID, [In] short Seconds);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        void TimedAlarmReason([In] short CameraID, [In] short Seconds, [In] [MarshalAs(UnmanagedType.BStr)] string Reason);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        void StopAlarm([In] short CameraID);

        /// <summary>
        /// The motion methods mirror the alarm methods at DispIds 6–10 with the same argument
        /// shapes: start, start with reason, timed, timed with reason, stop.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)]
        void StartMotion([In] short CameraID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(12)]
        void StartMotionReason([In] short CameraID, [In] [MarshalAs(UnmanagedType.BStr)] string Reason);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(13)]
        void TimedMotion([In] short CameraID, [In] short Seconds);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(14)]
        void TimedMotionReason([In] short CameraID, [In] short Seconds, [In] [MarshalAs(UnmanagedType.BStr)] string Reason);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(15)]
        void StopMotion([In] short CameraID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(16)]
        void FlushCamera([In] short CameraID);

        /// <summary>
        /// Both figures come back as signed 32-bit ints, so neither can exceed 2147483647 in
        /// whatever unit the server reports.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(17)]
        void GetStorageInfo(out int UsedSpace, out int AvailableSpace);

        /// <summary>
        /// The bool arguments marshal as VARIANT_BOOL, the default for COM interface methods, with
        /// true as -1 and false as 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(18)]
        void SetCameraOverlay([In] short CameraID, [In] [MarshalAs(UnmanagedType.BStr)] string OverlayText, [In] bool ShowTimeStamp, [In] bool ShowCameraName);

        /// <summary>
        /// Returns the count through an out short rather than a return value, the same pattern as
        /// GetNumberOfUsers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(19)]
        void GetNumberOfCameras(out short Count);

        /// <summary>
        /// CameraStatus is an unsigned 32-bit value, and this declaration gives no meaning to its
        /// bits.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(20)]
        void GetCameraInfo([In] short CameraID, [MarshalAs(UnmanagedType.BStr)] out string CameraName, out uint CameraStatus);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(21)]
        void GetNumberOfUsers(out short Count);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(22)]
        void GetUserNameW([In] short UserID, [MarshalAs(UnmanagedType.BStr)] out string UserName);

        /// <summary>
        /// An OLE DATE carries no DateTimeKind, so the UTC flag is the only thing that tells the
        /// callee whether Time is UTC or local.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(23)]
        void SetServerTime([In] DateTime Time, [In] bool UTC);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(24)]
        void IsServerConnected(out bool Connected);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(25)]
        void GotoPreset([In] short CameraID, [In] short Preset);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(26)]
        void GotoPattern([In] short CameraID, [In] short Pattern);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(27)]
        void GetServerName([MarshalAs(UnmanagedType.BStr)] out string ServerName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(28)]
        void GetServerVersion(out int Major, out int Minor, out int Release, out int Build);

        /// <summary>
        /// Cameras is marshaled as a VARIANT, so the runtime converts whatever is passed (a managed
        /// array becomes a SAFEARRAY). ClipStart and ClipEnd return as VARIANTs that callers must
        /// cast themselves. Start and End cross as DATEs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(29)]
        bool SearchVideo([In] [MarshalAs(UnmanagedType.Struct)] object Cameras, [In] DateTime Start, [In] DateTime End, [MarshalAs(UnmanagedType.Struct)] out object ClipStart, [MarshalAs(UnmanagedType.Struct)] out object ClipEnd);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(30)]
        void PurgeCache();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(31)]
        void GetCameraPermissions([In] short UserID, [In] short CameraID, out int Permissions);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(33)]
        void SetClientName([In] [MarshalAs(UnmanagedType.BStr)] string ClientName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(34)]
        void SetClientVersion([In] [MarshalAs(UnmanagedType.BStr)] string ClientVersion);

        /// <summary>
        /// Timeout is an unsigned 64-bit value, so a negative timeout cannot be expressed, and no
        /// unit is declared.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(35)]
        void SetTimeout([In] ulong Timeout);

        /// <summary>
        /// OffsetSeconds is in seconds, so an offset of 3600 means one hour. Name comes back as a
        /// BSTR alongside it, and the bool return reports success.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(37)]
        bool GetServerTimeZone(out int OffsetSeconds, [MarshalAs(UnmanagedType.BStr)] out string Name);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(38)]
        bool GetCameraTimeZone([In] int Camera, [MarshalAs(UnmanagedType.BStr)] out string Name);

        /// <summary>
        /// Takes no camera and returns nothing. The four edges and the sensitivity are plain ints
        /// with no range enforced by this declaration.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(39)]
        void AddSmartSearchZone([In] int Left, [In] int Top, [In] int Right, [In] int Bottom, [In] int Sensitivity);

        /// <summary>
        /// A time-zone name travels with Start and End because the DATE values themselves carry no
        /// zone.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(40)]
        bool StartSmartSearch([In] int Camera, [In] DateTime Start, [In] DateTime End, [In] [MarshalAs(UnmanagedType.BStr)] string TimeZoneStandardName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(41)]
        void StopSmartSearch();

        /// <summary>
        /// C# compiles optional values into each call site, so omitting Width or Height passes -1.
        /// Changing these defaults affects only callers that are recompiled.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(42)]
        bool SaveSnapshot([In] [MarshalAs(UnmanagedType.BStr)] string Filename, [In] int Camera, [In] int Width = -1, [In] int Height = -1);

        /// <summary>
        /// The image comes back as a VARIANT in Buffer. Error is a separate out BSTR next to the
        /// bool return.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(44)]
        bool GetSnapshot([In] int Camera, [MarshalAs(UnmanagedType.Struct)] out object Buffer, [MarshalAs(UnmanagedType.BStr)] out string Error, [In] int Width = -1, [In] int Height = -1);

        /// <summary>
        /// Error is [In][Out] by ref, so the caller must assign it before the call, its value is
        /// sent to the callee, and the callee may replace it. Omitting Quality passes 100.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(47)]
        bool GetSnapshotsAsync([In] [MarshalAs(UnmanagedType.Struct)] object Cameras, [In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string Error, [In] int Width = -1, [In] int Height = -1, [In] int Quality = 100);

        /// <summary>
        /// Counterpart to GetSnapshotsAsync, just as StopLogEventsAsync pairs with
        /// GetLogEventsAsync.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(48)]
        void StopSnapshotsAsync();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(49)]
        void GetServerPlatform([MarshalAs(UnmanagedType.BStr)] out string Platform);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(50)]
        bool GetEventDaysAsync([MarshalAs(UnmanagedType.BStr)] out string Error);

        /// <summary>
        /// Cameras and Volumes both cross as VARIANTs, so the element types depend on what the
        /// caller passes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(51)]
        bool GetVideoDaysAsync([In] [MarshalAs(UnmanagedType.Struct)] object Cameras, [In] [MarshalAs(UnmanagedType.Struct)] object Volumes, [MarshalAs(UnmanagedType.BStr)] out string Error);

        /// <summary>
        /// MaxResults is unsigned, so zero is its lowest value. EventTypes is a VARIANT, and Error
        /// is in/out as in GetSnapshotsAsync.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(52)]
        bool GetLogEventsAsync([In] DateTime Start, [In] DateTime End, [In] [MarshalAs(UnmanagedType.BStr)] string TimeZoneStandardName, [In] uint MaxResults, [In] bool IncludeServerEvents, [In] [MarshalAs(UnmanagedType.Struct)] object EventTypes, [In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string Error);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(53)]
        void StopLogEventsAsync();

        /// <summary>
        /// Date is a VARIANT rather than a DateTime, so a boxed DateTime arrives as VT_DATE while
        /// other types pass through as they are.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(54)]
        bool DeleteVideoFilesAsync([In] int CameraID, [In] int VolumeId, [In] [MarshalAs(UnmanagedType.Struct)] object Date, [MarshalAs(UnmanagedType.BStr)] out string Error);

        /// <summary>
        /// The start, stop, restart and reset recording-service calls all share one shape: a bool
        /// result and an out Error BSTR, with no other inputs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(55)]
        bool StartRecordingServiceAsync([MarshalAs(UnmanagedType.BStr)] out string Error);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(56)]
        bool StopRecordingServiceAsync([MarshalAs(UnmanagedType.BStr)] out string Error);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(57)]
        bool RestartRecordingServiceAsync([MarshalAs(UnmanagedType.BStr)] out string Error);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(58)]
        void GetSerialNumber([MarshalAs(UnmanagedType.BStr)] out string serialNumber);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(59)]
        bool FilterCameraEventsByType([In] [MarshalAs(UnmanagedType.Struct)] object EventTypes, [MarshalAs(UnmanagedType.BStr)] out string Error);

        /// <summary>
        /// Count comes back through an out parameter, and Error is an in/out ref BSTR as in the
        /// asynchronous snapshot call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(60)]
        void GetNumberOfIoDevices(out int Count, [In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string Error);

        /// <summary>
        /// The @ prefix lets the parameter be named set. deviceGuid is passed by value as a 16-byte
        /// GUID, while TriggerOutputByIndex selects the device by an int index instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(61)]
        void TriggerOutputByGuid([In] Guid deviceGuid, [In] int output, [In] bool @set, [MarshalAs(UnmanagedType.BStr)] out string Error);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(62)]
        void TriggerOutputByIndex([In] int ioIndex, [In] int output, [In] bool @set, [MarshalAs(UnmanagedType.BStr)] out string Error);

        /// <summary>
        /// The feature-key methods all return a bool and hand back an out Error BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(65)]
        bool AddFeatureKey([In] [MarshalAs(UnmanagedType.BStr)] string featureKey, [In] [MarshalAs(UnmanagedType.BStr)] string validationCode, [MarshalAs(UnmanagedType.BStr)] out string Error);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(66)]
        bool RemoveFeatureKey([In] [MarshalAs(UnmanagedType.BStr)] string featureKey, [In] bool disable, [MarshalAs(UnmanagedType.BStr)] out string Error);

        /// <summary>
        /// Three separate VARIANT outs come back together, and callers must cast each one to the
        /// type the server fills in.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(67)]
        bool GetFeatureKeys([MarshalAs(UnmanagedType.Struct)] out object keys, [MarshalAs(UnmanagedType.Struct)] out object Descriptions, [MarshalAs(UnmanagedType.Struct)] out object quantities, [MarshalAs(UnmanagedType.BStr)] out string Error);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(68)]
        bool ReplaceFeatureKey([In] [MarshalAs(UnmanagedType.BStr)] string oldFeatureKey, [In] [MarshalAs(UnmanagedType.BStr)] string newFeatureKey, [MarshalAs(UnmanagedType.BStr)] out string Error);

        /// <summary>
        /// Besides Error, two keys come back as out BSTRs, and quantity is a signed int with no
        /// range enforced here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(69)]
        bool MoveFeatureKey([In] [MarshalAs(UnmanagedType.BStr)] string sourceFeatureKey, [In] [MarshalAs(UnmanagedType.BStr)] string destinationServerPid, [In] int quantity, [MarshalAs(UnmanagedType.BStr)] out string replacementFeatureKey, [MarshalAs(UnmanagedType.BStr)] out string destinationServerFeatureKey, [MarshalAs(UnmanagedType.BStr)] out string Error);

        /// <summary>
        /// A plain bool property, marshaled as VARIANT_BOOL, that shares DispId 70 between its
        /// getter and setter.
        /// </summary>
        [DispId(70)]
        bool FlushOldEvents {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(70)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(70)]
            [param: In]
            set;
        }

        /// <summary>
        /// The endpoint is a plain int. StopServiceListener takes no arguments and reports only a
        /// bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(72)]
        bool StartServiceListener([In] int endpoint, [MarshalAs(UnmanagedType.BStr)] out string Error);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(73)]
        bool StopServiceListener();

        /// <summary>
        /// An int with no unit declared, readable and writable through DispId 74.
        /// </summary>
        [DispId(74)]
        int HeartbeatInterval {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(74)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(74)]
            [param: In]
            set;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(75)]
        bool ResetRecordingServiceAsync([MarshalAs(UnmanagedType.BStr)] out string Error);

        /// <summary>
        /// The argument crosses as a VARIANT, so a managed byte array becomes a SAFEARRAY of bytes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(76)]
        void SetSystemKeyEncrypted([In] [MarshalAs(UnmanagedType.Struct)] object systemKeyEncrypted);

        /// <summary>
        /// Like Connect, it takes no arguments and returns nothing, so failures can surface only as
        /// COM exceptions.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(77)]
        void SecureConnect();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(78)]
        void EnableEventSubscription([In] bool enabled);

        /// <summary>
        /// Only a getter is declared, so managed callers cannot set this property through the
        /// interface.
        /// </summary>
        [DispId(79)]
        string TimeZoneKeyName {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(79)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(80)]
        bool SetAdminServiceLanguage([In] [MarshalAs(UnmanagedType.BStr)] string localeName, [MarshalAs(UnmanagedType.BStr)] out string Error);

        /// <summary>
        /// The stream variants at DispIds 82–84 add a streamId to SaveSnapshot, GetSnapshot and
        /// GetSnapshotsAsync and keep the same -1 and 100 defaults.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(82)]
        bool SaveStreamSnapshot([In] [MarshalAs(UnmanagedType.BStr)] string Filename, [In] int Camera, [In] int streamId, [In] int Width = -1, [In] int Height = -1);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(83)]
        bool GetStreamSnapshot([In] int Camera, [In] int streamId, [MarshalAs(UnmanagedType.Struct)] out object Buffer, [MarshalAs(UnmanagedType.BStr)] out string Error, [In] int Width = -1, [In] int Height = -1);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(84)]
        bool GetStreamSnapshotsAsync([In] [MarshalAs(UnmanagedType.Struct)] object Cameras, [In] int streamId, [In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string Error, [In] int Width = -1, [In] int Height = -1, [In] int Quality = 100);

        /// <summary>
        /// Three VARIANT outs with no return value and no Error string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(85)]
        void GetTrialLicenseInfo([MarshalAs(UnmanagedType.Struct)] out object Types, [MarshalAs(UnmanagedType.Struct)] out object keys, [MarshalAs(UnmanagedType.Struct)] out object KeysUsed);

        /// <summary>
        /// A read-write BSTR property next to UserName and Password, which Connect and
        /// SecureConnect can draw on since they take no arguments.
        /// </summary>
        [DispId(87)]
        string Token {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(87)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(87)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Read and written as a VARIANT_BOOL through DispId 88.
        /// </summary>
        [DispId(88)]
        bool ProxyMode {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(88)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(88)]
            [param: In]
            set;
        }

        /// <summary>
        /// The Guid crosses by value as a GUID structure in both directions.
        /// </summary>
        [DispId(89)]
        Guid RecordingServerId {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(89)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(89)]
            [param: In]
            set;
        }
    }
}

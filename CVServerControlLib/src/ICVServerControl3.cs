/*
 * Declares the managed binding to a COM control interface for a camera server, covering
 * connection, camera alarms and motion, queries on cameras, users, storage and time, video and log
 * searches, snapshots, feature keys and the recording service. No state is kept on the managed
 * side, and every call goes straight to the COM object. Results come back through out or ref
 * parameters, a bool return and Error strings. A failing HRESULT from any member is thrown by the
 * runtime as a COMException.
 */
using System;
using System.Runtime.InteropServices;

namespace CVServerControlLib
{
    /// <summary>
    /// ComImport binds this interface to the server's COM interface by the Guid below, so the
    /// Guid must stay unchanged. FDual with FDispatchable allows calls both through the vtable and
    /// through IDispatch.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("BDE15AC9-501B-41FE-BA7A-B7AE4D24E8DF")]
    public interface ICVServerControl3 : ICVServerControl2
    {
        /// <summary>
        /// The get and set accessors share DispId 1, as COM property get and put. Late-bound
        /// IDispatch calls are routed by these DispIds, and early-bound calls go by declaration
        /// order in the vtable, so the numbers must match the server and the members must not be
        /// reordered.
        /// </summary>
        [DispId(1)]
        string Server { get; set; }
        [DispId(2)]
        string UserName { get; set; }
        [DispId(3)]
        string Password { get; set; }
        [DispId(4)]
        void Connect();
        [DispId(5)]
        void Disconnect();
        /// <summary>
        /// CameraID is Int16, which marshals as a COM short, so IDs above 32767 cannot be passed
        /// here; later members that take an int camera have no such limit.
        /// </summary>
        [DispId(6)]
        void StartAlarm(Int16 CameraID);
        [DispId(7)]
        void StartAlarmReason(Int16 CameraID, string Reason);
        /// <summary>
        /// Seconds is also Int16, which caps a timed alarm at 32767 seconds.
        /// </summary>
        [DispId(8)]
        void TimedAlarm(Int16 CameraID, Int16 Seconds);
        [DispId(9)]
        void TimedAlarmReason(Int16 CameraID, Int16 Seconds, string Reason);
        [DispId(10)]
        void StopAlarm(Int16 CameraID);
        [DispId(11)]
        void StartMotion(Int16 CameraID);
        [DispId(12)]
        void StartMotionReason(Int16 CameraID, string Reason);
        [DispId(13)]
        void TimedMotion(Int16 CameraID, Int16 Seconds);
        [DispId(14)]
        void TimedMotionReason(Int16 CameraID, Int16 Seconds, string Reason);
        [DispId(15)]
        void StopMotion(Int16 CameraID);
        [DispId(16)]
        void FlushCamera(Int16 CameraID);
        /// <summary>
        /// Both values are signed 32-bit ints, and the signature gives no unit for them.
        /// </summary>
        [DispId(17)]
        void GetStorageInfo(out int UsedSpace, out int AvailableSpace);
        [DispId(18)]
        void SetCameraOverlay(Int16 CameraID, string OverlayText, bool ShowTimeStamp, bool ShowCameraName);
        [DispId(19)]
        void GetNumberOfCameras(out Int16 Count);
        [DispId(20)]
        void GetCameraInfo(Int16 CameraID, out string CameraName, out UInt32 CameraStatus);
        [DispId(21)]
        void GetNumberOfUsers(out Int16 Count);
        [DispId(22)]
        void GetUserNameW(Int16 UserID, out string UserName);
        /// <summary>
        /// DateTime marshals as a COM DATE, which carries no DateTimeKind, so the UTC flag is the
        /// only way the call says which clock Time is in.
        /// </summary>
        [DispId(23)]
        void SetServerTime(DateTime Time, bool UTC);
        [DispId(24)]
        void IsServerConnected(out bool Connected);
        [DispId(25)]
        void GotoPreset(Int16 CameraID, Int16 Preset);
        [DispId(26)]
        void GotoPattern(Int16 CameraID, Int16 Pattern);
        [DispId(27)]
        void GetServerName(out string ServerName);
        [DispId(28)]
        void GetServerVersion(out int Major, out int Minor, out int Release, out int Build);
        /// <summary>
        /// Cameras is passed as a VARIANT, so the caller can hand over an array. ClipStart and
        /// ClipEnd also come back as VARIANTs that the caller must cast.
        /// </summary>
        [DispId(29)]
        bool SearchVideo(
            [In, MarshalAs(UnmanagedType.Struct)] object Cameras,
            DateTime Start,
            DateTime End,
            [Out, MarshalAs(UnmanagedType.Struct)] out object ClipStart,
            [Out, MarshalAs(UnmanagedType.Struct)] out object ClipEnd);
        [DispId(30)]
        void PurgeCache();
        [DispId(31)]
        void GetCameraPermissions(Int16 UserID, Int16 CameraID, out int Permissions);
        [DispId(33)]
        void SetClientName(string ClientName);
        [DispId(34)]
        void SetClientVersion(string ClientVersion);
        /// <summary>
        /// Timeout marshals as an unsigned 64-bit value.
        /// </summary>
        [DispId(35)]
        void SetTimeout(UInt64 Timeout);
        [DispId(37)]
        bool GetServerTimeZone(
            out int OffsetSeconds,
            out string Name);
        [DispId(38)]
        bool GetCameraTimeZone(
            int Camera,
            out string Name);
        [DispId(39)]
        void AddSmartSearchZone(int Left, int Top, int Right, int Bottom, int Sensitivity);
        /// <summary>
        /// A time zone name is passed with Start and End because a DATE holds no zone.
        /// </summary>
        [DispId(40)]
        bool StartSmartSearch(int Camera, DateTime Start, DateTime End, string TimeZoneStandardName);
        [DispId(41)]
        void StopSmartSearch();
        /// <summary>
        /// Width and Height are optional with a default of -1, so callers can omit them from C#.
        /// </summary>
        [DispId(42)]
        bool SaveSnapshot(string Filename, int Camera,
            [Optional, DefaultParameterValue(-1)] int Width,
            [Optional, DefaultParameterValue(-1)] int Height);
        /// <summary>
        /// Buffer comes back as a VARIANT and Error as a BSTR. The bool result and Error are the
        /// only failure reports.
        /// </summary>
        [DispId(44)]
        bool GetSnapshot(int Camera,
            [Out, MarshalAs(UnmanagedType.Struct)] out object Buffer,
            [Out, MarshalAs(UnmanagedType.BStr)] out string Error,
            [Optional, DefaultParameterValue(-1)] int Width,
            [Optional, DefaultParameterValue(-1)] int Height);
        /// <summary>
        /// Error is ref, so C# requires it to be assigned before the call, and that value is sent
        /// to the server. Quality defaults to 100. No parameter here carries image data back.
        /// </summary>
        [DispId(47)]
        bool GetSnapshotsAsync(
            [In, MarshalAs(UnmanagedType.Struct)] object Cameras,
            [In, Out, MarshalAs(UnmanagedType.BStr)] ref string Error,
            [Optional, DefaultParameterValue(-1)] int Width,
            [Optional, DefaultParameterValue(-1)] int Height,
            [Optional, DefaultParameterValue(100)] int Quality);
        /// <summary>
        /// Takes no arguments and returns nothing, so any failure shows up only as an exception.
        /// </summary>
        [DispId(48)]
        void StopSnapshotsAsync();
        [DispId(49)]
        void GetServerPlatform(
            [Out, MarshalAs(UnmanagedType.BStr)] out string Platform);
        [DispId(50)]
        bool GetEventDaysAsync([Out, MarshalAs(UnmanagedType.BStr)] out string Error);
        [DispId(51)]
        bool GetVideoDaysAsync(
            [In, MarshalAs(UnmanagedType.Struct)] object Cameras,
            [In, MarshalAs(UnmanagedType.Struct)] object Volumes,
            [Out, MarshalAs(UnmanagedType.BStr)] out string Error);
        /// <summary>
        /// MaxResults is unsigned. EventTypes is passed as a VARIANT, and Error is in/out as in
        /// GetSnapshotsAsync.
        /// </summary>
        [DispId(52)]
        bool GetLogEventsAsync(DateTime Start,
            DateTime End, string TimeZoneStandardName,
            uint MaxResults, bool IncludeServerEvents,
            [In, MarshalAs(UnmanagedType.Struct)] object EventTypes,
            [In, Out, MarshalAs(UnmanagedType.BStr)] ref string Error);
        [DispId(53)]
        void StopLogEventsAsync();
        /// <summary>
        /// Date is a VARIANT rather than a DateTime, so the server decides which value types it
        /// accepts.
        /// </summary>
        [DispId(54)]
        bool DeleteVideoFilesAsync(
            int CameraID,
            int VolumeId,
            [In, MarshalAs(UnmanagedType.Struct)] object Date,
            [Out, MarshalAs(UnmanagedType.BStr)] out string Error);
        [DispId(55)]
        bool StartRecordingServiceAsync(
            [Out, MarshalAs(UnmanagedType.BStr)] out string Error);
        [DispId(56)]
        bool StopRecordingServiceAsync(
            [Out, MarshalAs(UnmanagedType.BStr)] out string Error);
        [DispId(57)]
        bool RestartRecordingServiceAsync(
            [Out, MarshalAs(UnmanagedType.BStr)] out string Error);
        [DispId(58)]
        void GetSerialNumber(
            [Out, MarshalAs(UnmanagedType.BStr)] out string serialNumber);
        [DispId(59)]
        bool FilterCameraEventsByType(
            [In, MarshalAs(UnmanagedType.Struct)] object EventTypes,
            [Out, MarshalAs(UnmanagedType.BStr)] out string Error);
        /// <summary>
        /// Error is declared ref and marshalled in and out. Count is an int here, but the camera and
        /// user counts are Int16.
        /// </summary>
        [DispId(60)]
        void GetNumberOfIoDevices(out int Count,
            [In, Out, MarshalAs(UnmanagedType.BStr)] ref string Error);
        /// <summary>
        /// The Guid is marshalled by value as a 16-byte GUID. The method returns void, so Error and
        /// exceptions are its only failure reports.
        /// </summary>
        [DispId(61)]
        void TriggerOutputByGuid(
            [In] Guid deviceGuid,
            [In] int output,
            [In] bool set,
            [Out, MarshalAs(UnmanagedType.BStr)] out string Error);
        /// <summary>
        /// Same shape as TriggerOutputByGuid, but the device is picked by an int index instead of
        /// its Guid.
        /// </summary>
        [DispId(62)]
        void TriggerOutputByIndex(
            [In] int ioIndex,
            [In] int output,
            [In] bool set,
            [Out, MarshalAs(UnmanagedType.BStr)] out string Error);
        /// <summary>
        /// The key and code are marshalled as BSTRs. The bool return and Error report the outcome.
        /// </summary>
        [DispId(65)]
        bool AddFeatureKey(
            [In, MarshalAs(UnmanagedType.BStr)] string featureKey,
            [In, MarshalAs(UnmanagedType.BStr)] string validationCode,
            [Out, MarshalAs(UnmanagedType.BStr)] out string Error);
        [DispId(66)]
        bool RemoveFeatureKey(
            [In, MarshalAs(UnmanagedType.BStr)] string featureKey,
            [In] bool disable,
            [Out, MarshalAs(UnmanagedType.BStr)] out string Error);
        /// <summary>
        /// All three lists come back as VARIANTs that the caller must cast. The signature does not
        /// say whether they line up by index.
        /// </summary>
        [DispId(67)]
        bool GetFeatureKeys(
            [Out, MarshalAs(UnmanagedType.Struct)] out object keys,
            [Out, MarshalAs(UnmanagedType.Struct)] out object Descriptions,
            [Out, MarshalAs(UnmanagedType.Struct)] out object quantities,
            [Out, MarshalAs(UnmanagedType.BStr)] out string Error);
        [DispId(68)]
        bool ReplaceFeatureKey(
            [In, MarshalAs(UnmanagedType.BStr)] string oldFeatureKey,
            [In, MarshalAs(UnmanagedType.BStr)] string newFeatureKey,
            [Out, MarshalAs(UnmanagedType.BStr)] out string Error);
        /// <summary>
        /// A successful move returns two new keys, one for the source server and one for the
        /// destination, along with Error.
        /// </summary>
        [DispId(69)]
        bool MoveFeatureKey(
            [In, MarshalAs(UnmanagedType.BStr)] string sourceFeatureKey,
            [In, MarshalAs(UnmanagedType.BStr)] string destinationServerPid,
            [In] int quantity,
            [Out, MarshalAs(UnmanagedType.BStr)] out string replacementFeatureKey,
            [Out, MarshalAs(UnmanagedType.BStr)] out string destinationServerFeatureKey,
            [Out, MarshalAs(UnmanagedType.BStr)] out string Error);
        /// <summary>
        /// A bool property whose get and put both use DispId 70.
        /// </summary>
        [DispId(70)]
        bool FlushOldEvents { get; set; }
        /// <summary>
        /// Endpoint is a plain int, and failure is reported through the bool return and Error.
        /// </summary>
        [DispId(72)]
        bool StartServiceListener(
            [In] int endpoint,
            [Out, MarshalAs(UnmanagedType.BStr)] out string Error);
        /// <summary>
        /// Has no Error parameter, unlike StartServiceListener, so only the bool return and
        /// exceptions report failure.
        /// </summary>
        [DispId(73)]
        bool StopServiceListener();
        /// <summary>
        /// An int property whose get and put both use DispId 74. The interface does not state its
        /// unit.
        /// </summary>
        [DispId(74)]
        int HeartbeatInterval { get; set; }
        [DispId(75)]
        bool ResetRecordingServiceAsync(
            [Out, MarshalAs(UnmanagedType.BStr)] out string Error);
        /// <summary>
        /// The key is passed as a VARIANT, so its shape is left to the server. The void return
        /// means only exceptions report failure.
        /// </summary>
        [DispId(76)]
        void SetSystemKeyEncrypted([In, MarshalAs(UnmanagedType.Struct)] object systemKeyEncrypted);
        /// <summary>
        /// Takes no arguments and has no Error parameter, so a failed call surfaces only as a
        /// COMException.
        /// </summary>
        [DispId(77)]
        void SecureConnect();
    }
}

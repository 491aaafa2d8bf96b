/*
 * Declares the managed view of a COM dual interface for driving a server: connection settings,
 * per-camera alarm and motion triggers, storage, camera and user queries, searches, snapshots, I/O
 * outputs, feature keys and service control. Because it is marked ComImport and every member is
 * InternalCall, the runtime supplies no code of its own and forwards each call to the underlying
 * COM object, either through the vtable in declaration order or through IDispatch by DispId.
 * Strings cross as BSTRs, parameters marked Struct cross as VARIANTs, and many methods report
 * their outcome as a bool result paired with an Error string.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CVServerControlLib
{
    /// <summary>
    /// The Guid is the interface ID used in QueryInterface, so it must equal the one the COM object
    /// exposes. FDual with FDispatchable lets clients bind early through the vtable or late through
    /// IDispatch. Vtable slots follow declaration order, so inserting, removing or reordering
    /// members breaks early-bound calls even when every DispId is left unchanged.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("8418f8ce-1d22-4539-adf2-3b36cd9d374f")]
    public interface ICVServerControl4 : ICVServerControl3
    {
        /// <summary>
        /// Getter and setter share DispId 1, as IDispatch does for a property's get and put, and
        /// the value crosses as a BSTR in both directions.
        /// </summary>
        [DispId(1)]
        string Server { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)][return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1)][param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(2)]
        string UserName { [MethodImpl(MethodImplOptions.InternalCall), DispId(2)][return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(2)][param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(3)]
        string Password { [MethodImpl(MethodImplOptions.InternalCall), DispId(3)][return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(3)][param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// Takes no arguments; the Server, UserName and Password properties above are the only
        /// connection settings this interface exposes.
        /// </summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Connect();

        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Disconnect();

        /// <summary>
        /// CameraID is a 16-bit short here, while later members such as GetCameraTimeZone and
        /// StartSmartSearch take a 32-bit int. A caller holding an int must narrow it, and in an
        /// unchecked context 40000 cast to short becomes -25536 rather than failing.
        /// </summary>
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void StartAlarm([In] short CameraID);

        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void StartAlarmReason([In] short CameraID, [In, MarshalAs(UnmanagedType.BStr)] string Reason);

        /// <summary>
        /// Seconds is also a short, so the longest duration that can be expressed is 32767 seconds,
        /// a little over nine hours.
        /// </summary>
        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void TimedAlarm([In] short CameraID, [In] short Seconds);

        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void TimedAlarmReason([In] short CameraID, [In] short Seconds, [In, MarshalAs(UnmanagedType.BStr)] string Reason);

        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void StopAlarm([In] short CameraID);

        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void StartMotion([In] short CameraID);

        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void StartMotionReason([In] short CameraID, [In, MarshalAs(UnmanagedType.BStr)] string Reason);

        [DispId(13)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void TimedMotion([In] short CameraID, [In] short Seconds);

        [DispId(14)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void TimedMotionReason([In] short CameraID, [In] short Seconds, [In, MarshalAs(UnmanagedType.BStr)] string Reason);

        [DispId(15)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void StopMotion([In] short CameraID);

        [DispId(16)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void FlushCamera([In] short CameraID);

        /// <summary>
        /// Both results come back through 32-bit out parameters, so C# needs no initial values, and
        /// each one is limited to the int range.
        /// </summary>
        [DispId(17)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetStorageInfo(out int UsedSpace, out int AvailableSpace);

        [DispId(18)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetCameraOverlay([In] short CameraID, [In, MarshalAs(UnmanagedType.BStr)] string OverlayText, [In] bool ShowTimeStamp, [In] bool ShowCameraName);

        [DispId(19)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetNumberOfCameras(out short Count);

        /// <summary>
        /// CameraStatus arrives as an unsigned 32-bit value, and this interface gives it no further
        /// structure.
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
        /// A DateTime is marshalled as an OLE DATE, which has no Kind, so the separate UTC flag is
        /// the only way the call carries whether Time is meant as UTC.
        /// </summary>
        [DispId(23)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetServerTime([In] DateTime Time, [In] bool UTC);

        /// <summary>
        /// Reports the state through an out bool instead of a return value. In COM interop, bool
        /// parameters default to VARIANT_BOOL, where true is -1.
        /// </summary>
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
        /// Cameras and both clip outputs cross as VARIANTs, so the returned objects are typed only
        /// at run time and must be inspected or cast by the caller.
        /// </summary>
        [DispId(29)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool SearchVideo([In, MarshalAs(UnmanagedType.Struct)] object Cameras, [In] DateTime Start, [In] DateTime End, [Out, MarshalAs(UnmanagedType.Struct)] out object ClipStart, [Out, MarshalAs(UnmanagedType.Struct)] out object ClipEnd);

        [DispId(30)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void PurgeCache();

        [DispId(31)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetCameraPermissions([In] short UserID, [In] short CameraID, out int Permissions);

        [DispId(33)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetClientName([In, MarshalAs(UnmanagedType.BStr)] string ClientName);

        [DispId(34)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetClientVersion([In, MarshalAs(UnmanagedType.BStr)] string ClientVersion);

        /// <summary>
        /// The 64-bit unsigned value travels as a single argument, and this interface does not
        /// state its unit.
        /// </summary>
        [DispId(35)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetTimeout([In] UInt64 Timeout);

        /// <summary>
        /// The offset is returned in seconds. For example, -18000 corresponds to five hours behind
        /// UTC. The bool result has to be checked before either out value is used.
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
        bool StartSmartSearch([In] Int32 Camera, [In] DateTime Start, [In] DateTime End, [In, MarshalAs(UnmanagedType.BStr)] string TimeZoneStandardName);

        [DispId(41)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void StopSmartSearch();

        /// <summary>
        /// Width and Height default to -1 through C# optional parameters, so a call that omits them
        /// sends -1 literally, and the server decides what that value means.
        /// </summary>
        [DispId(42)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool SaveSnapshot([In, MarshalAs(UnmanagedType.BStr)] string Filename, [In] Int32 Camera, [In] Int32 Width = -1, [In] Int32 Height = -1);

        [DispId(44)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool GetSnapshot([In] Int32 Camera, [Out, MarshalAs(UnmanagedType.Struct)] out object Buffer, [Out, MarshalAs(UnmanagedType.BStr)] out string Error, [In] Int32 Width = -1, [In] Int32 Height = -1);

        /// <summary>
        /// Error is In/Out, so C# requires it to be assigned before the call, and the value that
        /// comes back may replace it. Quality defaults to 100 when it is omitted.
        /// </summary>
        [DispId(47)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool GetSnapshotsAsync([In, MarshalAs(UnmanagedType.Struct)] object Cameras, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string Error, [In] Int32 Width = -1, [In] Int32 Height = -1, [In] int Quality = 100);

        [DispId(48)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void StopSnapshotsAsync();

        [DispId(49)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetServerPlatform([MarshalAs(UnmanagedType.BStr)] out string Platform);

        [DispId(50)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool GetEventDaysAsync([MarshalAs(UnmanagedType.BStr)] out string Error);

        [DispId(51)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool GetVideoDaysAsync(
          [In, MarshalAs(UnmanagedType.Struct)] 
      object Cameras,
          [In, MarshalAs(UnmanagedType.Struct)] 
      object Volumes,
          [MarshalAs(UnmanagedType.BStr)] 
      out string Error);

        /// <summary>
        /// The start and end times cross as OLE DATEs with no zone attached, and the zone travels
        /// separately as a name string. MaxResults is unsigned, so a negative count cannot be
        /// expressed.
        /// </summary>
        [DispId(52)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool GetLogEventsAsync([In] DateTime Start, [In] DateTime End, [In, MarshalAs(UnmanagedType.BStr)] string TimeZoneStandardName, [In] UInt32 MaxResults, [In] bool IncludeServerEvents, [In, MarshalAs(UnmanagedType.Struct)] object EventTypes, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string Error);

        [DispId(53)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void StopLogEventsAsync();

        [DispId(54)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool DeleteVideoFilesAsync([In] int CameraID, [In] int VolumeId, [In, MarshalAs(UnmanagedType.Struct)] object Date, [MarshalAs(UnmanagedType.BStr)] out string Error);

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
        bool FilterCameraEventsByType(
          [In, MarshalAs(UnmanagedType.Struct)] object EventTypes,
          [MarshalAs(UnmanagedType.BStr)] out string Error);

        /// <summary>
        /// There is no bool result here, so the Error string passed by ref is the only failure
        /// signal, and it must be initialised before the call.
        /// </summary>
        [DispId(60)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetNumberOfIoDevices([Out] out int Count,
                                     [In, Out, MarshalAs(UnmanagedType.BStr)] ref string Error);

        /// <summary>
        /// The Guid crosses as a GUID struct by value. The index-based overload that follows
        /// addresses the same operation by position instead.
        /// </summary>
        [DispId(61)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void TriggerOutputByGuid([In] Guid deviceGuid,
                                                [In] int output,
                                                [In] bool set,
                                                 [MarshalAs(UnmanagedType.BStr)] out string Error);

        [DispId(62)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void TriggerOutputByIndex([In] int ioIndex,
                                                 [In] int output,
                                                 [In] bool set,
                                                  [MarshalAs(UnmanagedType.BStr)] out string Error);
        [DispId(65)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool AddFeatureKey([In, MarshalAs(UnmanagedType.BStr)] string featureKey,
                             [In, MarshalAs(UnmanagedType.BStr)] string validationCode,
                             [MarshalAs(UnmanagedType.BStr), Out] out string Error);

        [DispId(66)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool RemoveFeatureKey([In, MarshalAs(UnmanagedType.BStr)] string featureKey,
                               [In] bool disable,
                               [MarshalAs(UnmanagedType.BStr), Out] out string Error);

        /// <summary>
        /// All four outputs are out parameters; the three VARIANT outputs come back as plain object
        /// and must be cast by the caller before use.
        /// </summary>
        [DispId(67)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool GetFeatureKeys([MarshalAs(UnmanagedType.Struct), Out] out object keys,
                              [MarshalAs(UnmanagedType.Struct), Out] out object Descriptions,
                              [MarshalAs(UnmanagedType.Struct), Out] out object quantities,
                              [MarshalAs(UnmanagedType.BStr), Out] out string Error);

        [DispId(68)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool ReplaceFeatureKey([In, MarshalAs(UnmanagedType.BStr)] string oldFeatureKey,
                                [In, MarshalAs(UnmanagedType.BStr)] string newFeatureKey,
                                [Out, MarshalAs(UnmanagedType.BStr)] out string Error);

        /// <summary>
        /// A single call returns three strings, the replacement key, the destination key and Error,
        /// and each is an out BSTR.
        /// </summary>
        [DispId(69)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool MoveFeatureKey([In, MarshalAs(UnmanagedType.BStr)] string sourceFeatureKey,
                              [In, MarshalAs(UnmanagedType.BStr)] string destinationServerPid,
                              [In] int quantity,
                              [Out, MarshalAs(UnmanagedType.BStr)] out string replacementFeatureKey,
                              [Out, MarshalAs(UnmanagedType.BStr)] out string destinationServerFeatureKey,
                              [Out, MarshalAs(UnmanagedType.BStr)] out string Error);
        /// <summary>
        /// Property get and put share DispId 70, and the bool crosses as a VARIANT_BOOL.
        /// </summary>
        [DispId(70)]
        bool FlushOldEvents { [MethodImpl(MethodImplOptions.InternalCall), DispId(70)]get; [MethodImpl(MethodImplOptions.InternalCall), DispId(70)][param: In]set; }

        [DispId(72)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool StartServiceListener([In] int endpoint, [MarshalAs(UnmanagedType.BStr)] out string Error);

        [DispId(73)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool StopServiceListener();

        /// <summary>
        /// The interval is an int that can be read and written, and this interface gives no unit
        /// for it.
        /// </summary>
        [DispId(74)]
        int HeartbeatInterval { [MethodImpl(MethodImplOptions.InternalCall), DispId(74)]get; [MethodImpl(MethodImplOptions.InternalCall), DispId(74)][param: In]set; }

        [DispId(75)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool ResetRecordingServiceAsync([MarshalAs(UnmanagedType.BStr)] out string Error);

        /// <summary>
        /// The key is accepted as a VARIANT, so any managed object the marshaller can convert may
        /// be passed, and its expected shape is not visible here.
        /// </summary>
        [DispId(76)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetSystemKeyEncrypted([In, MarshalAs(UnmanagedType.Struct)] object systemKeyEncrypted);

        [DispId(77)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SecureConnect();

        [DispId(78)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void EnableEventSubscription([In] bool enabled);

        /// <summary>
        /// This property has only a getter, so through this interface it is read-only even though
        /// the other properties can be written.
        /// </summary>
        [DispId(79)]
        string TimeZoneKeyName { [MethodImpl(MethodImplOptions.InternalCall), DispId(79)][return: MarshalAs(UnmanagedType.BStr)]get; }
    }
}

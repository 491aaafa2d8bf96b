/*
 * Declares the managed view of a COM dual interface whose members connect to a video server and
 * act on it. They set connection properties, connect and disconnect, start, time and stop alarm
 * and motion states per camera, and query cameras, users, storage, time and version. Others take
 * snapshots, search video and logs, manage feature keys and drive the recording service. No logic
 * runs in managed code: each member is a runtime stub that forwards the call to the COM object,
 * through the vtable or through IDispatch by DispId. Strings cross as BSTRs and loosely typed
 * values or arrays as VARIANTs.
 */
namespace CVServerControlLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with this Guid binds the interface to an existing COM IID, so the Guid must not
    /// change. FDual with FDispatchable allows early binding through the vtable, where declaration
    /// order fixes each slot, and late binding through IDispatch, where only DispIds matter.
    /// Inserting or moving a member shifts every later slot. A ComImport interface's vtable is
    /// built only from members declared in it, so inheriting ICVServerControl6 adds no slots. With
    /// no PreserveSig, a failing HRESULT is thrown as a COMException and any declared return type
    /// is the retval.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("CA30E890-011A-11EC-9A03-0242AC130003")]
    public interface ICVServerControl7 : ICVServerControl6
    {
        /// <summary>
        /// A COM property whose getter and setter share DispId 1 as propget and propput, with the
        /// value marshaled as a BSTR both ways.
        /// </summary>
        [DispId(1)]
        string Server { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(2)]
        string UserName { [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// Same propget/propput BSTR pattern as Server, under DispId 3.
        /// </summary>
        [DispId(3)]
        string Password { [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        void Connect();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        void Disconnect();
        /// <summary>
        /// CameraID is a 16-bit short, so IDs expressible on this interface lie between -32768 and
        /// 32767; every short parameter below has the same range.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
        void StartAlarm([In] short CameraID);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
        void StartAlarmReason([In] short CameraID, [In, MarshalAs(UnmanagedType.BStr)] string Reason);
        /// <summary>
        /// Seconds is also a short, so the longest duration that can be passed is 32767 seconds,
        /// about 9.1 hours.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(8)]
        void TimedAlarm([In] short CameraID, [In] short Seconds);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(9)]
        void TimedAlarmReason([In] short CameraID, [In] short Seconds, [In, MarshalAs(UnmanagedType.BStr)] string Reason);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(10)]
        void StopAlarm([In] short CameraID);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(11)]
        void StartMotion([In] short CameraID);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(12)]
        void StartMotionReason([In] short CameraID, [In, MarshalAs(UnmanagedType.BStr)] string Reason);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(13)]
        void TimedMotion([In] short CameraID, [In] short Seconds);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(14)]
        void TimedMotionReason([In] short CameraID, [In] short Seconds, [In, MarshalAs(UnmanagedType.BStr)] string Reason);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(15)]
        void StopMotion([In] short CameraID);
        /// <summary>
        /// 0x10 is 16, continuing the sequence after 15; DispIds below mix hex and decimal notation
        /// (20, 30, 40 and so on), and only the numeric value matters to IDispatch.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10)]
        void FlushCamera([In] short CameraID);
        /// <summary>
        /// Both figures come back through out pointers as signed 32-bit ints, so the method returns
        /// void once the HRESULT has been checked.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x11)]
        void GetStorageInfo(out int UsedSpace, out int AvailableSpace);
        /// <summary>
        /// ShowTimeStamp and ShowCameraName are bool, which COM interop marshals by default as
        /// VARIANT_BOOL, true as -1 and false as 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12)]
        void SetCameraOverlay([In] short CameraID, [In, MarshalAs(UnmanagedType.BStr)] string OverlayText, [In] bool ShowTimeStamp, [In] bool ShowCameraName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x13)]
        void GetNumberOfCameras(out short Count);
        /// <summary>
        /// CameraStatus is unsigned, so no sign extension applies when it is widened or compared.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(20)]
        void GetCameraInfo([In] short CameraID, [MarshalAs(UnmanagedType.BStr)] out string CameraName, out uint CameraStatus);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x15)]
        void GetNumberOfUsers(out short Count);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x16)]
        void GetUserNameW([In] short UserID, [MarshalAs(UnmanagedType.BStr)] out string UserName);
        /// <summary>
        /// DateTime marshals as an OLE Automation DATE, a double of days and fractions of a day
        /// that carries no DateTimeKind. The UTC flag is therefore the only way to tell the server
        /// which clock Time is in.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x17)]
        void SetServerTime([In] DateTime Time, [In] bool UTC);
        /// <summary>
        /// Connected arrives through an out parameter as a VARIANT_BOOL rather than as the return
        /// value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x18)]
        void IsServerConnected(out bool Connected);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x19)]
        void GotoPreset([In] short CameraID, [In] short Preset);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1a)]
        void GotoPattern([In] short CameraID, [In] short Pattern);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1b)]
        void GetServerName([MarshalAs(UnmanagedType.BStr)] out string ServerName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1c)]
        void GetServerVersion(out int Major, out int Minor, out int Release, out int Build);
        /// <summary>
        /// Cameras goes out as a VARIANT, so the caller chooses what array or scalar to wrap.
        /// ClipStart and ClipEnd come back as VARIANTs whose runtime type must be checked before
        /// use, and the bool is the retval.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1d)]
        bool SearchVideo([In, MarshalAs(UnmanagedType.Struct)] object Cameras, [In] DateTime Start, [In] DateTime End, [MarshalAs(UnmanagedType.Struct)] out object ClipStart, [MarshalAs(UnmanagedType.Struct)] out object ClipEnd);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(30)]
        void PurgeCache();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1f)]
        void GetCameraPermissions([In] short UserID, [In] short CameraID, out int Permissions);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x21)]
        void SetClientName([In, MarshalAs(UnmanagedType.BStr)] string ClientName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x22)]
        void SetClientVersion([In, MarshalAs(UnmanagedType.BStr)] string ClientVersion);
        /// <summary>
        /// Timeout is an unsigned 64-bit value, so a signed long needs an explicit cast before it
        /// can be passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x23)]
        void SetTimeout([In] ulong Timeout);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x25)]
        bool GetServerTimeZone(out int OffsetSeconds, [MarshalAs(UnmanagedType.BStr)] out string Name);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x26)]
        bool GetCameraTimeZone([In] int Camera, [MarshalAs(UnmanagedType.BStr)] out string Name);
        /// <summary>
        /// The rectangle edges and Sensitivity are plain ints; no range or ordering of Left against
        /// Right or Top against Bottom is enforced by this declaration.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x27)]
        void AddSmartSearchZone([In] int Left, [In] int Top, [In] int Right, [In] int Bottom, [In] int Sensitivity);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(40)]
        bool StartSmartSearch([In] int Camera, [In] DateTime Start, [In] DateTime End, [In, MarshalAs(UnmanagedType.BStr)] string TimeZoneStandardName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x29)]
        void StopSmartSearch();
        /// <summary>
        /// Width and Height are optional. A C# caller that omits them, or a late-bound caller,
        /// sends -1 for each, the default recorded in metadata.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x2a)]
        bool SaveSnapshot([In, MarshalAs(UnmanagedType.BStr)] string Filename, [In] int Camera, [In, Optional, DefaultParameterValue(-1)] int Width, [In, Optional, DefaultParameterValue(-1)] int Height);
        /// <summary>
        /// Buffer is an out VARIANT and Error an out BSTR. The bool result and Error are separate
        /// from HRESULT failures, which throw before either value can be read.
        /// </summary>
        [DispId(0x2c)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool GetSnapshot([In] int Camera, [MarshalAs(UnmanagedType.Struct)] out object Buffer, [MarshalAs(UnmanagedType.BStr)] out string Error, [In, Optional, DefaultParameterValue(-1)] int Width, [In, Optional, DefaultParameterValue(-1)] int Height);
        /// <summary>
        /// Error is in/out: the caller's string is sent and may be replaced on return, so C#
        /// requires it to be assigned, even to null, before the call. Quality defaults to 100 when
        /// omitted, alongside -1 for Width and Height.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x2f)]
        bool GetSnapshotsAsync([In, MarshalAs(UnmanagedType.Struct)] object Cameras, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string Error, [In, Optional, DefaultParameterValue(-1)] int Width, [In, Optional, DefaultParameterValue(-1)] int Height, [In, Optional, DefaultParameterValue(100)] int Quality);
        [DispId(0x30), MethodImpl(MethodImplOptions.InternalCall)]
        void StopSnapshotsAsync();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x31)]
        void GetServerPlatform([MarshalAs(UnmanagedType.BStr)] out string Platform);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(50)]
        bool GetEventDaysAsync([MarshalAs(UnmanagedType.BStr)] out string Error);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x33)]
        bool GetVideoDaysAsync([In, MarshalAs(UnmanagedType.Struct)] object Cameras, [In, MarshalAs(UnmanagedType.Struct)] object Volumes, [MarshalAs(UnmanagedType.BStr)] out string Error);
        /// <summary>
        /// MaxResults is unsigned, so a negative count cannot be expressed. EventTypes is a VARIANT
        /// like Cameras above, and Error is in/out as in GetSnapshotsAsync.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x34)]
        bool GetLogEventsAsync([In] DateTime Start, [In] DateTime End, [In, MarshalAs(UnmanagedType.BStr)] string TimeZoneStandardName, [In] uint MaxResults, [In] bool IncludeServerEvents, [In, MarshalAs(UnmanagedType.Struct)] object EventTypes, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string Error);
        [DispId(0x35), MethodImpl(MethodImplOptions.InternalCall)]
        void StopLogEventsAsync();
        /// <summary>
        /// Date is a VARIANT rather than a DateTime, so the marshaler applies no DATE conversion;
        /// the caller decides what the VARIANT holds.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x36)]
        bool DeleteVideoFilesAsync([In] int CameraID, [In] int VolumeId, [In, MarshalAs(UnmanagedType.Struct)] object Date, [MarshalAs(UnmanagedType.BStr)] out string Error);
        [DispId(0x37), MethodImpl(MethodImplOptions.InternalCall)]
        bool StartRecordingServiceAsync([MarshalAs(UnmanagedType.BStr)] out string Error);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x38)]
        bool StopRecordingServiceAsync([MarshalAs(UnmanagedType.BStr)] out string Error);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x39)]
        bool RestartRecordingServiceAsync([MarshalAs(UnmanagedType.BStr)] out string Error);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3a)]
        void GetSerialNumber([MarshalAs(UnmanagedType.BStr)] out string serialNumber);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3b)]
        bool FilterCameraEventsByType([In, MarshalAs(UnmanagedType.Struct)] object EventTypes, [MarshalAs(UnmanagedType.BStr)] out string Error);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(60)]
        void GetNumberOfIoDevices(out int Count, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string Error);
        /// <summary>
        /// deviceGuid is marshaled by value as a 16-byte GUID structure, and set as a VARIANT_BOOL.
        /// </summary>
        [DispId(0x3d), MethodImpl(MethodImplOptions.InternalCall)]
        void TriggerOutputByGuid([In] Guid deviceGuid, [In] int output, [In] bool set, [MarshalAs(UnmanagedType.BStr)] out string Error);
        /// <summary>
        /// Same shape as TriggerOutputByGuid but takes an int index in place of the GUID, under its
        /// own DispId.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3e)]
        void TriggerOutputByIndex([In] int ioIndex, [In] int output, [In] bool set, [MarshalAs(UnmanagedType.BStr)] out string Error);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x41)]
        bool AddFeatureKey([In, MarshalAs(UnmanagedType.BStr)] string featureKey, [In, MarshalAs(UnmanagedType.BStr)] string validationCode, [MarshalAs(UnmanagedType.BStr)] out string Error);
        [DispId(0x42), MethodImpl(MethodImplOptions.InternalCall)]
        bool RemoveFeatureKey([In, MarshalAs(UnmanagedType.BStr)] string featureKey, [In] bool disable, [MarshalAs(UnmanagedType.BStr)] out string Error);
        /// <summary>
        /// keys, Descriptions and quantities each arrive as a separate out VARIANT, alongside an
        /// out BSTR Error and a bool retval.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x43)]
        bool GetFeatureKeys([MarshalAs(UnmanagedType.Struct)] out object keys, [MarshalAs(UnmanagedType.Struct)] out object Descriptions, [MarshalAs(UnmanagedType.Struct)] out object quantities, [MarshalAs(UnmanagedType.BStr)] out string Error);
        [DispId(0x44), MethodImpl(MethodImplOptions.InternalCall)]
        bool ReplaceFeatureKey([In, MarshalAs(UnmanagedType.BStr)] string oldFeatureKey, [In, MarshalAs(UnmanagedType.BStr)] string newFeatureKey, [MarshalAs(UnmanagedType.BStr)] out string Error);
        /// <summary>
        /// Three out BSTRs come back together, and the int quantity is passed by value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x45)]
        bool MoveFeatureKey([In, MarshalAs(UnmanagedType.BStr)] string sourceFeatureKey, [In, MarshalAs(UnmanagedType.BStr)] string destinationServerPid, [In] int quantity, [MarshalAs(UnmanagedType.BStr)] out string replacementFeatureKey, [MarshalAs(UnmanagedType.BStr)] out string destinationServerFeatureKey, [MarshalAs(UnmanagedType.BStr)] out string Error);
        /// <summary>
        /// A bool property marshaled as VARIANT_BOOL in both accessors, with getter and setter
        /// sharing DispId 70.
        /// </summary>
        [DispId(70)]
        bool FlushOldEvents { [MethodImpl(MethodImplOptions.InternalCall), DispId(70)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(70)] [param: In] set; }
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x48)]
        bool StartServiceListener([In] int endpoint, [MarshalAs(UnmanagedType.BStr)] out string Error);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x49)]
        bool StopServiceListener();
        /// <summary>
        /// An int property whose getter and setter share DispId 0x4a.
        /// </summary>
        [DispId(0x4a)]
        int HeartbeatInterval { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4a)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4a)] [param: In] set; }
        [DispId(0x4b), MethodImpl(MethodImplOptions.InternalCall)]
        bool ResetRecordingServiceAsync([MarshalAs(UnmanagedType.BStr)] out string Error);
        /// <summary>
        /// systemKeyEncrypted is passed as a VARIANT, so its contents are whatever the caller
        /// wraps.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4c)]
        void SetSystemKeyEncrypted([In, MarshalAs(UnmanagedType.Struct)] object systemKeyEncrypted);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4d)]
        void SecureConnect();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4e)]
        void EnableEventSubscription([In] bool enabled);
        /// <summary>
        /// Read-only, since only a propget accessor is declared; assigning it from C# does not
        /// compile.
        /// </summary>
        [DispId(0x4f)]
        string TimeZoneKeyName { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4f)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [MethodImpl(MethodImplOptions.InternalCall), DispId(80)]
        bool SetAdminServiceLanguage([In, MarshalAs(UnmanagedType.BStr)] string localeName, [MarshalAs(UnmanagedType.BStr)] out string Error);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x52)]
        bool SaveStreamSnapshot([In, MarshalAs(UnmanagedType.BStr)] string Filename, [In] int Camera, [In] int streamId, [In, Optional, DefaultParameterValue(-1)] int Width, [In, Optional, DefaultParameterValue(-1)] int Height);
        /// <summary>
        /// Adds streamId to the GetSnapshot parameters. Width and Height keep their trailing -1
        /// defaults, and C# requires optional parameters to stay after all required ones.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x53)]
        bool GetStreamSnapshot([In] int Camera, [In] int streamId, [MarshalAs(UnmanagedType.Struct)] out object Buffer, [MarshalAs(UnmanagedType.BStr)] out string Error, [In, Optional, DefaultParameterValue(-1)] int Width, [In, Optional, DefaultParameterValue(-1)] int Height);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x54)]
        bool GetStreamSnapshotsAsync([In, MarshalAs(UnmanagedType.Struct)] object Cameras, [In] int streamId, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string Error, [In, Optional, DefaultParameterValue(-1)] int Width, [In, Optional, DefaultParameterValue(-1)] int Height, [In, Optional, DefaultParameterValue(100)] int Quality);
        /// <summary>
        /// Returns three out VARIANTs with no Error string or bool result, so failures surface only
        /// as exceptions from the HRESULT.
        /// </summary>
        [DispId(0x55), MethodImpl(MethodImplOptions.InternalCall)]
        void GetTrialLicenseInfo([MarshalAs(UnmanagedType.Struct)] out object Types, [MarshalAs(UnmanagedType.Struct)] out object keys, [MarshalAs(UnmanagedType.Struct)] out object KeysUsed);
    }
}

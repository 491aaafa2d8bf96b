/*
 * Declares a dual COM interface that managed code uses to control a remote server through a COM
 * object. The interface covers connection settings, per-camera alarm and motion triggers, camera,
 * user, storage and version queries, video search and snapshots, log and day queries,
 * recording-service control, feature keys and I/O outputs. Every member is redeclared with new,
 * and the declaration order fixes the vtable slot each call goes through, so inserting or
 * reordering members breaks early-bound callers. Strings cross as BSTR, object parameters as
 * VARIANT and DateTime values as COM DATE. Because no member uses PreserveSig, a failing HRESULT
 * from the server object surfaces as an exception.
 */
namespace CVServerControlLib {
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ComImport means the runtime never expects a managed implementation: instances come from a
    /// COM object. Casting that object to this type performs QueryInterface with the Guid below,
    /// and the cast throws InvalidCastException if the object does not support it. The dual flag
    /// lets callers bind either through the vtable or late through IDispatch.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("F2D1BDF8-BDE5-430B-82CD-973571549817")]
    public interface ICVServerControl6 : CVServerControlLib.ICVServerControl5 {
        
        /// <summary>
        /// A property's getter and setter share one DispId; IDispatch tells them apart by the
        /// invoke flag (property get versus property put), not by separate numbers.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        new string Server {
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            // The setter's value is marshaled in as a BSTR, so assigning null sends a null BSTR
            // rather than an empty string.
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        new string UserName {
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Readable as well as writable, so whatever was assigned can be read back through the
        /// getter as a string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        new string Password {
            [System.Runtime.InteropServices.DispIdAttribute(3)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(3)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Returns nothing; a refused or failed connection can only show up as an exception raised
        /// from the HRESULT.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        new void Connect();
        
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        new void Disconnect();
        
        /// <summary>
        /// CameraID is a 16-bit short here and in the other older camera members, so an int camera
        /// number from members such as GetCameraTimeZone needs an explicit cast, and values above
        /// 32767 cannot be passed.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        new void StartAlarm([System.Runtime.InteropServices.InAttribute()] short CameraID);
        
        /// <summary>
        /// Same call as StartAlarm with an extra Reason string marshaled as BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        new void StartAlarmReason([System.Runtime.InteropServices.InAttribute()] short CameraID, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Reason);
        
        /// <summary>
        /// Seconds is a short, so the longest duration this signature can carry is 32767 seconds,
        /// about 9 hours 6 minutes; a larger int must be clamped or split by the caller before the
        /// cast.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        new void TimedAlarm([System.Runtime.InteropServices.InAttribute()] short CameraID, [System.Runtime.InteropServices.InAttribute()] short Seconds);
        
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        new void TimedAlarmReason([System.Runtime.InteropServices.InAttribute()] short CameraID, [System.Runtime.InteropServices.InAttribute()] short Seconds, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Reason);
        
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        new void StopAlarm([System.Runtime.InteropServices.InAttribute()] short CameraID);
        
        /// <summary>
        /// The motion members mirror the alarm members in parameter shape, including the 16-bit
        /// CameraID and Seconds limits.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        new void StartMotion([System.Runtime.InteropServices.InAttribute()] short CameraID);
        
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        new void StartMotionReason([System.Runtime.InteropServices.InAttribute()] short CameraID, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Reason);
        
        /// <summary>
        /// Same 32767-second ceiling on Seconds as TimedAlarm.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        new void TimedMotion([System.Runtime.InteropServices.InAttribute()] short CameraID, [System.Runtime.InteropServices.InAttribute()] short Seconds);
        
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        new void TimedMotionReason([System.Runtime.InteropServices.InAttribute()] short CameraID, [System.Runtime.InteropServices.InAttribute()] short Seconds, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Reason);
        
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        new void StopMotion([System.Runtime.InteropServices.InAttribute()] short CameraID);
        
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        new void FlushCamera([System.Runtime.InteropServices.InAttribute()] short CameraID);
        
        /// <summary>
        /// Both results are signed 32-bit ints; the signature states no unit, and a quantity above
        /// Int32.MaxValue cannot be represented in these parameters.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        new void GetStorageInfo(out int UsedSpace, out int AvailableSpace);
        
        /// <summary>
        /// In COM interop these bool parameters default to VARIANT_BOOL marshaling, where true
        /// travels as -1 and false as 0.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        new void SetCameraOverlay([System.Runtime.InteropServices.InAttribute()] short CameraID, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string OverlayText, [System.Runtime.InteropServices.InAttribute()] bool ShowTimeStamp, [System.Runtime.InteropServices.InAttribute()] bool ShowCameraName);
        
        /// <summary>
        /// The count comes back through an out parameter rather than a return value, so the caller
        /// must supply a variable; the short type caps it at 32767.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        new void GetNumberOfCameras(out short Count);
        
        /// <summary>
        /// CameraStatus is an unsigned 32-bit value whose meaning is not defined by this interface;
        /// callers should treat it as opaque unless they know the server's encoding.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        new void GetCameraInfo([System.Runtime.InteropServices.InAttribute()] short CameraID, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string CameraName, out uint CameraStatus);
        
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        new void GetNumberOfUsers(out short Count);
        
        /// <summary>
        /// The name is used as declared; UserID is a 16-bit short like CameraID.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        new void GetUserNameW([System.Runtime.InteropServices.InAttribute()] short UserID, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string UserName);
        
        /// <summary>
        /// COM DATE carries no DateTimeKind, so the Kind of the managed DateTime is lost in
        /// marshaling. The UTC flag is therefore the only way to say how the value is meant; for
        /// example, passing DateTime.UtcNow with UTC set to false would have the wall-clock figures
        /// read as something other than UTC.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        new void SetServerTime([System.Runtime.InteropServices.InAttribute()] System.DateTime Time, [System.Runtime.InteropServices.InAttribute()] bool UTC);
        
        /// <summary>
        /// Reports the state through an out bool; a failed call still surfaces as an exception
        /// rather than as false.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        new void IsServerConnected(out bool Connected);
        
        /// <summary>
        /// Preset and Pattern are plain short numbers; this interface does not say what range is
        /// valid for a given camera.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        new void GotoPreset([System.Runtime.InteropServices.InAttribute()] short CameraID, [System.Runtime.InteropServices.InAttribute()] short Preset);
        
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        new void GotoPattern([System.Runtime.InteropServices.InAttribute()] short CameraID, [System.Runtime.InteropServices.InAttribute()] short Pattern);
        
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        new void GetServerName([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string ServerName);
        
        /// <summary>
        /// The four version parts come back as separate signed ints, so callers assemble any
        /// combined version value themselves.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        new void GetServerVersion(out int Major, out int Minor, out int Release, out int Build);
        
        /// <summary>
        /// The bool return is the method's retval. Cameras, ClipStart and ClipEnd are VARIANTs, so
        /// the caller must choose what to pass and check the runtime type of what comes back before
        /// casting.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        new bool SearchVideo([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Cameras, [System.Runtime.InteropServices.InAttribute()] System.DateTime Start, [System.Runtime.InteropServices.InAttribute()] System.DateTime End, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object ClipStart, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object ClipEnd);
        
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        new void PurgeCache();
        
        [System.Runtime.InteropServices.DispIdAttribute(31)]
        new void GetCameraPermissions([System.Runtime.InteropServices.InAttribute()] short UserID, [System.Runtime.InteropServices.InAttribute()] short CameraID, out int Permissions);
        
        /// <summary>
        /// DispIds skip numbers here and further on; late-bound callers find members by these
        /// numbers, so existing values must not be renumbered to close the gaps.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(33)]
        new void SetClientName([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string ClientName);
        
        [System.Runtime.InteropServices.DispIdAttribute(34)]
        new void SetClientVersion([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string ClientVersion);
        
        /// <summary>
        /// ulong is marshaled as an unsigned 64-bit value; the signature gives no unit for Timeout.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(35)]
        new void SetTimeout([System.Runtime.InteropServices.InAttribute()] ulong Timeout);
        
        /// <summary>
        /// Returns a bool alongside two out values; the out parameters must be supplied even when
        /// the caller only needs one of them.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(37)]
        new bool GetServerTimeZone(out int OffsetSeconds, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string Name);
        
        /// <summary>
        /// Camera is an int here, unlike the short CameraID of the older members, so one camera
        /// number may need different widths depending on the member called.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(38)]
        new bool GetCameraTimeZone([System.Runtime.InteropServices.InAttribute()] int Camera, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string Name);
        
        /// <summary>
        /// The rectangle is passed as four separate ints with no zone identifier returned, and no
        /// member of this interface takes a zone identifier, so a zone cannot be referenced again
        /// through this interface once added.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(39)]
        new void AddSmartSearchZone([System.Runtime.InteropServices.InAttribute()] int Left, [System.Runtime.InteropServices.InAttribute()] int Top, [System.Runtime.InteropServices.InAttribute()] int Right, [System.Runtime.InteropServices.InAttribute()] int Bottom, [System.Runtime.InteropServices.InAttribute()] int Sensitivity);
        
        /// <summary>
        /// Start and End cross as COM DATE without their Kind, which leaves TimeZoneStandardName as
        /// the string that names the zone the times belong to.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(40)]
        new bool StartSmartSearch([System.Runtime.InteropServices.InAttribute()] int Camera, [System.Runtime.InteropServices.InAttribute()] System.DateTime Start, [System.Runtime.InteropServices.InAttribute()] System.DateTime End, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string TimeZoneStandardName);
        
        [System.Runtime.InteropServices.DispIdAttribute(41)]
        new void StopSmartSearch();
        
        /// <summary>
        /// OptionalAttribute with DefaultParameterValueAttribute lets C# callers omit Width and
        /// Height, which then pass -1. They are positional, so giving Height without Width needs a
        /// named argument.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(42)]
        new bool SaveSnapshot([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Filename, [System.Runtime.InteropServices.InAttribute()] int Camera, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(-1)] int Width, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(-1)] int Height);
        
        /// <summary>
        /// Buffer comes back as a VARIANT whose runtime type the caller must check; the optional
        /// Width and Height follow the out parameters and still default to -1 when omitted.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(44)]
        new bool GetSnapshot([System.Runtime.InteropServices.InAttribute()] int Camera, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object Buffer, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string Error, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(-1)] int Width, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(-1)] int Height);
        
        /// <summary>
        /// Error is a ref BSTR, so C# requires it to be assigned before the call; its value goes to
        /// the server and may be replaced on return. Quality defaults to 100 when omitted.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(47)]
        new bool GetSnapshotsAsync([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Cameras, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string Error, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(-1)] int Width, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(-1)] int Height, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(100)] int Quality);
        
        /// <summary>
        /// Takes no arguments, so it cannot single out one earlier GetSnapshotsAsync request.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(48)]
        new void StopSnapshotsAsync();
        
        [System.Runtime.InteropServices.DispIdAttribute(49)]
        new void GetServerPlatform([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string Platform);
        
        /// <summary>
        /// The signature returns only a bool and error text directly; no other data comes back from
        /// this call itself.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(50)]
        new bool GetEventDaysAsync([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string Error);
        
        /// <summary>
        /// Cameras and Volumes are both VARIANTs, so the marshaler accepts any VARIANT-compatible
        /// value and the interface itself does not constrain element types.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(51)]
        new bool GetVideoDaysAsync([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Cameras, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Volumes, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string Error);
        
        /// <summary>
        /// MaxResults is unsigned, so a negative int cannot be passed without a cast; Error is ref
        /// here, as in GetSnapshotsAsync, and must be initialized first.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(52)]
        new bool GetLogEventsAsync([System.Runtime.InteropServices.InAttribute()] System.DateTime Start, [System.Runtime.InteropServices.InAttribute()] System.DateTime End, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string TimeZoneStandardName, [System.Runtime.InteropServices.InAttribute()] uint MaxResults, [System.Runtime.InteropServices.InAttribute()] bool IncludeServerEvents, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object EventTypes, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string Error);
        
        [System.Runtime.InteropServices.DispIdAttribute(53)]
        new void StopLogEventsAsync();
        
        /// <summary>
        /// Date is a VARIANT rather than a DateTime, unlike the other date parameters; a boxed
        /// DateTime passed here is marshaled as VT_DATE, but other VARIANT types are not rejected
        /// by the signature.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(54)]
        new bool DeleteVideoFilesAsync([System.Runtime.InteropServices.InAttribute()] int CameraID, [System.Runtime.InteropServices.InAttribute()] int VolumeId, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Date, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string Error);
        
        /// <summary>
        /// The recording-service start, stop and restart members share one shape: a bool result
        /// plus an out Error string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(55)]
        new bool StartRecordingServiceAsync([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string Error);
        
        [System.Runtime.InteropServices.DispIdAttribute(56)]
        new bool StopRecordingServiceAsync([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string Error);
        
        [System.Runtime.InteropServices.DispIdAttribute(57)]
        new bool RestartRecordingServiceAsync([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string Error);
        
        /// <summary>
        /// Returns its value through an out BSTR rather than a return value, like GetServerName and
        /// GetServerPlatform.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(58)]
        new void GetSerialNumber([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string serialNumber);
        
        [System.Runtime.InteropServices.DispIdAttribute(59)]
        new bool FilterCameraEventsByType([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object EventTypes, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string Error);
        
        /// <summary>
        /// Unlike most members, Error here is a ref parameter: it flows to the server and back to
        /// the caller.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(60)]
        new void GetNumberOfIoDevices(out int Count, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string Error);
        
        /// <summary>
        /// A managed Guid is marshaled as a COM GUID structure. This member returns void, so
        /// besides an exception the out Error string is its only channel for reporting trouble.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(61)]
        new void TriggerOutputByGuid([System.Runtime.InteropServices.InAttribute()] System.Guid deviceGuid, [System.Runtime.InteropServices.InAttribute()] int output, [System.Runtime.InteropServices.InAttribute()] bool set, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string Error);
        
        /// <summary>
        /// Same shape as TriggerOutputByGuid, selecting the device by int index instead of by GUID.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(62)]
        new void TriggerOutputByIndex([System.Runtime.InteropServices.InAttribute()] int ioIndex, [System.Runtime.InteropServices.InAttribute()] int output, [System.Runtime.InteropServices.InAttribute()] bool set, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string Error);
        
        /// <summary>
        /// Both inputs are BSTRs and the outcome is a bool plus out Error, the same pattern the
        /// other feature-key members follow.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(65)]
        new bool AddFeatureKey([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string featureKey, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string validationCode, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string Error);
        
        [System.Runtime.InteropServices.DispIdAttribute(66)]
        new bool RemoveFeatureKey([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string featureKey, [System.Runtime.InteropServices.InAttribute()] bool disable, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string Error);
        
        /// <summary>
        /// The three result sets arrive as separate VARIANTs; the caller must check each one's
        /// runtime type before casting.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(67)]
        new bool GetFeatureKeys([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object keys, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object Descriptions, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object quantities, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string Error);
        
        [System.Runtime.InteropServices.DispIdAttribute(68)]
        new bool ReplaceFeatureKey([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string oldFeatureKey, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string newFeatureKey, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string Error);
        
        /// <summary>
        /// Besides Error, two more strings come back as out BSTRs, so the caller must supply three
        /// string variables.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(69)]
        new bool MoveFeatureKey([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string sourceFeatureKey, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string destinationServerPid, [System.Runtime.InteropServices.InAttribute()] int quantity, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string replacementFeatureKey, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string destinationServerFeatureKey, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string Error);
        
        /// <summary>
        /// A bool property, so by default it crosses as VARIANT_BOOL in both directions, sharing
        /// DispId 70 between getter and setter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(70)]
        new bool FlushOldEvents {
            [System.Runtime.InteropServices.DispIdAttribute(70)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(70)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(72)]
        new bool StartServiceListener([System.Runtime.InteropServices.InAttribute()] int endpoint, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string Error);
        
        /// <summary>
        /// Unlike StartServiceListener, this returns a bool with no error text, so a false result
        /// carries no explanation.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(73)]
        new bool StopServiceListener();
        
        /// <summary>
        /// An int property with no stated unit; negative values are not rejected by the type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(74)]
        new int HeartbeatInterval {
            [System.Runtime.InteropServices.DispIdAttribute(74)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(74)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(75)]
        new bool ResetRecordingServiceAsync([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string Error);
        
        /// <summary>
        /// Takes a VARIANT and returns void, so whatever is passed is accepted by the marshaler,
        /// and any problem can only appear as an exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(76)]
        new void SetSystemKeyEncrypted([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object systemKeyEncrypted);
        
        /// <summary>
        /// Takes no arguments, so whatever it works with must already be held by the object before
        /// the call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(77)]
        new void SecureConnect();
        
        [System.Runtime.InteropServices.DispIdAttribute(78)]
        new void EnableEventSubscription([System.Runtime.InteropServices.InAttribute()] bool enabled);
        
        /// <summary>
        /// Declares only a getter, so assigning to this property does not compile.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(79)]
        new string TimeZoneKeyName {
            [System.Runtime.InteropServices.DispIdAttribute(79)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(80)]
        new bool SetAdminServiceLanguage([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string localeName, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string Error);
        
        /// <summary>
        /// Inserts streamId between Camera and the optional size, so positional calls converted
        /// from SaveSnapshot must add the extra argument in that spot.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(82)]
        new bool SaveStreamSnapshot([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Filename, [System.Runtime.InteropServices.InAttribute()] int Camera, [System.Runtime.InteropServices.InAttribute()] int streamId, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(-1)] int Width, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(-1)] int Height);
        
        [System.Runtime.InteropServices.DispIdAttribute(83)]
        new bool GetStreamSnapshot([System.Runtime.InteropServices.InAttribute()] int Camera, [System.Runtime.InteropServices.InAttribute()] int streamId, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object Buffer, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string Error, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(-1)] int Width, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(-1)] int Height);
        
        /// <summary>
        /// Follows GetSnapshotsAsync with streamId added after Cameras: ref Error must be
        /// initialized, Width and Height default to -1, and Quality defaults to 100.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(84)]
        new bool GetStreamSnapshotsAsync([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Cameras, [System.Runtime.InteropServices.InAttribute()] int streamId, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string Error, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(-1)] int Width, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(-1)] int Height, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(100)] int Quality);
    }
}

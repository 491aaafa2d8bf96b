/*
 * Declares the managed view of a dual COM interface that adds string properties, per-camera
 * triggers, queries, snapshot and search calls, I/O output switching, key management and service
 * control on top of ICVServerControl4. Every member is InternalCall on a ComImport type, so the
 * runtime forwards each call to the underlying COM object and no managed body runs. Early-bound
 * callers reach members by vtable slot, which follows declaration order, while late-bound callers
 * use the DispId numbers, so both must match the server's type library. A failing HRESULT surfaces
 * as an exception, and each bool result is the method's return value.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CVServerControlLib
{
	/// <summary>
	/// The runtime uses this GUID as the interface ID when a COM object is cast to this type; if
	/// the object does not answer to it, the cast throws InvalidCastException.
	/// </summary>
	[Guid("F7C61B01-C15E-43F3-B9A3-09390D9CCDD2")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[ComImport]
	public interface ICVServerControl5 : ICVServerControl4
	{
		/// <summary>
		/// The getter and setter carry the same DispId as the property, so IDispatch sees one
		/// property with a get and a put. Strings cross as BSTRs in both directions, and the
		/// setter's In marks the value as input only.
		/// </summary>
		[DispId(1)]
		string Server
		{
			[DispId(1)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[DispId(1)]
			[param: MarshalAs(UnmanagedType.BStr)]
			[param: In]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[DispId(2)]
		string UserName
		{
			[DispId(2)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[DispId(2)]
			[param: MarshalAs(UnmanagedType.BStr)]
			[param: In]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		/// <summary>
		/// This is marshaled like Server: the setter passes the managed string to the object as a
		/// BSTR, and the getter hands back a fresh string.
		/// </summary>
		[DispId(3)]
		string Password
		{
			[DispId(3)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[DispId(3)]
			[param: MarshalAs(UnmanagedType.BStr)]
			[param: In]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Connect();

		[DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Disconnect();

		/// <summary>
		/// CameraID is a 16-bit signed short. An int above 32767 cast down wraps in an unchecked
		/// context, so 40000 arrives as -25536.
		/// </summary>
		[DispId(6)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void StartAlarm([In] short CameraID);

		[DispId(7)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void StartAlarmReason([In] short CameraID, [MarshalAs(UnmanagedType.BStr)] [In] string Reason);

		/// <summary>
		/// Seconds is also a short, so the longest duration it can carry is 32767 seconds, about
		/// 9.1 hours.
		/// </summary>
		[DispId(8)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void TimedAlarm([In] short CameraID, [In] short Seconds);

		[DispId(9)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void TimedAlarmReason([In] short CameraID, [In] short Seconds, [MarshalAs(UnmanagedType.BStr)] [In] string Reason);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(10)]
		void StopAlarm([In] short CameraID);

		[DispId(11)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void StartMotion([In] short CameraID);

		[DispId(12)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void StartMotionReason([In] short CameraID, [MarshalAs(UnmanagedType.BStr)] [In] string Reason);

		[DispId(13)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void TimedMotion([In] short CameraID, [In] short Seconds);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(14)]
		void TimedMotionReason([In] short CameraID, [In] short Seconds, [MarshalAs(UnmanagedType.BStr)] [In] string Reason);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(15)]
		void StopMotion([In] short CameraID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(16)]
		void FlushCamera([In] short CameraID);

		/// <summary>
		/// Out parameters are written by the object, so the caller's variables need no initial
		/// value. No units are given for either count.
		/// </summary>
		[DispId(17)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetStorageInfo(out int UsedSpace, out int AvailableSpace);

		/// <summary>
		/// With default COM interop marshaling, bool is sent as VARIANT_BOOL, where true is -1 and
		/// false is 0.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(18)]
		void SetCameraOverlay(
			[In] short CameraID, 
			[MarshalAs(UnmanagedType.BStr)] [In] string OverlayText, 
			[In] bool ShowTimeStamp, 
			[In] bool ShowCameraName);

		[DispId(19)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetNumberOfCameras(out short Count);

		/// <summary>
		/// The object allocates the BSTR for CameraName, and the marshaler copies it into a managed
		/// string and frees it. CameraStatus comes back as a raw unsigned value.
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
		/// The default marshaling sends DateTime as an OLE Automation DATE, which carries no
		/// DateTime.Kind. UTC is therefore the only signal of how the server should read Time.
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

		[DispId(26)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GotoPattern([In] short CameraID, [In] short Pattern);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(27)]
		void GetServerName([MarshalAs(UnmanagedType.BStr)] out string ServerName);

		[DispId(28)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetServerVersion(out int Major, out int Minor, out int Release, out int Build);

		/// <summary>
		/// Cameras is passed as a VARIANT, and a managed array inside it travels as a SAFEARRAY.
		/// ClipStart and ClipEnd come back as VARIANTs converted to object, so callers must cast
		/// them to the type the server returns.
		/// </summary>
		[DispId(29)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool SearchVideo(
			[In] [MarshalAs(UnmanagedType.Struct)] object Cameras, 
			[In] DateTime Start, 
			[In] DateTime End, 
			[MarshalAs(UnmanagedType.Struct)] out object ClipStart, 
			[MarshalAs(UnmanagedType.Struct)] out object ClipEnd);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(30)]
		void PurgeCache();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(31)]
		void GetCameraPermissions([In] short UserID, [In] short CameraID, out int Permissions);

		[DispId(33)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetClientName([MarshalAs(UnmanagedType.BStr)] [In] string ClientName);

		[DispId(34)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetClientVersion([MarshalAs(UnmanagedType.BStr)] [In] string ClientVersion);

		/// <summary>
		/// Timeout is a 64-bit unsigned value; no unit is stated here.
		/// </summary>
		[DispId(35)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetTimeout([In] ulong Timeout);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(37)]
		bool GetServerTimeZone(out int OffsetSeconds, [MarshalAs(UnmanagedType.BStr)] out string Name);

		[DispId(38)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool GetCameraTimeZone([In] int Camera, [MarshalAs(UnmanagedType.BStr)] out string Name);

		[DispId(39)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void AddSmartSearchZone([In] int Left, [In] int Top, [In] int Right, [In] int Bottom, [In] int Sensitivity);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(40)]
		bool StartSmartSearch(
			[In] int Camera, 
			[In] DateTime Start, 
			[In] DateTime End, 
			[MarshalAs(UnmanagedType.BStr)] [In] string TimeZoneStandardName);

		[DispId(41)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void StopSmartSearch();

		/// <summary>
		/// Width and Height default to -1 when omitted. C# compiles optional defaults into each
		/// call site, so changing them here only takes effect once callers are recompiled.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(42)]
		bool SaveSnapshot(
			[MarshalAs(UnmanagedType.BStr)] [In] string Filename, 
			[In] int Camera, 
			[In] int Width = -1, 
			[In] int Height = -1);

		/// <summary>
		/// Buffer arrives as a VARIANT converted to object. Error is an out BSTR, so the bool
		/// result and Error together describe the outcome.
		/// </summary>
		[DispId(44)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool GetSnapshot(
			[In] int Camera, 
			[MarshalAs(UnmanagedType.Struct)] out object Buffer, 
			[MarshalAs(UnmanagedType.BStr)] out string Error, 
			[In] int Width = -1, 
			[In] int Height = -1);

		/// <summary>
		/// Error is a ref parameter, so the caller must assign it, even to null, before the call.
		/// Quality defaults to 100 when omitted.
		/// </summary>
		[DispId(47)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool GetSnapshotsAsync(
			[In] [MarshalAs(UnmanagedType.Struct)] object Cameras, 
			[In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string Error, 
			[In] int Width = -1, 
			[In] int Height = -1, 
			[In] int Quality = 100);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(48)]
		void StopSnapshotsAsync();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(49)]
		void GetServerPlatform([MarshalAs(UnmanagedType.BStr)] out string Platform);

		[DispId(50)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool GetEventDaysAsync([MarshalAs(UnmanagedType.BStr)] out string Error);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(51)]
		bool GetVideoDaysAsync(
			[In] [MarshalAs(UnmanagedType.Struct)] object Cameras, 
			[In] [MarshalAs(UnmanagedType.Struct)] object Volumes, 
			[MarshalAs(UnmanagedType.BStr)] out string Error);

		/// <summary>
		/// MaxResults is unsigned 32-bit, so it cannot be negative. EventTypes travels as a VARIANT
		/// like the other object arguments.
		/// </summary>
		[DispId(52)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool GetLogEventsAsync(
			[In] DateTime Start, 
			[In] DateTime End, 
			[MarshalAs(UnmanagedType.BStr)] [In] string TimeZoneStandardName, 
			[In] uint MaxResults, 
			[In] bool IncludeServerEvents, 
			[In] [MarshalAs(UnmanagedType.Struct)] object EventTypes, 
			[In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string Error);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(53)]
		void StopLogEventsAsync();

		/// <summary>
		/// Date is an object rather than a DateTime, so any VARIANT type can be sent; a boxed
		/// DateTime becomes a VT_DATE VARIANT.
		/// </summary>
		[DispId(54)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool DeleteVideoFilesAsync(
			[In] int CameraID, 
			[In] int VolumeId, 
			[In] [MarshalAs(UnmanagedType.Struct)] object Date, 
			[MarshalAs(UnmanagedType.BStr)] out string Error);

		[DispId(55)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool StartRecordingServiceAsync([MarshalAs(UnmanagedType.BStr)] out string Error);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(56)]
		bool StopRecordingServiceAsync([MarshalAs(UnmanagedType.BStr)] out string Error);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(57)]
		bool RestartRecordingServiceAsync([MarshalAs(UnmanagedType.BStr)] out string Error);

		[DispId(58)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetSerialNumber([MarshalAs(UnmanagedType.BStr)] out string serialNumber);

		[DispId(59)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool FilterCameraEventsByType(
			[In] [MarshalAs(UnmanagedType.Struct)] object EventTypes, 
			[MarshalAs(UnmanagedType.BStr)] out string Error);

		/// <summary>
		/// Error is marked In and Out: the string is sent to the server and what the server puts
		/// there is copied back to the caller.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(60)]
		void GetNumberOfIoDevices(out int Count, [MarshalAs(UnmanagedType.BStr)] [In] [Out] ref string Error);

		/// <summary>
		/// The Guid is passed by value as a 16-byte GUID structure. There is no bool result, so the
		/// call reports through Error and thrown exceptions only.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(61)]
		void TriggerOutputByGuid(
			[In] Guid deviceGuid, 
			[In] int output, 
			[In] bool set, 
			[MarshalAs(UnmanagedType.BStr)] out string Error);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(62)]
		void TriggerOutputByIndex([In] int ioIndex, [In] int output, [In] bool set, [MarshalAs(UnmanagedType.BStr)] out string Error);

		[DispId(65)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool AddFeatureKey(
			[MarshalAs(UnmanagedType.BStr)] [In] string featureKey, 
			[MarshalAs(UnmanagedType.BStr)] [In] string validationCode, 
			[MarshalAs(UnmanagedType.BStr)] out string Error);

		[DispId(66)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool RemoveFeatureKey([MarshalAs(UnmanagedType.BStr)] [In] string featureKey, [In] bool disable, [MarshalAs(UnmanagedType.BStr)] out string Error);

		[DispId(67)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool GetFeatureKeys(
			[MarshalAs(UnmanagedType.Struct)] out object keys, 
			[MarshalAs(UnmanagedType.Struct)] out object Descriptions, 
			[MarshalAs(UnmanagedType.Struct)] out object quantities, 
			[MarshalAs(UnmanagedType.BStr)] out string Error);

		[DispId(68)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool ReplaceFeatureKey(
			[MarshalAs(UnmanagedType.BStr)] [In] string oldFeatureKey, 
			[MarshalAs(UnmanagedType.BStr)] [In] string newFeatureKey, 
			[MarshalAs(UnmanagedType.BStr)] out string Error);

		/// <summary>
		/// All three string outputs are separate BSTRs, each freed by the marshaler after copying.
		/// quantity is a signed int.
		/// </summary>
		[DispId(69)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool MoveFeatureKey(
			[MarshalAs(UnmanagedType.BStr)] [In] string sourceFeatureKey, 
			[MarshalAs(UnmanagedType.BStr)] [In] string destinationServerPid, 
			[In] int quantity, 
			[MarshalAs(UnmanagedType.BStr)] out string replacementFeatureKey, 
			[MarshalAs(UnmanagedType.BStr)] out string destinationServerFeatureKey, 
			[MarshalAs(UnmanagedType.BStr)] out string Error);

		/// <summary>
		/// This property has no MarshalAs, so bool uses the default VARIANT_BOOL form in both the
		/// getter and the setter.
		/// </summary>
		[DispId(70)]
		bool FlushOldEvents
		{
			[DispId(70)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(70)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(72)]
		bool StartServiceListener([In] int endpoint, [MarshalAs(UnmanagedType.BStr)] out string Error);

		[DispId(73)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool StopServiceListener();

		/// <summary>
		/// This is a plain 32-bit int property with get and put sharing DispId 74; no unit is
		/// given.
		/// </summary>
		[DispId(74)]
		int HeartbeatInterval
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(74)]
			get;
			[DispId(74)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(75)]
		bool ResetRecordingServiceAsync([MarshalAs(UnmanagedType.BStr)] out string Error);

		/// <summary>
		/// The key is sent as a VARIANT, so a managed byte array inside it crosses as a SAFEARRAY
		/// of bytes.
		/// </summary>
		[DispId(76)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetSystemKeyEncrypted([In] [MarshalAs(UnmanagedType.Struct)] object systemKeyEncrypted);

		[DispId(77)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SecureConnect();

		[DispId(78)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void EnableEventSubscription([In] bool enabled);

		/// <summary>
		/// Only a getter is declared, so assigning this property does not compile.
		/// </summary>
		[DispId(79)]
		string TimeZoneKeyName
		{
			[DispId(79)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		/// <summary>
		/// localeName is sent as a BSTR, and any problem comes back in Error alongside the bool
		/// result.
		/// </summary>
		[DispId(80)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool SetAdminServiceLanguage(
			[MarshalAs(UnmanagedType.BStr)] [In] string localeName, 
			[MarshalAs(UnmanagedType.BStr)] out string Error);
	}
}

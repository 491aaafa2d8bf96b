/*
 * Declares the managed view of a dual COM video control, so .NET code can drive a camera viewer
 * through the control's own vtable. Properties carry connection settings (server, credentials,
 * token, camera, stream) and stream options. Methods cover connecting, live and recorded playback,
 * pan-tilt-zoom, snapshots, export, overlays, dewarping and local recording. Connect and
 * ConnectSync take no arguments, so the server and credentials reach the control only through the
 * properties. Every member is a bodiless InternalCall that the runtime forwards to the COM object,
 * and each accessor's and method's vtable slot follows its place in this declaration.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace CVClientControlLib
{
	// The video control's interface as AxCVVideo calls it: the members it uses, with the types it
	// passes and gets back. The source holds neither its interface id nor its methods' DispIds, so
	// the Guid below is a new one and the methods carry no DispId.
	[ComImport]
	[Guid("D95E7E41-CCD2-493E-AF2C-B5006C64D5C0")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface ICVVideo11
	{
		/// <summary>
		/// The property DispIds skip numbers (1 to 4, then 7 to 11, 27, 33 and so on). Each must
		/// match the id the control answers to under IDispatch, so the gaps are left open rather
		/// than renumbered.
		/// </summary>
		[DispId(1)]
		string Server
		{
			// Each accessor takes its own vtable slot. Adding, removing or moving one shifts the
			// slot of every member declared after it, and calls would then reach the wrong entry.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			// The value is marshaled as a BSTR for the call, so a null string arrives at the
			// control as a null BSTR.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}

		[DispId(2)]
		string Username
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}

		/// <summary>
		/// The password crosses the interface as a plain managed string in both directions.
		/// </summary>
		[DispId(3)]
		string Password
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}

		/// <summary>
		/// Camera is a 16-bit short, so only numbers from -32768 to 32767 fit. An int camera number
		/// must be narrowed first and can wrap.
		/// </summary>
		[DispId(4)]
		short Camera
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		/// <summary>
		/// FPS is a double, so a fractional rate such as 7.5 can be set. The short Quality and
		/// KeyframeRate below take whole numbers only.
		/// </summary>
		[DispId(7)]
		double FPS
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		[DispId(8)]
		short Quality
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		[DispId(9)]
		short KeyframeRate
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		[DispId(10)]
		bool ShowStatus
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		/// <summary>
		/// This property has only a getter, so assigning it will not compile. The same holds for
		/// HasAudio, IsDigitalPTZ, PtzSupports and HasMetadata.
		/// </summary>
		[DispId(11)]
		bool IsPTZ
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(27)]
		bool PTZRepeat
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		[DispId(33)]
		bool HasAudio
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(47)]
		int XResolution
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		[DispId(48)]
		int YResolution
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		[DispId(49)]
		int BPS
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		[DispId(55)]
		bool IsDigitalPTZ
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// The value comes back as a raw int, and nothing on this side decodes it.
		/// </summary>
		[DispId(74)]
		int PtzSupports
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(88)]
		int StreamId
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		[DispId(89)]
		string Token
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}

		[DispId(90)]
		bool ProxyMode
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		/// <summary>
		/// Guid is marshaled by value as a 16-byte structure.
		/// </summary>
		[DispId(91)]
		Guid RecordingServerId
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		[DispId(93)]
		bool InvertPan
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		[DispId(94)]
		bool InvertTilt
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		[DispId(95)]
		bool SkipGaps
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		/// <summary>
		/// SyncGroup is unsigned. Casting a negative int to it wraps, so -1 becomes 4294967295.
		/// </summary>
		[DispId(96)]
		uint SyncGroup
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		[DispId(97)]
		bool BufferedPlayback
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		[DispId(99)]
		int ExportVideoCategories
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		[DispId(100)]
		int ExportGapMinimumMs
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		[DispId(104)]
		bool HasMetadata
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// A bool on a COM interface method marshals as a VARIANT_BOOL: -1 for true and 0 for
		/// false.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool EnableMetadataLabels([In] bool enable);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Connect();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Disconnect();

		/// <summary>
		/// One call carries the speeds for all three axes, each a short limited to -32768 through
		/// 32767.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void PTZ([In] short panSpeed, [In] short tiltSpeed, [In] short zoomSpeed);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Iris([In] short irisSpeed);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Focus([In] short focusSpeed);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void AutoFocus();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void AutoIris();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetPreset([In] short preset);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void GotoPreset([In] short preset);

		/// <summary>
		/// DateTime parameters are marshaled as OLE Automation DATEs, which carry no time zone.
		/// SetTimeZone and SetTimeZoneName are the members here that name a zone.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool Playback([In] DateTime start, [In] DateTime end);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Start();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Stop();

		/// <summary>
		/// Position and Seek use the same DATE marshaling, so a value read from Position can be
		/// passed straight back to Seek.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		DateTime Position();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Seek([In] DateTime newPos);

		/// <summary>
		/// The rate is a double, so fractional speeds such as 0.5 can be passed. Nothing here
		/// checks its range or sign.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void PlaybackRate([In] double rate);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void StepBack();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void StepForward();

		[MethodImpl(MethodImplOptions.InternalCall)]
		int SaveSnapshot([In, MarshalAs(UnmanagedType.BStr)] string filename);

		/// <summary>
		/// Width and height are shorts, so the largest scaled size that can be requested is 32767
		/// by 32767.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		int SaveSnapshotScaled([In, MarshalAs(UnmanagedType.BStr)] string filename, [In] short width, [In] short height);

		[MethodImpl(MethodImplOptions.InternalCall)]
		short GetNumberOfCameras();

		/// <summary>
		/// pName and pStatus are out parameters, so the caller need not initialise them. The status
		/// is an unsigned value that this side leaves undecoded.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetCameraInfo([In] short camera, [MarshalAs(UnmanagedType.BStr)] out string pName, out uint pStatus);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void SelectMonitor([In] short monitor);

		[MethodImpl(MethodImplOptions.InternalCall)]
		bool EnableAudio([In] bool enable);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetFilePathName([In, MarshalAs(UnmanagedType.BStr)] string strFileTypes);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void ExportClip([In, MarshalAs(UnmanagedType.BStr)] string strFilePathName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		DateTime StartPosition();

		[MethodImpl(MethodImplOptions.InternalCall)]
		DateTime EndPosition();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void ExportWizard();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetCameraOverlay([In] short cameraID, [In, MarshalAs(UnmanagedType.BStr)] string overlay, [In] bool showTimeStamp, [In] bool showCameraName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		bool ConnectSync();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetViewOption([In] ViewOptions option);

		[MethodImpl(MethodImplOptions.InternalCall)]
		ViewOptions GetViewOption();

		[MethodImpl(MethodImplOptions.InternalCall)]
		ConnectResults ConnectSyncResult();

		/// <summary>
		/// buffer is an out VARIANT typed as object, so the caller must cast it to whatever the
		/// control places in it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		int GetSnapshot([In, MarshalAs(UnmanagedType.BStr)] string filename, [MarshalAs(UnmanagedType.Struct)] out object buffer);

		[MethodImpl(MethodImplOptions.InternalCall)]
		int GetSnapshotScaled([In, MarshalAs(UnmanagedType.BStr)] string filename, [In] short width, [In] short height, [MarshalAs(UnmanagedType.Struct)] out object buffer);

		/// <summary>
		/// Both times come back as out parameters, and the bool result says whether the call
		/// succeeded.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool GetServerTime(out DateTime currentTimeLocal, out DateTime currentTimeUTC);

		[MethodImpl(MethodImplOptions.InternalCall)]
		bool GetServerTimeZone(out int offsetSeconds, [MarshalAs(UnmanagedType.BStr)] out string name);

		/// <summary>
		/// clipStart and clipEnd are out VARIANTs, so their element types are not checked on the
		/// managed side.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool SearchVideo([In] DateTime start, [In] DateTime end, [MarshalAs(UnmanagedType.Struct)] out object clipStart, [MarshalAs(UnmanagedType.Struct)] out object clipEnd);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetTimeZone([In] TimeZoneType timeZoneType);

		[MethodImpl(MethodImplOptions.InternalCall)]
		bool CheckFeature([In, MarshalAs(UnmanagedType.BStr)] string feature);

		[MethodImpl(MethodImplOptions.InternalCall)]
		bool SilentExport([In, MarshalAs(UnmanagedType.BStr)] string strFilePathName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void CancelSilentExport();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void ProcessIFrameOnly([In] bool enable);

		/// <summary>
		/// All three times use DATE marshaling, so they carry no zone. Only the control relates
		/// seek to the start and end range.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool ForceToSeekTime([In] DateTime start, [In] DateTime end, [In] DateTime seek);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetTimeZoneName([In, MarshalAs(UnmanagedType.BStr)] string timeZoneName);

		/// <summary>
		/// interval is unsigned, so a negative int cast to it wraps to a large value.
		/// thumbnailCount and error are outputs. EndThumbnailSearch is the member that closes this
		/// search.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool StartThumbnailSearch([In] DateTime start, [In] DateTime end, [In] int width, [In] int height, [In] int quality, [In, MarshalAs(UnmanagedType.BStr)] string timeZoneStandardName, [In] uint interval, out int thumbnailCount, [MarshalAs(UnmanagedType.BStr)] out string error);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void EndThumbnailSearch();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetDewarpOptions([In] DewarpOptions fisheyeOps);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetLensDewarpType([In] DewarpViewType dewarpViewType);

		/// <summary>
		/// Like most bool methods with an out error string, a false result is reported through
		/// error.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool GetPresetNames([MarshalAs(UnmanagedType.Struct)] out object presetNames, [MarshalAs(UnmanagedType.BStr)] out string error);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetPresetName([In] int presetIndex, [In, MarshalAs(UnmanagedType.BStr)] string presetName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		bool GetDewarpPTZValues([MarshalAs(UnmanagedType.Struct)] out object panValues, [MarshalAs(UnmanagedType.Struct)] out object tiltValues, [MarshalAs(UnmanagedType.Struct)] out object zoomValues);

		/// <summary>
		/// The three arrays are passed as VARIANTs in the same shape GetDewarpPTZValues returns,
		/// and the control checks their contents.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool SetDewarpPTZValues([In, MarshalAs(UnmanagedType.Struct)] object panValues, [In, MarshalAs(UnmanagedType.Struct)] object tiltValues, [In, MarshalAs(UnmanagedType.Struct)] object zoomValues, [MarshalAs(UnmanagedType.BStr)] out string error);

		/// <summary>
		/// The credentials are passed as plain BSTR strings. Width, height and frameRate are ints
		/// that no code on this side checks.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool SetQuickTrackOptions([In, MarshalAs(UnmanagedType.BStr)] string server, [In] int camera, [In, MarshalAs(UnmanagedType.BStr)] string username, [In, MarshalAs(UnmanagedType.BStr)] string password, [In] CompressionType compressionType, [In] int width, [In] int height, [In] int frameRate, [MarshalAs(UnmanagedType.BStr)] out string error);

		[MethodImpl(MethodImplOptions.InternalCall)]
		bool StartQuickTrackRecording([In, MarshalAs(UnmanagedType.BStr)] string recordingServer, [In] int recordingCamera, [In, MarshalAs(UnmanagedType.BStr)] string username, [In, MarshalAs(UnmanagedType.BStr)] string password, [MarshalAs(UnmanagedType.BStr)] out string error);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void StopQuickTrackRecording();

		/// <summary>
		/// This overlay takes enum values for its type and position, while SetServerCameraOverlay
		/// below takes text and bool flags.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool SetClientCameraOverlay([In] VideoOverlay overlayType, [In] VideoOverlayPosition position, [In, MarshalAs(UnmanagedType.BStr)] string overlayText, [MarshalAs(UnmanagedType.BStr)] out string error);

		[MethodImpl(MethodImplOptions.InternalCall)]
		bool SetServerCameraOverlay([In, MarshalAs(UnmanagedType.BStr)] string overlay, [In] bool showTimeStamp, [In] bool showCameraName, [In] bool showStreamProperties);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void GotoHomePreset([In] short presetIndex);

		/// <summary>
		/// Both decoder choices are passed together as enum values in one call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetTranscoders([In] Transcoder h264Decoder, [In] Transcoder mpeg4Decoder);

		[MethodImpl(MethodImplOptions.InternalCall)]
		bool SetGen2AnalogImageSettings([In, MarshalAs(UnmanagedType.Struct)] object videoProps, [In, MarshalAs(UnmanagedType.Struct)] object videoPropValues, [MarshalAs(UnmanagedType.BStr)] out string error);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetVideoRenderer([In] VideoRendererOption option);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetVideoCategories([In] int videoCategories);

		[MethodImpl(MethodImplOptions.InternalCall)]
		bool EnablePresetTour([In] bool enablePreset, [MarshalAs(UnmanagedType.BStr)] out string error);

		/// <summary>
		/// The key is passed as a VARIANT, so its layout is not typed on this side.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetSystemKeyEncrypted([In, MarshalAs(UnmanagedType.Struct)] object systemKeyEncrypted);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetMousePtrPtz([In] bool control);

		[MethodImpl(MethodImplOptions.InternalCall)]
		bool RestoreCachedDigitalPtzState();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void EnableTls([In] bool enable);

		/// <summary>
		/// Start and stop both report failure through the bool result and an out error string,
		/// which the caller need not initialise.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool StartLocalRecording([In] LocalRecordingArgs recordingArgs, [MarshalAs(UnmanagedType.BStr)] out string error);

		[MethodImpl(MethodImplOptions.InternalCall)]
		bool StopLocalRecording([MarshalAs(UnmanagedType.BStr)] out string error);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetLanguage([In, MarshalAs(UnmanagedType.BStr)] string localeName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetDecodeThreads([In] int threads);

		/// <summary>
		/// Clip start and end times are separate VARIANT arrays. Nothing on this side checks that
		/// the two arrays are the same length.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool SetClientTimelineInfo([In] DateTime timelineStartUtc, [In] DateTime timelineEndUtc, [In, MarshalAs(UnmanagedType.Struct)] object clipStartTimesUtc, [In, MarshalAs(UnmanagedType.Struct)] object clipEndTimesUtc, [MarshalAs(UnmanagedType.BStr)] out string error);

		/// <summary>
		/// Takes the same file path as ExportClip plus MediaEncryptionArgs. SilentExport2 below
		/// pairs with SilentExport in the same way.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ExportClip2([In, MarshalAs(UnmanagedType.BStr)] string filePathName, [In] MediaEncryptionArgs encryptionArgs);

		[MethodImpl(MethodImplOptions.InternalCall)]
		bool SilentExport2([In, MarshalAs(UnmanagedType.BStr)] string filePathName, [In] MediaEncryptionArgs encryptionArgs);

		[MethodImpl(MethodImplOptions.InternalCall)]
		bool EnableMetadata([In] bool enable);

		/// <summary>
		/// The filter is a BSTR that the control interprets. A false result comes with an out error
		/// message.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool SetMetadataFilter([In, MarshalAs(UnmanagedType.BStr)] string filter, [MarshalAs(UnmanagedType.BStr)] out string error);
	}
}

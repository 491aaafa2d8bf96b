// Stand-in for the video control (class id 9c006148-d468-44a0-8f0c-669eaa21c0f1), an ActiveX
// control that is not on Linux. A plain one: its properties keep what is set; it serves the
// cameras given to its constructor; Connect, Disconnect, playback, snapshots and exports do the
// little that raises the control's events; every other member keeps its input or does nothing.
using System;
using System.Drawing;
using System.IO;
using CVClientControlLib;

namespace CVStandIns
{
	public class CVVideoStandIn : ConnectionPointContainer, ICVVideo11
	{
		/// <summary>OnFailedConnection's reason when Server is empty.</summary>
		public const int ReasonNoServer = 1;
		/// <summary>OnFailedConnection's reason when Camera is not one of the cameras.</summary>
		public const int ReasonNoSuchCamera = 2;

		readonly string[] cameras;
		DateTime start, end, position;
		uint lastExportId;

		/// <summary>The cameras' names; camera n is cameras[n - 1].</summary>
		public CVVideoStandIn(params string[] cameras) : base(typeof(_ICVVideoEvents), typeof(_ICVVideoEvents2))
		{
			this.cameras = cameras;
		}

		/// <summary>The preset index that GotoHomePreset was given last.</summary>
		public short HomePreset { get; private set; }

		public string Server { get; set; }
		public string Username { get; set; }
		public string Password { get; set; }
		public short Camera { get; set; }
		public double FPS { get; set; }
		public short Quality { get; set; }
		public short KeyframeRate { get; set; }
		public bool ShowStatus { get; set; }
		public bool IsPTZ { get; private set; }
		public bool PTZRepeat { get; set; }
		public bool HasAudio { get; private set; }
		public int XResolution { get; set; }
		public int YResolution { get; set; }
		public int BPS { get; set; }
		public bool IsDigitalPTZ { get; private set; }
		public int PtzSupports { get; private set; }
		public int StreamId { get; set; }
		public string Token { get; set; }
		public bool ProxyMode { get; set; }
		public Guid RecordingServerId { get; set; }
		public bool InvertPan { get; set; }
		public bool InvertTilt { get; set; }
		public bool SkipGaps { get; set; }
		public uint SyncGroup { get; set; }
		public bool BufferedPlayback { get; set; }
		public int ExportVideoCategories { get; set; }
		public int ExportGapMinimumMs { get; set; }
		public bool HasMetadata { get; private set; }

		public void Connect()
		{
			if (string.IsNullOrEmpty(Server))
			{
				Raise<_ICVVideoEvents>(sink => sink.OnFailedConnection(ReasonNoServer));
			}
			else if (Camera < 1 || Camera > cameras.Length)
			{
				Raise<_ICVVideoEvents>(sink => sink.OnFailedConnection(ReasonNoSuchCamera));
			}
			else
			{
				Raise<_ICVVideoEvents>(sink => sink.OnConnected());
			}
		}

		public void Disconnect()
		{
			Raise<_ICVVideoEvents>(sink => sink.OnLostConnection());
		}

		public short GetNumberOfCameras()
		{
			return (short)cameras.Length;
		}

		public void GetCameraInfo(short camera, out string pName, out uint pStatus)
		{
			if (camera < 1 || camera > cameras.Length)
			{
				throw new ArgumentOutOfRangeException("camera", camera, "No such camera");
			}
			pName = cameras[camera - 1];
			pStatus = 0;
		}

		public bool Playback(DateTime start, DateTime end)
		{
			this.start = start;
			this.end = end;
			position = start;
			return true;
		}

		public void Seek(DateTime newPos)
		{
			position = newPos;
			Raise<_ICVVideoEvents2>(sink => sink.OnPlaybackPositionUpdate(newPos));
			if (newPos >= end)
			{
				Raise<_ICVVideoEvents>(sink => sink.OnPlaybackStreamEnd(newPos));
			}
		}

		public DateTime Position() { return position; }
		public DateTime StartPosition() { return start; }
		public DateTime EndPosition() { return end; }

		/// <summary>Writes a blank image of the given size.</summary>
		public int SaveSnapshotScaled(string filename, short width, short height)
		{
			using (Bitmap image = new Bitmap(width, height))
			{
				image.Save(filename);
			}
			return 0;
		}

		public int SaveSnapshot(string filename)
		{
			return SaveSnapshotScaled(filename, 640, 480);
		}

		/// <summary>
		/// Writes the playback range to the file, then reports progress and the outcome under a
		/// new export id.
		/// </summary>
		public void ExportClip(string strFilePathName)
		{
			uint exportId = ++lastExportId;
			try
			{
				File.WriteAllText(strFilePathName, string.Format("camera {0}: {1:o} to {2:o}", Camera, start, end));
			}
			catch (Exception e) when (e is IOException || e is UnauthorizedAccessException)
			{
				Raise<_ICVVideoEvents>(sink => sink.OnExportStatus(exportId, ExportStatus.ExportError, e.Message));
				return;
			}
			Raise<_ICVVideoEvents>(sink => sink.OnExportProgress(exportId, end));
			Raise<_ICVVideoEvents>(sink => sink.OnExportStatus(exportId, ExportStatus.ExportDone, ""));
		}

		public void GotoHomePreset(short presetIndex)
		{
			HomePreset = presetIndex;
		}

		// Members that keep their input in the properties above, or do nothing.
		public bool EnableMetadataLabels(bool enable) { return default(bool); }
		public void PTZ(short panSpeed, short tiltSpeed, short zoomSpeed) { }
		public void Iris(short irisSpeed) { }
		public void Focus(short focusSpeed) { }
		public void AutoFocus() { }
		public void AutoIris() { }
		public void SetPreset(short preset) { }
		public void GotoPreset(short preset) { }
		public void Start() { }
		public void Stop() { }
		public void PlaybackRate(double rate) { }
		public void StepBack() { }
		public void StepForward() { }
		public void SelectMonitor(short monitor) { }
		public bool EnableAudio(bool enable) { return default(bool); }
		public string GetFilePathName(string strFileTypes) { return default(string); }
		public void ExportWizard() { }
		public void SetCameraOverlay(short cameraID, string overlay, bool showTimeStamp, bool showCameraName) { }
		public bool ConnectSync() { return default(bool); }
		public void SetViewOption(ViewOptions option) { }
		public ViewOptions GetViewOption() { return default(ViewOptions); }
		public ConnectResults ConnectSyncResult() { return default(ConnectResults); }
		public int GetSnapshot(string filename, out object buffer) { buffer = default(object); return default(int); }
		public int GetSnapshotScaled(string filename, short width, short height, out object buffer) { buffer = default(object); return default(int); }
		public bool GetServerTime(out DateTime currentTimeLocal, out DateTime currentTimeUTC) { currentTimeLocal = default(DateTime); currentTimeUTC = default(DateTime); return default(bool); }
		public bool GetServerTimeZone(out int offsetSeconds, out string name) { offsetSeconds = default(int); name = default(string); return default(bool); }
		public bool SearchVideo(DateTime start, DateTime end, out object clipStart, out object clipEnd) { clipStart = default(object); clipEnd = default(object); return default(bool); }
		public void SetTimeZone(TimeZoneType timeZoneType) { }
		public bool CheckFeature(string feature) { return default(bool); }
		public bool SilentExport(string strFilePathName) { return default(bool); }
		public void CancelSilentExport() { }
		public void ProcessIFrameOnly(bool enable) { }
		public bool ForceToSeekTime(DateTime start, DateTime end, DateTime seek) { return default(bool); }
		public void SetTimeZoneName(string timeZoneName) { }
		public bool StartThumbnailSearch(DateTime start, DateTime end, int width, int height, int quality, string timeZoneStandardName, uint interval, out int thumbnailCount, out string error) { thumbnailCount = default(int); error = default(string); return default(bool); }
		public void EndThumbnailSearch() { }
		public void SetDewarpOptions(DewarpOptions fisheyeOps) { }
		public void SetLensDewarpType(DewarpViewType dewarpViewType) { }
		public bool GetPresetNames(out object presetNames, out string error) { presetNames = default(object); error = default(string); return default(bool); }
		public void SetPresetName(int presetIndex, string presetName) { }
		public bool GetDewarpPTZValues(out object panValues, out object tiltValues, out object zoomValues) { panValues = default(object); tiltValues = default(object); zoomValues = default(object); return default(bool); }
		public bool SetDewarpPTZValues(object panValues, object tiltValues, object zoomValues, out string error) { error = default(string); return default(bool); }
		public bool SetQuickTrackOptions(string server, int camera, string username, string password, CompressionType compressionType, int width, int height, int frameRate, out string error) { error = default(string); return default(bool); }
		public bool StartQuickTrackRecording(string recordingServer, int recordingCamera, string username, string password, out string error) { error = default(string); return default(bool); }
		public void StopQuickTrackRecording() { }
		public bool SetClientCameraOverlay(VideoOverlay overlayType, VideoOverlayPosition position, string overlayText, out string error) { error = default(string); return default(bool); }
		public bool SetServerCameraOverlay(string overlay, bool showTimeStamp, bool showCameraName, bool showStreamProperties) { return default(bool); }
		public void SetTranscoders(Transcoder h264Decoder, Transcoder mpeg4Decoder) { }
		public bool SetGen2AnalogImageSettings(object videoProps, object videoPropValues, out string error) { error = default(string); return default(bool); }
		public void SetVideoRenderer(VideoRendererOption option) { }
		public void SetVideoCategories(int videoCategories) { }
		public bool EnablePresetTour(bool enablePreset, out string error) { error = default(string); return default(bool); }
		public void SetSystemKeyEncrypted(object systemKeyEncrypted) { }
		public void SetMousePtrPtz(bool control) { }
		public bool RestoreCachedDigitalPtzState() { return default(bool); }
		public void EnableTls(bool enable) { }
		public bool StartLocalRecording(LocalRecordingArgs recordingArgs, out string error) { error = default(string); return default(bool); }
		public bool StopLocalRecording(out string error) { error = default(string); return default(bool); }
		public void SetLanguage(string localeName) { }
		public void SetDecodeThreads(int threads) { }
		public bool SetClientTimelineInfo(DateTime timelineStartUtc, DateTime timelineEndUtc, object clipStartTimesUtc, object clipEndTimesUtc, out string error) { error = default(string); return default(bool); }
		public void ExportClip2(string filePathName, MediaEncryptionArgs encryptionArgs) { }
		public bool SilentExport2(string filePathName, MediaEncryptionArgs encryptionArgs) { return default(bool); }
		public bool EnableMetadata(bool enable) { return default(bool); }
		public bool SetMetadataFilter(string filter, out string error) { error = default(string); return default(bool); }
	}
}

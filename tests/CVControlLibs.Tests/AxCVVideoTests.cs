/*
 * Tests an AxCVVideo host against a CVVideoStandIn control. Each test first attaches the host to
 * the control with AxHostStandIn.Attach, because members used before that throw. It then either
 * checks what reached the control or collects the host's .NET events in the received list. xUnit
 * builds a new instance for every test, so each test starts with a fresh control, host and list.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using AxCVClientControlLib;
using CVStandIns;
using Xunit;

namespace CVControlLibs.Tests
{
	// AxCVVideo forwarding to its control and raising the control's events.
	public class AxCVVideoTests
	{
		readonly CVVideoStandIn control = new CVVideoStandIn("Lobby", "Gate");
		readonly AxCVVideo video = new AxCVVideo();
		readonly List<string> received = new List<string>();

		[Fact]
		public void MembersUsedBeforeTheControlExistsThrow()
		{
			// Nothing is attached yet, so both the property getter and the method are expected to
			// throw AxHost's state exception instead of returning a default.
			Assert.Throws<AxHost.InvalidActiveXStateException>(() => video.Server);
			Assert.Throws<AxHost.InvalidActiveXStateException>(() => video.Connect());
		}

		[Fact]
		public void TheConnectionSettingsReachTheControlAndConnectRaisesItsEvents()
		{
			AxHostStandIn.Attach(video, control);
			video.OnConnected += (sender, e) => received.Add("connected");
			video.OnFailedConnection += (sender, e) => received.Add("failed " + e.reason);

			video.Server = "cam-server";
			video.Username = "guard";
			video.Password = "secret";
			video.Camera = 2;
			video.Connect();
			video.Server = "";
			video.Connect();

			// Camera is compared as a short because Assert.Equal on object arrays compares boxed
			// values, and a boxed int 2 would not equal the control's short 2.
			Assert.Equal(new object[] { "guard", "secret", (short)2 }, new object[] { control.Username, control.Password, control.Camera });
			Assert.Equal(new[] { "connected", "failed " + CVVideoStandIn.ReasonNoServer }, received);
		}

		[Fact]
		public void TheCamerasAreTheControls()
		{
			AxHostStandIn.Attach(video, control);
			string name;
			uint status;

			video.GetCameraInfo(2, out name, out status);

			Assert.Equal(2, video.GetNumberOfCameras());
			Assert.Equal("Gate", name);
		}

		[Fact]
		public void PlaybackKeepsTheRangeAndSeekMovesThePosition()
		{
			AxHostStandIn.Attach(video, control);
			DateTime start = new DateTime(2026, 3, 1, 8, 0, 0);

			Assert.True(video.Playback(start, start.AddHours(1)));
			video.Seek(start.AddMinutes(15));

			// After Seek only the position moves, to the seek target 15 minutes in. Start and end
			// stay the range passed to Playback.
			Assert.Equal(new[] { start.AddMinutes(15), start, start.AddHours(1) }, new[] { video.Position(), video.StartPosition(), video.EndPosition() });
		}

		[Fact]
		public void GotoHomePresetPassesMinusOneOrTheIndex()
		{
			AxHostStandIn.Attach(video, control);

			// With no argument the host passes -1 to the control; with an index it passes that
			// index through.
			video.GotoHomePreset();
			Assert.Equal(-1, control.HomePreset);
			video.GotoHomePreset(3);
			Assert.Equal(3, control.HomePreset);
		}

		[Fact]
		public void AnExportRaisesProgressAndStatusWithItsId()
		{
			AxHostStandIn.Attach(video, control);
			video.OnExportProgress += (sender, e) => received.Add("progress " + e.exportId);
			video.OnExportStatus += (sender, e) => received.Add("status " + e.exportId + " " + e.exportStatus);
			string file = Path.GetTempFileName();

			// Two exports to the same file get ids 1 and 2. Each raises its progress before its
			// status, so the events are grouped per export.
			video.ExportClip(file);
			video.ExportClip(file);
			File.Delete(file);

			Assert.Equal(new[] { "progress 1", "status 1 ExportDone", "progress 2", "status 2 ExportDone" }, received);
		}

		[Fact]
		public void EveryEventOfTheControlReachesItsHandlerWithItsArguments()
		{
			AxHostStandIn.Attach(video, control);
			DateTime at = new DateTime(2026, 3, 1, 8, 0, 0);
			object thumbnail = new byte[] { 1 }, presets = new[] { "Home" };
			video.OnLostConnection += (sender, e) => received.Add("lost");
			video.OnFailedConnection += (sender, e) => received.Add("failed " + e.reason);
			video.OnConnected += (sender, e) => received.Add("connected");
			video.OnMouseDown += (sender, e) => received.Add("down " + e.button);
			video.OnMouseUp += (sender, e) => received.Add("up " + e.button);
			video.OnMouseMove += (sender, e) => received.Add("move " + e.x + "," + e.y);
			video.OnMouseDblClk += (sender, e) => received.Add("double " + e.button);
			video.OnExportProgress += (sender, e) => received.Add("progress " + e.exportId + " " + (e.position == at));
			video.OnExportStatus += (sender, e) => received.Add("status " + e.exportId + " " + e.exportStatus + " " + e.error);
			video.OnPlaybackStreamEnd += (sender, e) => received.Add("end " + (e.position == at));
			video.OnCameraStatusChanged += (sender, e) => received.Add("camera " + e.cameraStatus);
			// The == checks on thumbnail and presets compare object references, so True means the
			// handler got the very array the sink was called with.
			video.OnThumbnailSearchResult += (sender, e) => received.Add("thumbnail " + (e.thumbnailStart == at) + " " + (e.thumbnailEnd == at.AddHours(1)) + " " + (e.thumbnail == thumbnail) + " " + e.isLast + " " + e.error);
			video.OnPresetNameListChange += (sender, e) => received.Add("presets " + (e.presetNameList == presets));
			video.OnQuickTrackStatus += (sender, e) => received.Add("track " + e.success + " " + e.error);
			video.OnLocalRecordingCompleted += (sender, e) => received.Add("recorded " + (sender == video));

			// Assert.Single requires that adding the handlers advised exactly one sink on the
			// control's _ICVVideoEvents point. Calling that sink directly stands in for the
			// control firing its events.
			CVClientControlLib._ICVVideoEvents sink = (CVClientControlLib._ICVVideoEvents)Assert.Single(control.PointFor(typeof(CVClientControlLib._ICVVideoEvents)).Sinks);
			sink.OnLostConnection();
			sink.OnFailedConnection(7);
			sink.OnConnected();
			sink.OnMouseDown(CVClientControlLib.MouseButtons.CVV_MB_LEFT);
			sink.OnMouseUp(CVClientControlLib.MouseButtons.CVV_MB_RIGHT);
			sink.OnMouseMove(-3, 40);
			sink.OnMouseDblClk(CVClientControlLib.MouseButtons.CVV_MB_LEFT);
			sink.OnExportProgress(5, at);
			sink.OnExportStatus(5, CVClientControlLib.ExportStatus.ExportWarning, "gap");
			sink.OnPlaybackStreamEnd(at);
			sink.OnCameraStatusChanged(9);
			sink.OnThumbnailSearchResult(at, at.AddHours(1), thumbnail, true, "none");
			sink.OnPresetNameListChange(presets);
			sink.OnQuickTrackStatus(false, "busy");
			sink.OnLocalRecordingCompleted();

			Assert.Equal(new[] {
				"lost", "failed 7", "connected", "down CVV_MB_LEFT", "up CVV_MB_RIGHT", "move -3,40", "double CVV_MB_LEFT",
				"progress 5 True", "status 5 ExportWarning gap", "end True", "camera 9", "thumbnail True True True True none",
				"presets True", "track False busy", "recorded True" }, received);
		}
	}
}

// Stand-in for the server control, the COM control through which a client talks to the video
// server; neither is on Linux. A plain one: Server, UserName and Password keep what is set; it
// serves the cameras given to its constructor; Connect, Disconnect and the alarm and motion
// calls raise the events the server would send; every other member does nothing.
using System;
using System.Runtime.InteropServices;
using CVServerControlLib;

namespace CVStandIns
{
	public class CVServerStandIn : ConnectionPointContainer, ICVServerControl
	{
		const int E_FAIL = unchecked((int)0x80004005);

		readonly string[] cameras;
		bool connected;

		/// <summary>The cameras' names; camera n is cameras[n - 1].</summary>
		public CVServerStandIn(params string[] cameras) : base(typeof(_ICVServerEvents), typeof(_ICVServerEvents2), typeof(_ICVServerEvents3))
		{
			this.cameras = cameras;
		}

		public string Server { get; set; }
		public string UserName { get; set; }
		public string Password { get; set; }

		/// <summary>
		/// Raises OnConnectionGained, then the licence and system figures of _ICVServerEvents2
		/// (no licence; zero load) and the two _ICVServerEvents3 events.
		/// </summary>
		public void Connect()
		{
			if (string.IsNullOrEmpty(Server))
			{
				throw new COMException("No server to connect to", E_FAIL);
			}
			connected = true;
			Raise<_ICVServerEvents>(sink => sink.OnConnectionGained(Server, DateTime.Now));
			Raise<_ICVServerEvents2>(sink => sink.OnLicenseInfoUpdate2(Server, "none", 0, "unlicensed", null, null, null, null));
			Raise<_ICVServerEvents2>(sink => sink.OnSystemStatsUpdate2(0, 0, 0, 0, 0, 0, 0, 0, DateTime.UtcNow));
			Raise<_ICVServerEvents3>(sink => sink.OnEntityConfigChange());
			Raise<_ICVServerEvents3>(sink => sink.OnStoragePoolInfoUpdate());
		}

		public void Disconnect()
		{
			connected = false;
			Raise<_ICVServerEvents>(sink => sink.OnConnectionLost(Server, DateTime.Now));
		}

		void Alarm(bool on, short camera)
		{
			Raise<_ICVServerEvents>(sink => sink.OnAlarm(on, Server, camera, DateTime.Now));
		}

		void Motion(bool on, short camera)
		{
			Raise<_ICVServerEvents>(sink => sink.OnMotion(on, Server, camera, DateTime.Now));
		}

		public void StartAlarm(short CameraID) { Alarm(true, CameraID); }
		public void StartAlarmReason(short CameraID, string Reason) { Alarm(true, CameraID); }
		public void TimedAlarm(short CameraID, short Seconds) { Alarm(true, CameraID); }
		public void TimedAlarmReason(short CameraID, short Seconds, string Reason) { Alarm(true, CameraID); }
		public void StopAlarm(short CameraID) { Alarm(false, CameraID); }
		public void StartMotion(short CameraID) { Motion(true, CameraID); }
		public void StartMotionReason(short CameraID, string Reason) { Motion(true, CameraID); }
		public void TimedMotion(short CameraID, short Seconds) { Motion(true, CameraID); }
		public void TimedMotionReason(short CameraID, short Seconds, string Reason) { Motion(true, CameraID); }
		public void StopMotion(short CameraID) { Motion(false, CameraID); }

		public void GetNumberOfCameras(out short Count)
		{
			Count = (short)cameras.Length;
		}

		public void GetCameraInfo(short CameraID, out string CameraName, out uint CameraStatus)
		{
			if (CameraID < 1 || CameraID > cameras.Length)
			{
				throw new ArgumentOutOfRangeException("CameraID", CameraID, "No such camera");
			}
			CameraName = cameras[CameraID - 1];
			CameraStatus = 0;
		}

		public void IsServerConnected(out bool Connected) { Connected = connected; }
		public void GetServerName(out string ServerName) { ServerName = Server; }

		// Members that do nothing.
		public void FlushCamera(short CameraID) { }
		public void GetStorageInfo(out int UsedSpace, out int AvailableSpace) { UsedSpace = default(int); AvailableSpace = default(int); }
		public void SetCameraOverlay(short CameraID, string OverlayText, bool ShowTimeStamp, bool ShowCameraName) { }
		public void GetNumberOfUsers(out short Count) { Count = default(short); }
		public void GetUserNameW(short UserID, out string UserName) { UserName = default(string); }
		public void SetServerTime(DateTime Time, bool UTC) { }
		public void GotoPreset(short CameraID, short Preset) { }
		public void GotoPattern(short CameraID, short Pattern) { }
		public void GetServerVersion(out int Major, out int Minor, out int Release, out int Build) { Major = default(int); Minor = default(int); Release = default(int); Build = default(int); }
	}
}

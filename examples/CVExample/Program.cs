// Uses the three libraries as a client would: AxCVVideo to connect to a camera and play back an
// hour, and the server control's events for an alarm. The hosts' part (creating the controls and
// binding their events) is done by the stand-ins in stubs/.
using System;
using AxCVClientControlLib;
using CVServerControlLib;
using CVStandIns;

namespace CVExample
{
	static class Program
	{
		static readonly string[] cameras = { "Lobby", "Gate", "Parking" };

		static int Main(string[] args)
		{
			short camera;
			// The program exits with 2 unless there are exactly four arguments and the fourth
			// parses as a short; for example, "70000" fails the parse.
			if (args.Length != 4 || !short.TryParse(args[3], out camera))
			{
				Console.Error.WriteLine("usage: CVExample.exe SERVER USER PASSWORD CAMERA");
				return 2;
			}
			string server = args[0], user = args[1], password = args[2];

			// The program exits with 1 when the video does not connect, and the alarm runs only
			// after video has succeeded.
			if (!ShowVideo(server, user, password, camera))
			{
				return 1;
			}
			RaiseAlarm(server, user, password, camera);
			return 0;
		}

		static bool ShowVideo(string server, string user, string password, short camera)
		{
			AxCVVideo video = new AxCVVideo();
			// Attach comes before any handler or property is set: it gives the AxCVVideo its
			// control and advises the event multicaster.
			AxHostStandIn.Attach(video, new CVVideoStandIn(cameras));
			bool connected = false;
			video.OnConnected += (sender, e) => connected = true;
			video.OnFailedConnection += (sender, e) => Console.WriteLine("Video: connection failed, reason {0}", e.reason);

			video.Server = server;
			video.Username = user;
			video.Password = password;
			video.Camera = camera;
			video.Connect();
			// This check sees true only if OnConnected is raised before Connect returns.
			if (!connected)
			{
				return false;
			}
			Console.WriteLine("Video: connected to {0} as {1}, camera {2}", server, user, camera);

			short count = video.GetNumberOfCameras();
			Console.WriteLine("Cameras: {0}", count);
			for (short number = 1; number <= count; number++)
			{
				string name;
				uint status;
				video.GetCameraInfo(number, out name, out status);
				Console.WriteLine("  {0} {1} (status {2})", number, name, status);
			}

			DateTime start = DateTime.Today.AddHours(8);
			video.Playback(start, start.AddHours(1));
			video.Seek(start.AddMinutes(30));
			Console.WriteLine("Playback {0:HH:mm} to {1:HH:mm}, position {2:HH:mm}", video.StartPosition(), video.EndPosition(), video.Position());
			return true;
		}

		static void RaiseAlarm(string server, string user, string password, short camera)
		{
			CVServerStandIn control = new CVServerStandIn(cameras);
			_ICVServerEvents_Event events = ComEventBinding.Events<_ICVServerEvents_Event>(control);
			events.OnConnectionGained += (name, when) => Console.WriteLine("Server: connection gained to {0}", name);
			events.OnAlarm += (on, session, number, when) => Console.WriteLine("Server: alarm {0}, camera {1}", on ? "on" : "off", number);

			control.Server = server;
			control.UserName = user;
			control.Password = password;
			control.Connect();
			// Starting and then stopping the alarm prints two lines, "alarm on" and then "alarm
			// off".
			control.StartAlarm(camera);
			control.StopAlarm(camera);
			ComEventBinding.Release(control);
		}
	}
}

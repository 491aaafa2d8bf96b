using System;
using System.Collections.Generic;
using CVServerControlLib;
using CVStandIns;
using Xunit;

namespace CVControlLibs.Tests
{
	// The server control's events, reaching .NET handlers through the three server providers.
	public class ServerEventTests
	{
		readonly CVServerStandIn server = new CVServerStandIn("Lobby", "Gate");
		readonly _ICVServerEvents_Event events;
		readonly List<string> received = new List<string>();

		public ServerEventTests()
		{
			events = ComEventBinding.Events<_ICVServerEvents_Event>(server);
			// Events carry this name as their server name and session, as in "gained
			// video-server".
			server.Server = "video-server";
		}

		/// <summary>
		/// This is a named method so that -= can remove it, since delegates with the same method
		/// and target compare equal.
		/// </summary>
		void Alarm(bool on, string session, short camera, DateTime when)
		{
			received.Add(string.Format("alarm {0} {1} {2}", on ? "on" : "off", session, camera));
		}

		[Fact]
		public void ConnectRaisesConnectionGainedAndTheSecondAndThirdInterfacesEvents()
		{
			events.OnConnectionGained += (name, when) => received.Add("gained " + name);
			// Each event interface gets its own proxy and, through its attribute, its own provider
			// type, and every provider is kept under this same server.
			_ICVServerEvents2_Event events2 = ComEventBinding.Events<_ICVServerEvents2_Event>(server);
			events2.OnLicenseInfoUpdate2 += (name, type, status, description, first, second, third, fourth) => received.Add("licence " + description);
			events2.OnSystemStatsUpdate2 += (first, second, third, fourth, fifth, sixth, seventh, eighth, timestamp) => received.Add("stats");
			_ICVServerEvents3_Event events3 = ComEventBinding.Events<_ICVServerEvents3_Event>(server);
			events3.OnEntityConfigChange += () => received.Add("entity");
			events3.OnStoragePoolInfoUpdate += () => received.Add("storage");

			server.Connect();

			Assert.Equal(new[] { "gained video-server", "licence unlicensed", "stats", "entity", "storage" }, received);
		}

		[Fact]
		public void AlarmsAndMotionReachTheirHandlersWithOnOffAndTheCamera()
		{
			events.OnAlarm += Alarm;
			events.OnMotion += (on, session, camera, when) => received.Add("motion " + camera);

			server.StartAlarm(2);
			server.StopAlarm(2);
			server.StartMotion(1);

			Assert.Equal(new[] { "alarm on video-server 2", "alarm off video-server 2", "motion 1" }, received);
		}

		[Fact]
		public void DisconnectReachesConnectionLost()
		{
			events.OnConnectionLost += (name, when) => received.Add("lost " + name);

			server.Connect();
			server.Disconnect();

			Assert.Equal(new[] { "lost video-server" }, received);
		}

		[Fact]
		public void ASourceThatIsNoContainerIsRefused()
		{
			// The failure shows at +=, where the provider is first created. The proxy unwraps
			// TargetInvocationException, so the cast error itself arrives.
			Assert.Throws<InvalidCastException>(() => ComEventBinding.Events<_ICVServerEvents_Event>(new object()).OnAlarm += Alarm);
		}

		[Fact]
		public void RemovingAHandlerThatWasNeverAddedChangesNothing()
		{
			events.OnAlarm -= Alarm;
			events.OnMotion += (on, session, camera, when) => received.Add("motion " + camera);
			events.OnAlarm -= Alarm;

			server.StartMotion(1);

			Assert.Equal(new[] { "motion 1" }, received);
			// Removing a handler that was never added neither adds nor drops a sink, so only the
			// one sink from the single add is left.
			Assert.Single(server.PointFor(typeof(_ICVServerEvents)).Sinks);
		}

		[Fact]
		public void LettingGoOfTheServerUnadvisesEverySink()
		{
			events.OnAlarm += Alarm;
			events.OnMotion += (on, session, camera, when) => { };
			ComEventBinding.Events<_ICVServerEvents2_Event>(server).OnSystemStatsUpdate2 += (first, second, third, fourth, fifth, sixth, seventh, eighth, timestamp) => { };
			ComEventBinding.Events<_ICVServerEvents3_Event>(server).OnEntityConfigChange += () => { };

			// Release disposes every provider held for the server and drops the server's entry.
			// The disposal unadvises the sinks, which leaves all three points empty.
			ComEventBinding.Release(server);

			Assert.Empty(server.PointFor(typeof(_ICVServerEvents)).Sinks);
			Assert.Empty(server.PointFor(typeof(_ICVServerEvents2)).Sinks);
			Assert.Empty(server.PointFor(typeof(_ICVServerEvents3)).Sinks);
		}
	}
}

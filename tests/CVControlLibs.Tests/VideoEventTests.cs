/*
 * Tests check that the video control's events reach .NET handlers through the providers from
 * ComEventBinding.Events, which advise and unadvise sinks on the control's connection points.
 * xUnit builds a new instance for each test, so the control, the provider and the received list
 * start fresh every time. Handlers append to received, and the tests assert on the order of calls
 * and on the sinks and reference counts left on each point.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using CVClientControlLib;
using CVStandIns;
using Xunit;

namespace CVControlLibs.Tests
{
	// The video control's events, reaching .NET handlers through the event providers.
	public class VideoEventTests
	{
		readonly CVVideoStandIn control = new CVVideoStandIn("Lobby", "Gate");
		readonly _ICVVideoEvents_Event events;
		readonly List<string> received = new List<string>();

		public VideoEventTests()
		{
			// Only the first event interface is bound here; tests that need _ICVVideoEvents2 ask
			// the control for their own provider.
			events = ComEventBinding.Events<_ICVVideoEvents_Event>(control);
		}

		/// <summary>
		/// The point is looked up on each access, so assertions see its state at that moment.
		/// </summary>
		ComConnectionPoint Point
		{
			get { return control.PointFor(typeof(_ICVVideoEvents)); }
		}

		void Connected() { received.Add("connected"); }
		void Lost() { received.Add("lost"); }

		[Fact]
		public void ConnectReachesTheConnectedOrTheFailedConnectionHandler()
		{
			events.OnConnected += Connected;
			events.OnFailedConnection += reason => received.Add("failed " + reason);

			control.Server = "cam-server";
			control.Camera = 2;
			control.Connect();
			// With an empty server the second Connect fails, so the failed handler gets
			// ReasonNoServer instead of a second "connected".
			control.Server = "";
			control.Connect();

			Assert.Equal(new[] { "connected", "failed " + CVVideoStandIn.ReasonNoServer }, received);
		}

		[Fact]
		public void APositionUpdateHandlerGetsThePositionGivenToSeek()
		{
			DateTime start = new DateTime(2026, 3, 1, 8, 0, 0);
			List<DateTime> positions = new List<DateTime>();
			ComEventBinding.Events<_ICVVideoEvents2_Event>(control).OnPlaybackPositionUpdate += positions.Add;

			// The seek lands 20 minutes into the one-hour range; the single expected entry also
			// means Playback itself reports no position here.
			control.Playback(start, start.AddHours(1));
			control.Seek(start.AddMinutes(20));

			Assert.Equal(new[] { start.AddMinutes(20) }, positions);
		}

		[Fact]
		public void RemovingOneOfTwoHandlersStopsOnlyThatOne()
		{
			events.OnConnected += Connected;
			events.OnLostConnection += Lost;

			events.OnConnected -= Connected;
			control.Server = "cam-server";
			control.Camera = 1;
			control.Connect();
			control.Disconnect();

			Assert.Equal(new[] { "lost" }, received);
			Assert.Single(Point.Sinks);
		}

		[Fact]
		public void RemovingTheLastHandlerReleasesThePointAndANewAddLooksItUpAgain()
		{
			events.OnLostConnection += Lost;
			events.OnLostConnection -= Lost;
			Assert.Empty(Point.Sinks);
			// A count of zero shows the point was released after the last handler was removed, so
			// re-adding must look it up again.
			Assert.Equal(0, Point.References);

			events.OnLostConnection += Lost;
			control.Disconnect();

			Assert.Equal(new[] { "lost" }, received);
			Assert.NotEqual(0, Point.References);
		}

		[Fact]
		public void AHandlerAddedTwiceIsCalledTwiceAndNeedsTwoRemoves()
		{
			events.OnLostConnection += Lost;
			events.OnLostConnection += Lost;
			// Two copies get two calls, then one after the first remove, then none: three "lost"
			// entries in all.
			control.Disconnect();
			events.OnLostConnection -= Lost;
			control.Disconnect();
			events.OnLostConnection -= Lost;
			control.Disconnect();

			Assert.Equal(new[] { "lost", "lost", "lost" }, received);
		}

		[Fact]
		public void LettingGoOfTheControlUnadvisesEverySink()
		{
			events.OnConnected += Connected;
			events.OnLostConnection += Lost;
			ComEventBinding.Events<_ICVVideoEvents2_Event>(control).OnPlaybackPositionUpdate += position => { };

			// Handlers sit on both interfaces, so both points are checked after the release.
			ComEventBinding.Release(control);

			Assert.Empty(Point.Sinks);
			Assert.Empty(control.PointFor(typeof(_ICVVideoEvents2)).Sinks);
			Assert.Equal(0, Point.References);
		}

		[Fact]
		public void TheProviderRefusesANullOrAnotherContainer()
		{
			// A null control surfaces as NullReferenceException, and a plain object that is not a
			// container as ArgumentException.
			Assert.Throws<NullReferenceException>(() => ComEventBinding.Events<_ICVVideoEvents_Event>(null).OnConnected += Connected);
			Assert.Throws<ArgumentException>(() => ComEventBinding.Events<_ICVVideoEvents_Event>(new object()).OnConnected += Connected);
		}

		[Fact]
		public void AddingToAContainerWithoutTheEventsPointThrowsAndLeavesNothingAdvised()
		{
			// The container offers only the first interface's point, so adding a position handler
			// fails, and fails again on a second try.
			ConnectionPointContainer container = new ConnectionPointContainer(typeof(_ICVVideoEvents));
			_ICVVideoEvents2_Event positionEvents = ComEventBinding.Events<_ICVVideoEvents2_Event>(container);

			Assert.Throws<COMException>(() => positionEvents.OnPlaybackPositionUpdate += position => { });
			Assert.Throws<COMException>(() => positionEvents.OnPlaybackPositionUpdate += position => { });
			Assert.Empty(container.PointFor(typeof(_ICVVideoEvents)).Sinks);
		}
	}
}

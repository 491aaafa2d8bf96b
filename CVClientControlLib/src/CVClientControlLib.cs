/*
 * Declares the .NET side of two COM dispatch event interfaces raised by a video control: the
 * interface shapes keyed by DispId, one delegate type per event, and .NET event interfaces that
 * route subscriptions to event providers. When a handler is added, the provider looks up the
 * container's connection point on first use. It then creates a sink helper, calls Advise with it,
 * and keeps the helper with its cookie and delegate. The COM object calls the sink's method, which
 * forwards to the stored delegate. Removing a handler unadvises its sink, and removing the last
 * one releases the connection point. All provider state is read and changed under a lock on the
 * provider.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Threading;

namespace CVClientControlLib
{
	/// <summary>
	/// Values arrive as the second argument of OnExportStatus; the COM side sends the number, so 0,
	/// 1 and 2 map to these members as declared.
	/// </summary>
	public enum ExportStatus
	{
		ExportDone = 0,

		ExportWarning = 1,

		ExportError = 2
	}
	/// <summary>
	/// Used by the mouse button events; a number the control sends other than 1 or 2 still arrives,
	/// as an unnamed enum value.
	/// </summary>
	public enum MouseButtons
	{
		CVV_MB_LEFT = 1,

		CVV_MB_RIGHT = 2
	}
	public enum ViewOptions
	{
	}
	public enum ConnectResults
	{
	}
	public enum TimeZoneType
	{
	}
	public enum DewarpOptions
	{
	}
	public enum DewarpViewType
	{
	}
	public enum CompressionType
	{
	}
	public enum VideoOverlay
	{
	}
	public enum VideoOverlayPosition
	{
	}
	public enum Transcoder
	{
	}
	public enum VideoRendererOption
	{
	}
	public struct LocalRecordingArgs
	{
	}
	public struct MediaEncryptionArgs
	{
	}

	/// <summary>
	/// Dispatch-only event interface: COM invokes these methods by DispId, so the DispId on each
	/// method, not the declaration order, must match the control's event set.
	/// </summary>
	[ComImport]
	[Guid("76C10555-050D-4B7C-98FB-CAD04F175B87")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	public interface _ICVVideoEvents
	{
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnLostConnection();

		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnFailedConnection([In] int Reason);

		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnConnected();

		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnMouseDown([In] MouseButtons Button);

		[DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnMouseUp([In] MouseButtons Button);

		[DispId(6)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnMouseMove([In] short X, [In] short Y);

		[DispId(7)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnMouseDblClk([In] MouseButtons Button);

		/// <summary>
		/// DateTime parameters cross the COM boundary as DATE values and are converted by the
		/// marshaler.
		/// </summary>
		[DispId(8)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnExportProgress([In] uint exportId, [In] DateTime Position);

		[DispId(9)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnExportStatus([In] uint exportId, [In] ExportStatus ExportStatus, [In, MarshalAs(UnmanagedType.BStr)] string error);

		[DispId(10)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnPlaybackStreamEnd([In] DateTime Position);

		[DispId(11)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnCameraStatusChanged([In] int CameraStatus);

		/// <summary>
		/// Thumbnail is marshaled as a VARIANT, so the runtime type of the object depends on what
		/// the control places in it; it is passed to the handler unchanged.
		/// </summary>
		[DispId(12)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnThumbnailSearchResult([In] DateTime ThumbnailStart, [In] DateTime ThumbnailEnd, [In, MarshalAs(UnmanagedType.Struct)] object Thumbnail, [In] bool isLast, [In, MarshalAs(UnmanagedType.BStr)] string error);

		[DispId(13)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnPresetNameListChange([In, MarshalAs(UnmanagedType.Struct)] object PresetNameList);

		[DispId(14)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnQuickTrackStatus([In] bool Success, [In, MarshalAs(UnmanagedType.BStr)] string error);

		[DispId(15)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnLocalRecordingCompleted();
	}

	/// <summary>
	/// A separate interface with its own GUID, so it needs its own connection point and provider;
	/// its DispId numbering continues at 16 after the first interface's 15.
	/// </summary>
	[ComImport]
	[Guid("B1690A50-0186-489E-A5C2-2C82A19E5BB1")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	public interface _ICVVideoEvents2
	{
		[DispId(16)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnPlaybackPositionUpdate([In] DateTime date);
	}

	/// <summary>
	/// One delegate per event, with the same parameters as the interface method; sink helpers store
	/// them and invoke them when the event fires.
	/// </summary>
	public delegate void _ICVVideoEvents_OnLostConnectionEventHandler();
	public delegate void _ICVVideoEvents_OnFailedConnectionEventHandler(int Reason);
	public delegate void _ICVVideoEvents_OnConnectedEventHandler();
	public delegate void _ICVVideoEvents_OnMouseDownEventHandler(MouseButtons Button);
	public delegate void _ICVVideoEvents_OnMouseUpEventHandler(MouseButtons Button);
	public delegate void _ICVVideoEvents_OnMouseMoveEventHandler(short X, short Y);
	public delegate void _ICVVideoEvents_OnMouseDblClkEventHandler(MouseButtons Button);
	public delegate void _ICVVideoEvents_OnExportProgressEventHandler(uint exportId, DateTime Position);
	public delegate void _ICVVideoEvents_OnExportStatusEventHandler(uint exportId, ExportStatus ExportStatus, string error);
	public delegate void _ICVVideoEvents_OnPlaybackStreamEndEventHandler(DateTime Position);
	public delegate void _ICVVideoEvents_OnCameraStatusChangedEventHandler(int CameraStatus);
	public delegate void _ICVVideoEvents_OnThumbnailSearchResultEventHandler(DateTime ThumbnailStart, DateTime ThumbnailEnd, object Thumbnail, bool isLast, string error);
	public delegate void _ICVVideoEvents_OnPresetNameListChangeEventHandler(object PresetNameList);
	public delegate void _ICVVideoEvents_OnQuickTrackStatusEventHandler(bool Success, string error);
	public delegate void _ICVVideoEvents_OnLocalRecordingCompletedEventHandler();
	public delegate void _ICVVideoEvents2_OnPlaybackPositionUpdateEventHandler(DateTime date);

	// How .NET code subscribes to the events of _ICVVideoEvents: the COM runtime creates the provider
	// named here for the event source and sends each add and remove of these events to it.
	[ComEventInterface(typeof(_ICVVideoEvents), typeof(_ICVVideoEvents_EventProvider))]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ComVisible(false)]
	public interface _ICVVideoEvents_Event
	{
		event _ICVVideoEvents_OnLostConnectionEventHandler OnLostConnection;
		event _ICVVideoEvents_OnFailedConnectionEventHandler OnFailedConnection;
		event _ICVVideoEvents_OnConnectedEventHandler OnConnected;
		event _ICVVideoEvents_OnMouseDownEventHandler OnMouseDown;
		event _ICVVideoEvents_OnMouseUpEventHandler OnMouseUp;
		event _ICVVideoEvents_OnMouseMoveEventHandler OnMouseMove;
		event _ICVVideoEvents_OnMouseDblClkEventHandler OnMouseDblClk;
		event _ICVVideoEvents_OnExportProgressEventHandler OnExportProgress;
		event _ICVVideoEvents_OnExportStatusEventHandler OnExportStatus;
		event _ICVVideoEvents_OnPlaybackStreamEndEventHandler OnPlaybackStreamEnd;
		event _ICVVideoEvents_OnCameraStatusChangedEventHandler OnCameraStatusChanged;
		event _ICVVideoEvents_OnThumbnailSearchResultEventHandler OnThumbnailSearchResult;
		event _ICVVideoEvents_OnPresetNameListChangeEventHandler OnPresetNameListChange;
		event _ICVVideoEvents_OnQuickTrackStatusEventHandler OnQuickTrackStatus;
		event _ICVVideoEvents_OnLocalRecordingCompletedEventHandler OnLocalRecordingCompleted;
	}

	// How .NET code subscribes to the events of _ICVVideoEvents2: the COM runtime creates the
	// provider named here for the event source and sends each add and remove of these events to it.
	[ComEventInterface(typeof(_ICVVideoEvents2), typeof(_ICVVideoEvents2_EventProvider))]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ComVisible(false)]
	public interface _ICVVideoEvents2_Event
	{
		event _ICVVideoEvents2_OnPlaybackPositionUpdateEventHandler OnPlaybackPositionUpdate;
	}
}

namespace CVClientControlLib
{
	/// <summary>
	/// The object handed to Advise for the second event interface; one instance exists per
	/// subscribed handler and carries that handler and its cookie.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
	public sealed class _ICVVideoEvents2_SinkHelper : _ICVVideoEvents2
	{
		/// <summary>
		/// Cookie returned by Advise and needed by Unadvise; it stays 0 until
		/// add_OnPlaybackPositionUpdate stores the real value.
		/// </summary>
		public int m_dwCookie;

		public _ICVVideoEvents2_OnPlaybackPositionUpdateEventHandler m_OnPlaybackPositionUpdateDelegate;
		/// <summary>
		/// The null check matters because add_OnPlaybackPositionUpdate calls Advise before it
		/// assigns the delegate, so an event arriving in between is dropped.
		/// </summary>
		public void OnPlaybackPositionUpdate(DateTime date)
		{
			if (m_OnPlaybackPositionUpdateDelegate != null)
			{
				m_OnPlaybackPositionUpdateDelegate(date);
			}
		}
		/// <summary>
		/// Internal constructor, so only this assembly creates sinks; it starts with no handler and
		/// no cookie.
		/// </summary>
		internal _ICVVideoEvents2_SinkHelper()
		{
			m_dwCookie = 0;
			m_OnPlaybackPositionUpdateDelegate = null;
		}
	}

	internal sealed partial class _ICVVideoEvents2_EventProvider : IDisposable
	{
		// The event source, the connection point found on it, and one sink helper per handler.
		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
		private System.Collections.ArrayList m_aEventSinkHelpers;

		/// <summary>
		/// Called lazily from add_OnPlaybackPositionUpdate whenever m_ConnectionPoint is null,
		/// which includes the time after the last handler has been removed; it also starts a fresh
		/// sink list.
		/// </summary>
		private void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint = null;
			// The IID comes from the Guid attribute on _ICVVideoEvents2.
			Guid iid = typeof(_ICVVideoEvents2).GUID;
			// Finds the container's connection point for that event interface; the sink helpers
			// passed to Advise must implement it.
			m_ConnectionPointContainer.FindConnectionPoint(ref iid, out connectionPoint);
			m_ConnectionPoint = connectionPoint;
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		/// <summary>
		/// Each call creates its own sink and its own Advise, so adding the same handler twice
		/// gives two sinks and two calls per event; it takes two removals to undo.
		/// </summary>
		public void add_OnPlaybackPositionUpdate(_ICVVideoEvents2_OnPlaybackPositionUpdateEventHandler handler)
		{
			_ICVVideoEvents2_SinkHelper helper;
			int cookie;
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				helper = new _ICVVideoEvents2_SinkHelper();
				cookie = 0;
				// If Advise fails, the interop layer throws, the helper is never listed, and the
				// finally block still releases the lock.
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnPlaybackPositionUpdateDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removes only the first sink whose delegate equals the handler; a handler that was never
		/// added, or a null list, leaves everything unchanged.
		/// </summary>
		public void remove_OnPlaybackPositionUpdate(_ICVVideoEvents2_OnPlaybackPositionUpdateEventHandler handler)
		{
			int count;
			int index;
			_ICVVideoEvents2_SinkHelper helper;
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					count = m_aEventSinkHelpers.Count;
					for (index = 0; index < count; index++)
					{
						// The cast holds because add_OnPlaybackPositionUpdate is the only place
						// that adds to this list.
						helper = (_ICVVideoEvents2_SinkHelper)m_aEventSinkHelpers[index];
						if (helper.m_OnPlaybackPositionUpdateDelegate != null && helper.m_OnPlaybackPositionUpdateDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							// count was read before RemoveAt, so count <= 1 means the list is now
							// empty. For example, with one subscriber count is 1, and after its
							// removal the connection point is released and both fields are nulled,
							// so the next add runs Init again.
							if (count <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Only casts the container, which throws InvalidCastException if the object lacks
		/// IConnectionPointContainer; the connection point is not looked up until the first handler
		/// is added.
		/// </summary>
		public _ICVVideoEvents2_EventProvider(object container)
		{
			m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container;
		}

		public void Dispose()
		{
			// Finalize here is an ordinary public method, so Dispose calls it directly and then
			// stops the runtime from finalizing the object.
			Finalize();
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// The cleanup that Dispose calls: unadvises every listed sink and releases the connection
		/// point. As in a finalizer, a failure here is swallowed.
		/// </summary>
		public void Finalize()
		{
			Monitor.Enter(this);
			try
			{
				// m_ConnectionPoint is null if no handler was ever added or after the last one was
				// removed; in that case there is nothing to unadvise.
				if (m_ConnectionPoint != null)
				{
					// The list is non-null whenever m_ConnectionPoint is, since Init sets both and
					// remove_OnPlaybackPositionUpdate clears both together.
					int count = m_aEventSinkHelpers.Count;
					for (int index = 0; index < count; index++)
					{
						_ICVVideoEvents2_SinkHelper helper = (_ICVVideoEvents2_SinkHelper)m_aEventSinkHelpers[index];
						m_ConnectionPoint.Unadvise(helper.m_dwCookie);
					}
					Marshal.ReleaseComObject(m_ConnectionPoint);
				}
			}
			catch (Exception)
			{
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
	}

	/// <summary>
	/// Sink for the fifteen events of the first interface; each public delegate field serves one
	/// event, and a field left null makes that event a no-op for this sink.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class _ICVVideoEvents_SinkHelper : _ICVVideoEvents
	{
		/// <summary>
		/// Advise cookie for this sink, which must be kept for the later Unadvise call.
		/// </summary>
		public int m_dwCookie;

		public _ICVVideoEvents_OnLostConnectionEventHandler m_OnLostConnectionDelegate;
		public _ICVVideoEvents_OnFailedConnectionEventHandler m_OnFailedConnectionDelegate;
		public _ICVVideoEvents_OnConnectedEventHandler m_OnConnectedDelegate;
		public _ICVVideoEvents_OnMouseDownEventHandler m_OnMouseDownDelegate;
		public _ICVVideoEvents_OnMouseUpEventHandler m_OnMouseUpDelegate;
		public _ICVVideoEvents_OnMouseMoveEventHandler m_OnMouseMoveDelegate;
		public _ICVVideoEvents_OnMouseDblClkEventHandler m_OnMouseDblClkDelegate;
		public _ICVVideoEvents_OnExportProgressEventHandler m_OnExportProgressDelegate;
		public _ICVVideoEvents_OnExportStatusEventHandler m_OnExportStatusDelegate;
		public _ICVVideoEvents_OnPlaybackStreamEndEventHandler m_OnPlaybackStreamEndDelegate;
		public _ICVVideoEvents_OnCameraStatusChangedEventHandler m_OnCameraStatusChangedDelegate;
		public _ICVVideoEvents_OnThumbnailSearchResultEventHandler m_OnThumbnailSearchResultDelegate;
		public _ICVVideoEvents_OnPresetNameListChangeEventHandler m_OnPresetNameListChangeDelegate;
		public _ICVVideoEvents_OnQuickTrackStatusEventHandler m_OnQuickTrackStatusDelegate;
		public _ICVVideoEvents_OnLocalRecordingCompletedEventHandler m_OnLocalRecordingCompletedDelegate;

		public void OnLostConnection()
		{
			if (m_OnLostConnectionDelegate != null)
			{
				m_OnLostConnectionDelegate();
			}
		}

		/// <summary>
		/// Each forwarding method passes its arguments through unchanged and returns without effect
		/// when its delegate is null.
		/// </summary>
		public void OnFailedConnection(int reason)
		{
			if (m_OnFailedConnectionDelegate != null)
			{
				m_OnFailedConnectionDelegate(reason);
			}
		}

		public void OnConnected()
		{
			if (m_OnConnectedDelegate != null)
			{
				m_OnConnectedDelegate();
			}
		}

		public void OnMouseDown(MouseButtons button)
		{
			if (m_OnMouseDownDelegate != null)
			{
				m_OnMouseDownDelegate(button);
			}
		}

		public void OnMouseUp(MouseButtons button)
		{
			if (m_OnMouseUpDelegate != null)
			{
				m_OnMouseUpDelegate(button);
			}
		}

		public void OnMouseMove(short x, short y)
		{
			if (m_OnMouseMoveDelegate != null)
			{
				m_OnMouseMoveDelegate(x, y);
			}
		}

		public void OnMouseDblClk(MouseButtons button)
		{
			if (m_OnMouseDblClkDelegate != null)
			{
				m_OnMouseDblClkDelegate(button);
			}
		}

		public void OnExportProgress(uint exportId, DateTime position)
		{
			if (m_OnExportProgressDelegate != null)
			{
				m_OnExportProgressDelegate(exportId, position);
			}
		}

		public void OnExportStatus(uint exportId, ExportStatus status, string error)
		{
			if (m_OnExportStatusDelegate != null)
			{
				m_OnExportStatusDelegate(exportId, status, error);
			}
		}

		public void OnPlaybackStreamEnd(DateTime position)
		{
			if (m_OnPlaybackStreamEndDelegate != null)
			{
				m_OnPlaybackStreamEndDelegate(position);
			}
		}

		public void OnCameraStatusChanged(int cameraStatus)
		{
			if (m_OnCameraStatusChangedDelegate != null)
			{
				m_OnCameraStatusChangedDelegate(cameraStatus);
			}
		}

		public void OnThumbnailSearchResult(DateTime thumbnailStart, DateTime thumbnailEnd, object thumbnail, bool isLast, string error)
		{
			if (m_OnThumbnailSearchResultDelegate != null)
			{
				m_OnThumbnailSearchResultDelegate(thumbnailStart, thumbnailEnd, thumbnail, isLast, error);
			}
		}

		public void OnPresetNameListChange(object presetNameList)
		{
			if (m_OnPresetNameListChangeDelegate != null)
			{
				m_OnPresetNameListChangeDelegate(presetNameList);
			}
		}

		public void OnQuickTrackStatus(bool success, string error)
		{
			if (m_OnQuickTrackStatusDelegate != null)
			{
				m_OnQuickTrackStatusDelegate(success, error);
			}
		}

		public void OnLocalRecordingCompleted()
		{
			if (m_OnLocalRecordingCompletedDelegate != null)
			{
				m_OnLocalRecordingCompletedDelegate();
			}
		}

		/// <summary>
		/// Every delegate starts null, so each event is ignored until a provider sets the field for
		/// the event being subscribed.
		/// </summary>
		internal _ICVVideoEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_OnLostConnectionDelegate = null;
			m_OnFailedConnectionDelegate = null;
			m_OnConnectedDelegate = null;
			m_OnMouseDownDelegate = null;
			m_OnMouseUpDelegate = null;
			m_OnMouseMoveDelegate = null;
			m_OnMouseDblClkDelegate = null;
			m_OnExportProgressDelegate = null;
			m_OnExportStatusDelegate = null;
			m_OnPlaybackStreamEndDelegate = null;
			m_OnCameraStatusChangedDelegate = null;
			m_OnThumbnailSearchResultDelegate = null;
			m_OnPresetNameListChangeDelegate = null;
			m_OnQuickTrackStatusDelegate = null;
			m_OnLocalRecordingCompletedDelegate = null;
		}
	}
}

/*
 * Connects .NET handlers to the COM connection point that the given source object exposes for the
 * _ICVVideoEvents interface. The constructor only stores the source. The first add_ call runs Init
 * to find the connection point and create the helper list. Each add_ call then advises a fresh
 * sink helper that holds one delegate and the cookie COM returned for it. Each remove_ call
 * unadvises the first matching helper, and removing the last one releases the connection point and
 * nulls both fields, so a later add_ runs Init again. Dispose and the finalizer unadvise whatever
 * remains, and every add, remove and cleanup path locks on this instance.
 */
#pragma warning disable 1591

namespace CVClientControlLib
{
	using System;
	using System.Reflection;
	using System.Runtime.InteropServices;
	using System.Runtime.InteropServices.ComTypes;

	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FRestricted | TypeLibTypeFlags.FNonExtensible)]
	internal sealed partial class _ICVVideoEvents_EventProvider : IDisposable
	{
		#region Fields
		// The event source, the connection point found on it, and one sink helper per handler.
		private IConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// Stays null until the first add_ call, and becomes null again when a remove_ call takes
		/// out the last helper. Every add_ method tests this field to decide whether Init must run
		/// first.
		/// </summary>
		private IConnectionPoint m_ConnectionPoint;
		/// <summary>
		/// Created together with the connection point in Init and nulled together with it. It holds
		/// helpers of every event type in one list, so its Count is the total number of advised
		/// sinks, not a per-event count.
		/// </summary>
		private System.Collections.ArrayList m_aEventSinkHelpers;
		#endregion

		#region _ICVVideoEvents_EventProvider()
		/// <summary>
		/// Takes the event source as a plain object and only checks and caches it. No COM call
		/// happens here, so a source without this connection point fails later, at the first add_
		/// call, not at construction.
		/// </summary>
		public _ICVVideoEvents_EventProvider(Object container)
		{
			//Validate the container object
			if ( container == null )
				throw new NullReferenceException();
			// The type test runs before the cast below, so a wrong object raises ArgumentException
			// here instead of an InvalidCastException from the cast.
			if( !( container is IConnectionPointContainer ) )
				throw new ArgumentException();

			//Cache the source container
			m_ConnectionPointContainer = (IConnectionPointContainer)container;
		}
		#endregion

		#region Dispose()
		public void Dispose()
		{
			// Reflection on Object.Finalize dispatches virtually to this class's finalizer, so the
			// unadvise-and-release cleanup runs now on the caller's thread rather than waiting for
			// the garbage collector.
			typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
			// The cleanup has just run, so this keeps the garbage collector from queueing the
			// finalizer and running it a second time.
			GC.SuppressFinalize(this);
		}
		#endregion

		#region ~_ICVVideoEvents_EventProvider()
		// Unadvises every listed sink and releases the connection point; Dispose reaches it
		// through Object.Finalize. A finalizer must not throw, so a failure here is swallowed.
		~_ICVVideoEvents_EventProvider()
		{
			// Locks the same monitor as the add_ and remove_ methods, so the helper list cannot
			// change while it is walked.
			lock(this)
			{
				try
				{
					// A null connection point means no handler was ever added, or the last one was
					// removed and already released. Either way there are no cookies to unadvise.
					if( m_ConnectionPoint == null ) return;

					int Count = m_aEventSinkHelpers.Count;
					// Each helper was advised on its own, so each needs its own Unadvise with its
					// own cookie. Count is read once because this loop does not change the list.
					for( int index = 0; index < Count; ++index )
					{
						_ICVVideoEvents_SinkHelper sinkHelper = (_ICVVideoEvents_SinkHelper)m_aEventSinkHelpers[index];
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
					}
					// Released only after every sink is unadvised, because Unadvise is called
					// through this same reference.
					Marshal.ReleaseComObject(m_ConnectionPoint);
				}
				catch( Exception )
				{
				}
			}
		}
		#endregion

		#region Init()
		// This function initializes the corresponding connection point and the list of sink helpers.
		private void Init()
		{
			IConnectionPoint connectionPoint = null;

			// The interface type's GUID is the ID the source uses to identify this outgoing
			// interface. FindConnectionPoint looks the connection point up by that ID.
			Guid SrcGuid = typeof(_ICVVideoEvents).GUID;
			m_ConnectionPointContainer.FindConnectionPoint(ref SrcGuid, out connectionPoint);

			m_ConnectionPoint = connectionPoint;
			// A new list is made on each Init, so helpers left over from an earlier connection
			// point are never mixed with the new one.
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}
		#endregion 

		#region add_XXXX()
	 
		/// <summary>
		/// Each call advises a separate sink, even when the same delegate was added before. Adding
		/// one handler twice therefore creates two subscriptions, and each later
		/// remove_OnLostConnection call takes out only one of them.
		/// </summary>
		public void add_OnLostConnection(_ICVVideoEvents_OnLostConnectionEventHandler newDelegate)
		{
			lock(this)
			{
				// Lazy setup: the connection point is found only when the first handler of any
				// event type is added, or again after the last handler was removed.
				if( m_ConnectionPoint == null ) Init();

				// Create a new SinkHelper.
				_ICVVideoEvents_SinkHelper sinkHelper = new _ICVVideoEvents_SinkHelper();
				int cookie = 0;
				// If Advise fails, the helper never reaches the list, so the provider holds no
				// entry without a valid cookie.
				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				// The cookie is stored on the helper because it is the only key Unadvise accepts,
				// and the remove_ methods and the finalizer read it from here.
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_OnLostConnectionDelegate = newDelegate;
				// Listing the helper is what makes it findable by remove_OnLostConnection and
				// covered by the finalizer's cleanup.
				m_aEventSinkHelpers.Add(sinkHelper);
			}
		}
	 
		/// <summary>
		/// Works the same way as add_OnLostConnection. Only the failed-connection delegate field of
		/// the new helper is set, and its other delegate fields are left unassigned here.
		/// </summary>
		public void add_OnFailedConnection(_ICVVideoEvents_OnFailedConnectionEventHandler newDelegate)
		{
			lock(this)
			{
				if( m_ConnectionPoint == null ) Init();

				// Create a new SinkHelper.
				_ICVVideoEvents_SinkHelper sinkHelper = new _ICVVideoEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_OnFailedConnectionDelegate = newDelegate;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
		}
	 
		/// <summary>
		/// One helper per handler. Connecting handlers for several events costs one Advise and one
		/// cookie each, not one per event type.
		/// </summary>
		public void add_OnConnected(_ICVVideoEvents_OnConnectedEventHandler newDelegate)
		{
			lock(this)
			{
				if( m_ConnectionPoint == null ) Init();

				// Create a new SinkHelper.
				_ICVVideoEvents_SinkHelper sinkHelper = new _ICVVideoEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_OnConnectedDelegate = newDelegate;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
		}
	 
		/// <summary>
		/// Mouse-down handlers share the single helper list with all other events, and that affects
		/// when a later remove_ call releases the connection point.
		/// </summary>
		public void add_OnMouseDown(_ICVVideoEvents_OnMouseDownEventHandler newDelegate)
		{
			lock(this)
			{
				if( m_ConnectionPoint == null ) Init();

				// Create a new SinkHelper.
				_ICVVideoEvents_SinkHelper sinkHelper = new _ICVVideoEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_OnMouseDownDelegate = newDelegate;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
		}
	 
		/// <summary>
		/// Same steps as the other add_ methods. The lock keeps Init from running twice when two
		/// threads add handlers at the same time.
		/// </summary>
		public void add_OnMouseUp(_ICVVideoEvents_OnMouseUpEventHandler newDelegate)
		{
			lock(this)
			{
				if( m_ConnectionPoint == null ) Init();

				// Create a new SinkHelper.
				_ICVVideoEvents_SinkHelper sinkHelper = new _ICVVideoEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_OnMouseUpDelegate = newDelegate;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
		}
	 
		/// <summary>
		/// Each registration stores exactly one delegate on its helper. remove_OnMouseMove finds
		/// the helper later by comparing only this field.
		/// </summary>
		public void add_OnMouseMove(_ICVVideoEvents_OnMouseMoveEventHandler newDelegate)
		{
			lock(this)
			{
				if( m_ConnectionPoint == null ) Init();

				// Create a new SinkHelper.
				_ICVVideoEvents_SinkHelper sinkHelper = new _ICVVideoEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_OnMouseMoveDelegate = newDelegate;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
		}
	 
		/// <summary>
		/// Same steps as the other add_ methods. A null delegate is not rejected here: it still
		/// gets its own advised sink.
		/// </summary>
		public void add_OnMouseDblClk(_ICVVideoEvents_OnMouseDblClkEventHandler newDelegate)
		{
			lock(this)
			{
				if( m_ConnectionPoint == null ) Init();

				// Create a new SinkHelper.
				_ICVVideoEvents_SinkHelper sinkHelper = new _ICVVideoEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_OnMouseDblClkDelegate = newDelegate;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
		}
	 
		/// <summary>
		/// Export-progress handlers are advised like every other event. The cookie stored on the
		/// helper is what lets this single subscription be ended later.
		/// </summary>
		public void add_OnExportProgress(_ICVVideoEvents_OnExportProgressEventHandler newDelegate)
		{
			lock(this)
			{
				if( m_ConnectionPoint == null ) Init();

				// Create a new SinkHelper.
				_ICVVideoEvents_SinkHelper sinkHelper = new _ICVVideoEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_OnExportProgressDelegate = newDelegate;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
		}
	 
		/// <summary>
		/// Same steps as the other add_ methods. If Init or Advise throws, the lock is released and
		/// the list is unchanged.
		/// </summary>
		public void add_OnExportStatus(_ICVVideoEvents_OnExportStatusEventHandler newDelegate)
		{
			lock(this)
			{
				if( m_ConnectionPoint == null ) Init();

				// Create a new SinkHelper.
				_ICVVideoEvents_SinkHelper sinkHelper = new _ICVVideoEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_OnExportStatusDelegate = newDelegate;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
		}
	 
		/// <summary>
		/// Adds one sink for the playback-stream-end event. A duplicate delegate makes a duplicate
		/// sink.
		/// </summary>
		public void add_OnPlaybackStreamEnd(_ICVVideoEvents_OnPlaybackStreamEndEventHandler newDelegate)
		{
			lock(this)
			{
				if( m_ConnectionPoint == null ) Init();

				// Create a new SinkHelper.
				_ICVVideoEvents_SinkHelper sinkHelper = new _ICVVideoEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_OnPlaybackStreamEndDelegate = newDelegate;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
		}
	 
		/// <summary>
		/// Same steps as the other add_ methods. Only m_OnCameraStatusChangedDelegate is set on the
		/// new helper.
		/// </summary>
		public void add_OnCameraStatusChanged(_ICVVideoEvents_OnCameraStatusChangedEventHandler newDelegate)
		{
			lock(this)
			{
				if( m_ConnectionPoint == null ) Init();

				// Create a new SinkHelper.
				_ICVVideoEvents_SinkHelper sinkHelper = new _ICVVideoEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_OnCameraStatusChangedDelegate = newDelegate;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
		}
	 
		/// <summary>
		/// One advised sink per thumbnail-search handler, listed so that remove_ and the finalizer
		/// can reach its cookie.
		/// </summary>
		public void add_OnThumbnailSearchResult(_ICVVideoEvents_OnThumbnailSearchResultEventHandler newDelegate)
		{
			lock(this)
			{
				if( m_ConnectionPoint == null ) Init();

				// Create a new SinkHelper.
				_ICVVideoEvents_SinkHelper sinkHelper = new _ICVVideoEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_OnThumbnailSearchResultDelegate = newDelegate;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
		}
	 
		/// <summary>
		/// Same steps as the other add_ methods. The helper is added to the list only after Advise
		/// has returned its cookie.
		/// </summary>
		public void add_OnPresetNameListChange(_ICVVideoEvents_OnPresetNameListChangeEventHandler newDelegate)
		{
			lock(this)
			{
				if( m_ConnectionPoint == null ) Init();

				// Create a new SinkHelper.
				_ICVVideoEvents_SinkHelper sinkHelper = new _ICVVideoEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_OnPresetNameListChangeDelegate = newDelegate;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
		}
	 
		/// <summary>
		/// Same steps as the other add_ methods. This call may be the one that triggers Init, if no
		/// other handler is currently connected.
		/// </summary>
		public void add_OnQuickTrackStatus(_ICVVideoEvents_OnQuickTrackStatusEventHandler newDelegate)
		{
			lock(this)
			{
				if( m_ConnectionPoint == null ) Init();

				// Create a new SinkHelper.
				_ICVVideoEvents_SinkHelper sinkHelper = new _ICVVideoEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_OnQuickTrackStatusDelegate = newDelegate;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
		}
	 
		/// <summary>
		/// Last of the add_ methods, with the same steps: lazy Init, then Advise, then store the
		/// cookie, then add the helper to the list.
		/// </summary>
		public void add_OnLocalRecordingCompleted(_ICVVideoEvents_OnLocalRecordingCompletedEventHandler newDelegate)
		{
			lock(this)
			{
				if( m_ConnectionPoint == null ) Init();

				// Create a new SinkHelper.
				_ICVVideoEvents_SinkHelper sinkHelper = new _ICVVideoEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_OnLocalRecordingCompletedDelegate = newDelegate;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
		}
		#endregion

		#region remove_XXXX()
	 
		/// <summary>
		/// Finds the first helper whose lost-connection delegate equals the argument, then drops it
		/// from the list and unadvises it. Delegate.Equals compares target and method, so a
		/// separately created delegate for the same method still matches. If nothing matches, the
		/// method does nothing.
		/// </summary>
		public void remove_OnLostConnection(_ICVVideoEvents_OnLostConnectionEventHandler eventDelegate)
		{
			lock(this)
			{
				// A null list means no handler is connected, so there is nothing to remove and no
				// connection point to use.
				if( m_aEventSinkHelpers == null ) return;

				// Count is taken before any removal, so it equals the list size including the
				// helper that may be removed, and the check further down relies on that.
				int Count = m_aEventSinkHelpers.Count;
				for( int index = 0; index < Count; ++index )
				{
					_ICVVideoEvents_SinkHelper sinkHelper = (_ICVVideoEvents_SinkHelper)m_aEventSinkHelpers[index];
					_ICVVideoEvents_OnLostConnectionEventHandler eventDelegateToTest = sinkHelper.m_OnLostConnectionDelegate;

					// Helpers that were registered for other events have null in this field and
					// are skipped. A null argument never matches, because Equals(null) is false.
					if( eventDelegateToTest != null && eventDelegateToTest.Equals(eventDelegate) )
					{
						// The helper is taken out of the list before Unadvise. If Unadvise throws,
						// the helper is already gone and the finalizer will not try that cookie
						// again.
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

						// Count was read before RemoveAt, so 1 means the list is now empty. For
						// example, with one OnLostConnection and one OnMouseDown helper, Count is
						// 2 and the connection point is kept. Removing the remaining helper later
						// sees Count 1 and releases it.
						if (Count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							// Both fields are nulled so the next add_ call runs Init again and the
							// finalizer's null check skips cleanup.
							m_aEventSinkHelpers = null;
						}
						// Leaving the loop is needed: after RemoveAt the indexes shift and Count
						// is stale, so continuing could read past the end. It also means only one
						// of several equal registrations is removed per call.
						break;
					}
				}
			}
		}
	 
		/// <summary>
		/// Same search as remove_OnLostConnection, but it compares only the failed-connection
		/// delegate field.
		/// </summary>
		public void remove_OnFailedConnection(_ICVVideoEvents_OnFailedConnectionEventHandler eventDelegate)
		{
			lock(this)
			{
				if( m_aEventSinkHelpers == null ) return;

				int Count = m_aEventSinkHelpers.Count;
				for( int index = 0; index < Count; ++index )
				{
					_ICVVideoEvents_SinkHelper sinkHelper = (_ICVVideoEvents_SinkHelper)m_aEventSinkHelpers[index];
					_ICVVideoEvents_OnFailedConnectionEventHandler eventDelegateToTest = sinkHelper.m_OnFailedConnectionDelegate;

					if( eventDelegateToTest != null && eventDelegateToTest.Equals(eventDelegate) )
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

						if (Count == 1)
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
	 
		/// <summary>
		/// Removes one matching connected-event registration. Each extra identical registration
		/// needs its own call.
		/// </summary>
		public void remove_OnConnected(_ICVVideoEvents_OnConnectedEventHandler eventDelegate)
		{
			lock(this)
			{
				if( m_aEventSinkHelpers == null ) return;

				int Count = m_aEventSinkHelpers.Count;
				for( int index = 0; index < Count; ++index )
				{
					_ICVVideoEvents_SinkHelper sinkHelper = (_ICVVideoEvents_SinkHelper)m_aEventSinkHelpers[index];
					_ICVVideoEvents_OnConnectedEventHandler eventDelegateToTest = sinkHelper.m_OnConnectedDelegate;

					if( eventDelegateToTest != null && eventDelegateToTest.Equals(eventDelegate) )
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

						if (Count == 1)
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
	 
		/// <summary>
		/// The connection point is released only when the whole list empties, not when the last
		/// mouse-down handler goes, because other events may still hold helpers.
		/// </summary>
		public void remove_OnMouseDown(_ICVVideoEvents_OnMouseDownEventHandler eventDelegate)
		{
			lock(this)
			{
				if( m_aEventSinkHelpers == null ) return;

				int Count = m_aEventSinkHelpers.Count;
				for( int index = 0; index < Count; ++index )
				{
					_ICVVideoEvents_SinkHelper sinkHelper = (_ICVVideoEvents_SinkHelper)m_aEventSinkHelpers[index];
					_ICVVideoEvents_OnMouseDownEventHandler eventDelegateToTest = sinkHelper.m_OnMouseDownDelegate;

					if( eventDelegateToTest != null && eventDelegateToTest.Equals(eventDelegate) )
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

						if (Count == 1)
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
	 
		/// <summary>
		/// Same steps as remove_OnLostConnection, matching only on m_OnMouseUpDelegate.
		/// </summary>
		public void remove_OnMouseUp(_ICVVideoEvents_OnMouseUpEventHandler eventDelegate)
		{
			lock(this)
			{
				if( m_aEventSinkHelpers == null ) return;

				int Count = m_aEventSinkHelpers.Count;
				for( int index = 0; index < Count; ++index )
				{
					_ICVVideoEvents_SinkHelper sinkHelper = (_ICVVideoEvents_SinkHelper)m_aEventSinkHelpers[index];
					_ICVVideoEvents_OnMouseUpEventHandler eventDelegateToTest = sinkHelper.m_OnMouseUpDelegate;

					if( eventDelegateToTest != null && eventDelegateToTest.Equals(eventDelegate) )
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

						if (Count == 1)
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
	 
		/// <summary>
		/// Same steps as the other remove_ methods. A delegate that was never added leaves the list
		/// and the connection point unchanged.
		/// </summary>
		public void remove_OnMouseMove(_ICVVideoEvents_OnMouseMoveEventHandler eventDelegate)
		{
			lock(this)
			{
				if( m_aEventSinkHelpers == null ) return;

				int Count = m_aEventSinkHelpers.Count;
				for( int index = 0; index < Count; ++index )
				{
					_ICVVideoEvents_SinkHelper sinkHelper = (_ICVVideoEvents_SinkHelper)m_aEventSinkHelpers[index];
					_ICVVideoEvents_OnMouseMoveEventHandler eventDelegateToTest = sinkHelper.m_OnMouseMoveDelegate;

					if( eventDelegateToTest != null && eventDelegateToTest.Equals(eventDelegate) )
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

						if (Count == 1)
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
	 
		/// <summary>
		/// Same steps as the other remove_ methods. The search is linear over helpers of all event
		/// types.
		/// </summary>
		public void remove_OnMouseDblClk(_ICVVideoEvents_OnMouseDblClkEventHandler eventDelegate)
		{
			lock(this)
			{
				if( m_aEventSinkHelpers == null ) return;

				int Count = m_aEventSinkHelpers.Count;
				for( int index = 0; index < Count; ++index )
				{
					_ICVVideoEvents_SinkHelper sinkHelper = (_ICVVideoEvents_SinkHelper)m_aEventSinkHelpers[index];
					_ICVVideoEvents_OnMouseDblClkEventHandler eventDelegateToTest = sinkHelper.m_OnMouseDblClkDelegate;

					if( eventDelegateToTest != null && eventDelegateToTest.Equals(eventDelegate) )
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

						if (Count == 1)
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
	 
		/// <summary>
		/// Removes the first export-progress registration equal to the argument, then unadvises its
		/// cookie.
		/// </summary>
		public void remove_OnExportProgress(_ICVVideoEvents_OnExportProgressEventHandler eventDelegate)
		{
			lock(this)
			{
				if( m_aEventSinkHelpers == null ) return;

				int Count = m_aEventSinkHelpers.Count;
				for( int index = 0; index < Count; ++index )
				{
					_ICVVideoEvents_SinkHelper sinkHelper = (_ICVVideoEvents_SinkHelper)m_aEventSinkHelpers[index];
					_ICVVideoEvents_OnExportProgressEventHandler eventDelegateToTest = sinkHelper.m_OnExportProgressDelegate;

					if( eventDelegateToTest != null && eventDelegateToTest.Equals(eventDelegate) )
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

						if (Count == 1)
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
	 
		/// <summary>
		/// Same steps as the other remove_ methods. Removing the only remaining helper of any event
		/// type releases the connection point.
		/// </summary>
		public void remove_OnExportStatus(_ICVVideoEvents_OnExportStatusEventHandler eventDelegate)
		{
			lock(this)
			{
				if( m_aEventSinkHelpers == null ) return;

				int Count = m_aEventSinkHelpers.Count;
				for( int index = 0; index < Count; ++index )
				{
					_ICVVideoEvents_SinkHelper sinkHelper = (_ICVVideoEvents_SinkHelper)m_aEventSinkHelpers[index];
					_ICVVideoEvents_OnExportStatusEventHandler eventDelegateToTest = sinkHelper.m_OnExportStatusDelegate;

					if( eventDelegateToTest != null && eventDelegateToTest.Equals(eventDelegate) )
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

						if (Count == 1)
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
	 
		/// <summary>
		/// Same steps as the other remove_ methods, matching only on m_OnPlaybackStreamEndDelegate.
		/// </summary>
		public void remove_OnPlaybackStreamEnd(_ICVVideoEvents_OnPlaybackStreamEndEventHandler eventDelegate)
		{
			lock(this)
			{
				if( m_aEventSinkHelpers == null ) return;

				int Count = m_aEventSinkHelpers.Count;
				for( int index = 0; index < Count; ++index )
				{
					_ICVVideoEvents_SinkHelper sinkHelper = (_ICVVideoEvents_SinkHelper)m_aEventSinkHelpers[index];
					_ICVVideoEvents_OnPlaybackStreamEndEventHandler eventDelegateToTest = sinkHelper.m_OnPlaybackStreamEndDelegate;

					if( eventDelegateToTest != null && eventDelegateToTest.Equals(eventDelegate) )
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

						if (Count == 1)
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
	 
		/// <summary>
		/// Same steps as the other remove_ methods. The lock keeps a concurrent add_ call from
		/// changing the list during the search.
		/// </summary>
		public void remove_OnCameraStatusChanged(_ICVVideoEvents_OnCameraStatusChangedEventHandler eventDelegate)
		{
			lock(this)
			{
				if( m_aEventSinkHelpers == null ) return;

				int Count = m_aEventSinkHelpers.Count;
				for( int index = 0; index < Count; ++index )
				{
					_ICVVideoEvents_SinkHelper sinkHelper = (_ICVVideoEvents_SinkHelper)m_aEventSinkHelpers[index];
					_ICVVideoEvents_OnCameraStatusChangedEventHandler eventDelegateToTest = sinkHelper.m_OnCameraStatusChangedDelegate;

					if( eventDelegateToTest != null && eventDelegateToTest.Equals(eventDelegate) )
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

						if (Count == 1)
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
	 
		/// <summary>
		/// Removes one thumbnail-search registration. When no handler is connected, the null-list
		/// check returns at once.
		/// </summary>
		public void remove_OnThumbnailSearchResult(_ICVVideoEvents_OnThumbnailSearchResultEventHandler eventDelegate)
		{
			lock(this)
			{
				if( m_aEventSinkHelpers == null ) return;

				int Count = m_aEventSinkHelpers.Count;
				for( int index = 0; index < Count; ++index )
				{
					_ICVVideoEvents_SinkHelper sinkHelper = (_ICVVideoEvents_SinkHelper)m_aEventSinkHelpers[index];
					_ICVVideoEvents_OnThumbnailSearchResultEventHandler eventDelegateToTest = sinkHelper.m_OnThumbnailSearchResultDelegate;

					if( eventDelegateToTest != null && eventDelegateToTest.Equals(eventDelegate) )
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

						if (Count == 1)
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
	 
		/// <summary>
		/// Same steps as the other remove_ methods, comparing only the preset-name-list delegate
		/// field.
		/// </summary>
		public void remove_OnPresetNameListChange(_ICVVideoEvents_OnPresetNameListChangeEventHandler eventDelegate)
		{
			lock(this)
			{
				if( m_aEventSinkHelpers == null ) return;

				int Count = m_aEventSinkHelpers.Count;
				for( int index = 0; index < Count; ++index )
				{
					_ICVVideoEvents_SinkHelper sinkHelper = (_ICVVideoEvents_SinkHelper)m_aEventSinkHelpers[index];
					_ICVVideoEvents_OnPresetNameListChangeEventHandler eventDelegateToTest = sinkHelper.m_OnPresetNameListChangeDelegate;

					if( eventDelegateToTest != null && eventDelegateToTest.Equals(eventDelegate) )
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

						if (Count == 1)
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
	 
		/// <summary>
		/// Same steps as the other remove_ methods. Break ends the search after the first match.
		/// </summary>
		public void remove_OnQuickTrackStatus(_ICVVideoEvents_OnQuickTrackStatusEventHandler eventDelegate)
		{
			lock(this)
			{
				if( m_aEventSinkHelpers == null ) return;

				int Count = m_aEventSinkHelpers.Count;
				for( int index = 0; index < Count; ++index )
				{
					_ICVVideoEvents_SinkHelper sinkHelper = (_ICVVideoEvents_SinkHelper)m_aEventSinkHelpers[index];
					_ICVVideoEvents_OnQuickTrackStatusEventHandler eventDelegateToTest = sinkHelper.m_OnQuickTrackStatusDelegate;

					if( eventDelegateToTest != null && eventDelegateToTest.Equals(eventDelegate) )
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

						if (Count == 1)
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
	 
		/// <summary>
		/// Last of the remove_ methods, with the same search, unadvise and release-on-empty steps
		/// as remove_OnLostConnection.
		/// </summary>
		public void remove_OnLocalRecordingCompleted(_ICVVideoEvents_OnLocalRecordingCompletedEventHandler eventDelegate)
		{
			lock(this)
			{
				if( m_aEventSinkHelpers == null ) return;

				int Count = m_aEventSinkHelpers.Count;
				for( int index = 0; index < Count; ++index )
				{
					_ICVVideoEvents_SinkHelper sinkHelper = (_ICVVideoEvents_SinkHelper)m_aEventSinkHelpers[index];
					_ICVVideoEvents_OnLocalRecordingCompletedEventHandler eventDelegateToTest = sinkHelper.m_OnLocalRecordingCompletedDelegate;

					if( eventDelegateToTest != null && eventDelegateToTest.Equals(eventDelegate) )
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

						if (Count == 1)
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
		#endregion
	}
}

#pragma warning restore 1591

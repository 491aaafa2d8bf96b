/*
 * Forwards callbacks from the COM video control's _ICVVideoEvents interface to the owning
 * AxCVVideo wrapper, which raises the matching .NET event. Each callback packs its arguments into
 * its own event-args object, or a plain EventArgs when the callback carries no data. It then
 * passes that object, with the parent as sender, to the parent's RaiseOnOn method for that event.
 * The only state is the parent reference set in the constructor, so the wrapper must exist before
 * the control can deliver any event.
 */
using System.Runtime.InteropServices;
using CVClientControlLib;

namespace AxCVClientControlLib
{
    /// <summary>
	/// Event multicasting class
	/// This is a helper class that is used to receive events from the ocx control and multicast them to the containing control
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	public class AxCVVideoEventMulticaster : _ICVVideoEvents
	{
		/// <summary>
		/// Every callback raises its event on this wrapper. It is set once and never replaced, and
		/// a null value would make each callback throw NullReferenceException.
		/// </summary>
		private AxCVVideo parent;

		public AxCVVideoEventMulticaster(AxCVVideo parent)
		{
			this.parent = parent;
		}

		/// <summary>
		/// Virtual, so a subclass can intercept or suppress a single callback before the wrapper
		/// sees it; every other callback follows the same pattern.
		/// </summary>
		public virtual void OnLostConnection()
		{
			// A new EventArgs is created on each call because this callback carries no data.
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnOnLostConnection(parent, e);
		}

		public virtual void OnFailedConnection(int reason)
		{
            // The reason code is not checked or translated, so handlers receive the control's raw
            // int.
            _ICVVideoEvents_OnFailedConnectionEvent e = new _ICVVideoEvents_OnFailedConnectionEvent(reason);
			parent.RaiseOnOnFailedConnection(parent, e);
		}

		public virtual void OnConnected()
		{
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnOnConnected(parent, e);
		}

        public virtual void OnMouseDown(MouseButtons button)
		{
            _ICVVideoEvents_OnMouseDownEvent e = new _ICVVideoEvents_OnMouseDownEvent(button);
			parent.RaiseOnOnMouseDown(parent, e);
		}

        public virtual void OnMouseUp(MouseButtons button)
		{
            _ICVVideoEvents_OnMouseUpEvent e = new _ICVVideoEvents_OnMouseUpEvent(button);
			parent.RaiseOnOnMouseUp(parent, e);
		}

		public virtual void OnMouseMove(short x, short y)
		{
            _ICVVideoEvents_OnMouseMoveEvent e = new _ICVVideoEvents_OnMouseMoveEvent(x, y);
			parent.RaiseOnOnMouseMove(parent, e);
		}

        public virtual void OnMouseDblClk(MouseButtons button)
		{
            _ICVVideoEvents_OnMouseDblClkEvent e = new _ICVVideoEvents_OnMouseDblClkEvent(button);
			parent.RaiseOnOnMouseDblClk(parent, e);
		}

		/// <summary>
		/// exportId and position go into the event object unchanged; the DateTime is not converted
		/// here.
		/// </summary>
		public virtual void OnExportProgress(uint exportId, System.DateTime position)
		{
            _ICVVideoEvents_OnExportProgressEvent e = new _ICVVideoEvents_OnExportProgressEvent(exportId, position);
			parent.RaiseOnOnExportProgress(parent, e);
		}

        public virtual void OnExportStatus(uint exportId, ExportStatus exportStatus, string error)
		{
            _ICVVideoEvents_OnExportStatusEvent e = new _ICVVideoEvents_OnExportStatusEvent(exportId, exportStatus, error);
			parent.RaiseOnOnExportStatus(parent, e);
		}

		public virtual void OnPlaybackStreamEnd(System.DateTime position)
		{
            _ICVVideoEvents_OnPlaybackStreamEndEvent e = new _ICVVideoEvents_OnPlaybackStreamEndEvent(position);
			parent.RaiseOnOnPlaybackStreamEnd(parent, e);
		}

		public virtual void OnCameraStatusChanged(int cameraStatus)
		{
            _ICVVideoEvents_OnCameraStatusChangedEvent e = new _ICVVideoEvents_OnCameraStatusChangedEvent(cameraStatus);
			parent.RaiseOnOnCameraStatusChanged(parent, e);
		}

		/// <summary>
		/// The thumbnail arrives as an untyped object and is forwarded without conversion, so
		/// handlers must cast it themselves.
		/// </summary>
		public virtual void OnThumbnailSearchResult(System.DateTime thumbnailStart, System.DateTime thumbnailEnd, object thumbnail, bool isLast, string error)
		{
            _ICVVideoEvents_OnThumbnailSearchResultEvent e = new _ICVVideoEvents_OnThumbnailSearchResultEvent(thumbnailStart, thumbnailEnd, thumbnail, isLast, error);
			parent.RaiseOnOnThumbnailSearchResult(parent, e);
		}

		public virtual void OnPresetNameListChange(object presetNameList)
		{
            _ICVVideoEvents_OnPresetNameListChangeEvent e = new _ICVVideoEvents_OnPresetNameListChangeEvent(presetNameList);
			parent.RaiseOnOnPresetNameListChange(parent, e);
		}

		public virtual void OnQuickTrackStatus(bool success, string error)
		{
            _ICVVideoEvents_OnQuickTrackStatusEvent e = new _ICVVideoEvents_OnQuickTrackStatusEvent(success, error);
			parent.RaiseOnOnQuickTrackStatus(parent, e);
		}

		public virtual void OnLocalRecordingCompleted()
		{
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnOnLocalRecordingCompleted(parent, e);
		}
	}
}

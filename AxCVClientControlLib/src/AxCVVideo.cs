/*
 * Hosts a COM video control inside Windows Forms through AxHost, so .NET code can set its
 * properties, call its methods and handle its events. AxHost calls AttachInterfaces to put the
 * control's ICVVideo11 interface into the ocx field. Each wrapped property and method checks that
 * field first: while it is null it throws InvalidActiveXStateException, and otherwise it forwards
 * the call and its arguments unchanged. CreateSink subscribes an AxCVVideoEventMulticaster to the
 * control's _ICVVideoEvents connection point, and DetachSink drops that subscription through the
 * saved cookie. The internal RaiseOnOn... methods then fire the public .NET events, so hosting
 * code must let AxHost create and attach the control before using any member.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace AxCVClientControlLib
{
	/// <summary>
	/// The CLSID in AxHost.Clsid must stay identical to the string passed to the base constructor
	/// below, since both name the same COM class. DefaultEvent makes OnLostConnection the handler
	/// the designer creates when the control is double-clicked. DesignTimeVisible lets the control
	/// appear in the designer.
	/// </summary>
	[
		DesignTimeVisible(true), 
		DefaultEvent("OnLostConnection"), 
		AxHost.Clsid("{9c006148-d468-44a0-8f0c-669eaa21c0f1}")
	]
	public class AxCVVideo : AxHost
	{
		/// <summary>
		/// Interface pointer to the hosted control. It is null until AttachInterfaces succeeds, and
		/// it stays null if the cast there fails. That null is what every wrapper member tests
		/// before forwarding a call.
		/// </summary>
		private CVClientControlLib.ICVVideo11 ocx = null;
		/// <summary>
		/// Event sink handed to the connection point in CreateSink. It is kept in a field so the
		/// sink object stays referenced for as long as the wrapper subscribes it.
		/// </summary>
		private AxCVVideoEventMulticaster eventMulticaster; 

		/// <summary>
		/// Token for the event subscription made in CreateSink; DetachSink calls Disconnect on it.
		/// It is never assigned if the cookie constructor throws, so DetachSink can meet a null
		/// here.
		/// </summary>
		private AxHost.ConnectionPointCookie cookie;

		/// <summary>
		/// The base constructor records the CLSID that AxHost uses to create the COM object later.
		/// When this constructor returns no ActiveX instance is attached yet and ocx is still null,
		/// so any property or method called this early throws InvalidActiveXStateException.
		/// </summary>
		public AxCVVideo() : base("9c006148-d468-44a0-8f0c-669eaa21c0f1")
		{
		}

		/// <summary>
		/// Hidden keeps the designer from writing this value into generated form code, so it must
		/// be assigned at run time once the control exists. DispId gives the dispatch identifier
		/// this member maps to on the COM interface; the same pattern applies to every property
		/// below.
		/// </summary>
		[
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
			DispId(1)
		]
		public virtual string Server
		{
			// Reading throws InvalidActiveXStateException with PropertyGet while ocx is null;
			// otherwise the value comes straight from the control with no caching in the wrapper.
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Server", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Server;
			}
			// Writing follows the same rule with PropertySet, so a value assigned before the
			// control is attached is not stored and then lost: the assignment throws instead.
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Server", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.Server = value;
			}
		}

		[
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
			DispId(2)
		]
		public virtual string Username
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Username", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Username;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Username", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.Username = value;
			}
		}

		[
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
			DispId(3)
		]
		public virtual string Password
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Password", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Password;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Password", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.Password = value;
			}
		}

		/// <summary>
		/// Declared as short to match the control interface, so an int from calling code needs an
		/// explicit cast, and values outside the short range cannot be passed.
		/// </summary>
		[
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
			DispId(4)
		]
		public virtual short Camera
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Camera", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Camera;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Camera", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.Camera = value;
			}
		}

		/// <summary>
		/// The only double-typed property. The value is passed to the control as given, and no
		/// range is checked on this side.
		/// </summary>
		[
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
			DispId(7)
		]
		public virtual double FPS
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("FPS", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.FPS;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("FPS", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.FPS = value;
			}
		}

		[
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
			DispId(8)
		]
		public virtual short Quality
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Quality", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Quality;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Quality", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.Quality = value;
			}
		}

		[
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
			DispId(9)
		]
		public virtual short KeyframeRate
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("KeyframeRate", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.KeyframeRate;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("KeyframeRate", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.KeyframeRate = value;
			}
		}

		[
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
			DispId(10)
		]
		public virtual bool ShowStatus
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("ShowStatus", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.ShowStatus;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("ShowStatus", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.ShowStatus = value;
			}
		}

		/// <summary>
		/// Read-only: there is no setter, so the wrapper exposes only what the control reports.
		/// </summary>
		[
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
			DispId(11)
		]
		public virtual bool IsPTZ
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("IsPTZ", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.IsPTZ;
			}
		}

		[
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
			DispId(27)
		]
		public virtual bool PTZRepeat
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("PTZRepeat", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.PTZRepeat;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("PTZRepeat", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.PTZRepeat = value;
			}
		}

		/// <summary>
		/// Read-only, like IsPTZ; the value can only be read back from the control.
		/// </summary>
		[
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
			DispId(33)
		]
		public virtual bool HasAudio
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("HasAudio", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.HasAudio;
			}
		}

		[
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
			DispId(47)
		]
		public virtual int XResolution
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("XResolution", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.XResolution;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("XResolution", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.XResolution = value;
			}
		}

		[
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
			DispId(48)
		]
		public virtual int YResolution
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("YResolution", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.YResolution;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("YResolution", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.YResolution = value;
			}
		}

		[
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
			DispId(49)
		]
		public virtual int BPS
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("BPS", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.BPS;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("BPS", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.BPS = value;
			}
		}

		/// <summary>
		/// Read-only; this value is reported by the control and cannot be set through the wrapper.
		/// </summary>
		[
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
			DispId(55)
		]
		public virtual bool IsDigitalPTZ
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("IsDigitalPTZ", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.IsDigitalPTZ;
			}
		}

		/// <summary>
		/// Read-only int, returned unchanged from the control; the wrapper does not split it into
		/// parts.
		/// </summary>
		[
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
			DispId(74)
		]
		public virtual int PtzSupports
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("PtzSupports", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.PtzSupports;
			}
		}

		[
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
			DispId(88)
		]
		public virtual int StreamId
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("StreamId", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.StreamId;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("StreamId", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.StreamId = value;
			}
		}

		[
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
			DispId(89)
		]
		public virtual string Token
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Token", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Token;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Token", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.Token = value;
			}
		}

		[
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
			DispId(90)
		]
		public virtual bool ProxyMode
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("ProxyMode", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.ProxyMode;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("ProxyMode", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.ProxyMode = value;
			}
		}

		/// <summary>
		/// A System.Guid both ways; the COM interop layer converts it to and from the interface's
		/// GUID type.
		/// </summary>
		[
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
			DispId(91)
		]
		public virtual System.Guid RecordingServerId
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("RecordingServerId", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.RecordingServerId;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("RecordingServerId", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.RecordingServerId = value;
			}
		}

		[
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
			DispId(93)
		]
		public virtual bool InvertPan
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("InvertPan", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.InvertPan;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("InvertPan", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.InvertPan = value;
			}
		}

		[
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
			DispId(94)
		]
		public virtual bool InvertTilt
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("InvertTilt", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.InvertTilt;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("InvertTilt", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.InvertTilt = value;
			}
		}

		[
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
			DispId(95)
		]
		public virtual bool SkipGaps
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("SkipGaps", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.SkipGaps;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("SkipGaps", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.SkipGaps = value;
			}
		}

		/// <summary>
		/// Unsigned, so negative values cannot be expressed. Callers holding an int must cast it
		/// explicitly.
		/// </summary>
		[
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
			DispId(96)
		]
		public virtual uint SyncGroup
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("SyncGroup", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.SyncGroup;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("SyncGroup", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.SyncGroup = value;
			}
		}

		[
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
			DispId(97)
		]
		public virtual bool BufferedPlayback
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("BufferedPlayback", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.BufferedPlayback;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("BufferedPlayback", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.BufferedPlayback = value;
			}
		}

		/// <summary>
		/// An int passed through unchanged. How its bits are read is left to the control;
		/// SetVideoCategories also takes an int.
		/// </summary>
		[
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
			DispId(99)
		]
		public virtual int ExportVideoCategories
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("ExportVideoCategories", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.ExportVideoCategories;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("ExportVideoCategories", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.ExportVideoCategories = value;
			}
		}

		[
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
			DispId(100)
		]
		public virtual int ExportGapMinimumMs
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("ExportGapMinimumMs", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.ExportGapMinimumMs;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("ExportGapMinimumMs", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.ExportGapMinimumMs = value;
			}
		}

		/// <summary>
		/// Read-only, like the other capability flags above; only a getter is defined.
		/// </summary>
		[
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
			DispId(104)
		]
		public virtual bool HasMetadata
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("HasMetadata", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.HasMetadata;
			}
		}

		/// <summary>
		/// The public events are plain .NET events on the wrapper. They fire only when the matching
		/// internal RaiseOnOn... method is called. With no sink attached, or no handler added,
		/// nothing is delivered.
		/// </summary>
		public event EventHandler OnLostConnection; 

		/// <summary>
		/// Unlike the EventHandler events, this and most of the following events use dedicated
		/// delegate types whose argument objects carry the values supplied with the COM event.
		/// </summary>
		public event _ICVVideoEvents_OnFailedConnectionEventHandler OnFailedConnection;

		public event EventHandler OnConnected; 

		public event _ICVVideoEvents_OnMouseDownEventHandler OnMouseDown;

		public event _ICVVideoEvents_OnMouseUpEventHandler OnMouseUp;

		public event _ICVVideoEvents_OnMouseMoveEventHandler OnMouseMove;

		public event _ICVVideoEvents_OnMouseDblClkEventHandler OnMouseDblClk;

		public event _ICVVideoEvents_OnExportProgressEventHandler OnExportProgress;

		public event _ICVVideoEvents_OnExportStatusEventHandler OnExportStatus;

		public event _ICVVideoEvents_OnPlaybackStreamEndEventHandler OnPlaybackStreamEnd;

		public event _ICVVideoEvents_OnCameraStatusChangedEventHandler OnCameraStatusChanged;

		public event _ICVVideoEvents_OnThumbnailSearchResultEventHandler OnThumbnailSearchResult;

		public event _ICVVideoEvents_OnPresetNameListChangeEventHandler OnPresetNameListChange;

		public event _ICVVideoEvents_OnQuickTrackStatusEventHandler OnQuickTrackStatus;

		/// <summary>
		/// Like OnLostConnection and OnConnected, this event uses the plain EventHandler, so its
		/// handlers receive EventArgs with no payload.
		/// </summary>
		public event EventHandler OnLocalRecordingCompleted; 

		/// <summary>
		/// The pattern for every method below: throw InvalidActiveXStateException with MethodInvoke
		/// while ocx is null, then return the control's own result. The wrapper adds no checks of
		/// its own on success or failure.
		/// </summary>
		public virtual bool EnableMetadataLabels(bool enable)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("EnableMetadataLabels", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.EnableMetadataLabels(enable);
		}

		/// <summary>
		/// Returns nothing. Any result of this call is not visible through this method.
		/// </summary>
		public virtual void Connect()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("Connect", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.Connect();
		}

		public virtual void Disconnect()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("Disconnect", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.Disconnect();
		}

		/// <summary>
		/// All three speeds are shorts, passed together in one call, so pan, tilt and zoom are sent
		/// to the control at the same time.
		/// </summary>
		public virtual void PTZ(short panSpeed, short tiltSpeed, short zoomSpeed)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("PTZ", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.PTZ(panSpeed, tiltSpeed, zoomSpeed);
		}

		public virtual void Iris(short irisSpeed)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("Iris", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.Iris(irisSpeed);
		}

		public virtual void Focus(short focusSpeed)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("Focus", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.Focus(focusSpeed);
		}

		public virtual void AutoFocus()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AutoFocus", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.AutoFocus();
		}

		public virtual void AutoIris()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AutoIris", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.AutoIris();
		}

		public virtual void SetPreset(short preset)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("SetPreset", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.SetPreset(preset);
		}

		public virtual void GotoPreset(short preset)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("GotoPreset", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.GotoPreset(preset);
		}

		/// <summary>
		/// The DateTime pair is handed to the control unchanged. The control's bool result is
		/// returned, and the wrapper does not check that start precedes end.
		/// </summary>
		public virtual bool Playback(System.DateTime start, System.DateTime end)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("Playback", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.Playback(start, end);
		}

		public virtual void Start()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("Start", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.Start();
		}

		public virtual void Stop()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("Stop", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.Stop();
		}

		public virtual System.DateTime Position()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("Position", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.Position();
		}

		public virtual void Seek(System.DateTime newPos)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("Seek", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.Seek(newPos);
		}

		public virtual void PlaybackRate(double rate)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("PlaybackRate", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.PlaybackRate(rate);
		}

		public virtual void StepBack()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("StepBack", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.StepBack();
		}

		public virtual void StepForward()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("StepForward", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.StepForward();
		}

		/// <summary>
		/// The int the control returns is passed back unchanged. The wrapper does not translate it
		/// into an exception.
		/// </summary>
		public virtual int SaveSnapshot(string filename)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("SaveSnapshot", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.SaveSnapshot(filename);
		}

		public virtual int SaveSnapshotScaled(string filename, short width, short height)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("SaveSnapshotScaled", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.SaveSnapshotScaled(filename, width, height);
		}

		public virtual short GetNumberOfCameras()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("GetNumberOfCameras", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GetNumberOfCameras();
		}

		/// <summary>
		/// Both out values are filled only by the control. If ocx is null the method throws before
		/// either is assigned, so callers never see partial output.
		/// </summary>
		public virtual void GetCameraInfo(short camera, out string pName, out uint pStatus)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("GetCameraInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.GetCameraInfo(camera, out pName,out pStatus);
		}

		public virtual void SelectMonitor(short monitor)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("SelectMonitor", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.SelectMonitor(monitor);
		}

		public virtual bool EnableAudio(bool enable)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("EnableAudio", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.EnableAudio(enable);
		}

		public virtual string GetFilePathName(string strFileTypes)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("GetFilePathName", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GetFilePathName(strFileTypes);
		}

		public virtual void ExportClip(string strFilePathName)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("ExportClip", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.ExportClip(strFilePathName);
		}

		public virtual System.DateTime StartPosition()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("StartPosition", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.StartPosition();
		}

		public virtual System.DateTime EndPosition()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("EndPosition", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.EndPosition();
		}

		public virtual void ExportWizard()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("ExportWizard", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.ExportWizard();
		}

		public virtual void SetCameraOverlay(short cameraID, string overlay, bool showTimeStamp, bool showCameraName)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("SetCameraOverlay", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.SetCameraOverlay(cameraID, overlay, showTimeStamp, showCameraName);
		}

		/// <summary>
		/// Unlike Connect, this returns the control's bool. ConnectSyncResult returns a
		/// ConnectResults value from the same control.
		/// </summary>
		public virtual bool ConnectSync()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("ConnectSync", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.ConnectSync();
		}

		public virtual void SetViewOption(CVClientControlLib.ViewOptions option)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("SetViewOption", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.SetViewOption(option);
		}

		public virtual CVClientControlLib.ViewOptions GetViewOption()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("GetViewOption", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GetViewOption();
		}

		/// <summary>
		/// Only forwards the call. The wrapper keeps no record of earlier connection attempts that
		/// this value could come from.
		/// </summary>
		public virtual CVClientControlLib.ConnectResults ConnectSyncResult()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("ConnectSyncResult", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.ConnectSyncResult();
		}

		/// <summary>
		/// The buffer comes back as object because the interface returns an untyped value. Callers
		/// must cast it to whatever type the control placed in it.
		/// </summary>
		public virtual int GetSnapshot(string filename,out object buffer)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("GetSnapshot", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GetSnapshot(filename,out buffer);
		}

		/// <summary>
		/// Like GetSnapshot, but the width and height shorts are also passed through. The int
		/// result and the untyped buffer come back as the control produced them.
		/// </summary>
		public virtual int GetSnapshotScaled(string filename, short width, short height,out object buffer)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("GetSnapshotScaled", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GetSnapshotScaled(filename, width, height,out buffer);
		}

		/// <summary>
		/// Both times are filled by the control in one call. The bool result is the control's own,
		/// and the out values are only meaningful when the caller checks it.
		/// </summary>
		public virtual bool GetServerTime(out System.DateTime currentTimeLocal,out System.DateTime currentTimeUTC)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("GetServerTime", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GetServerTime(out currentTimeLocal, out currentTimeUTC);
		}

		/// <summary>
		/// Returns the offset as an int number of seconds together with a name string. The wrapper
		/// does no time-zone conversion itself.
		/// </summary>
		public virtual bool GetServerTimeZone(out int offsetSeconds,out string name)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("GetServerTimeZone", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GetServerTimeZone(out offsetSeconds, out name);
		}

		/// <summary>
		/// clipStart and clipEnd are untyped objects taken from the control. Their element type is
		/// set by the control and must be cast by the caller.
		/// </summary>
		public virtual bool SearchVideo(System.DateTime start, System.DateTime end, out object clipStart,out object clipEnd)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("SearchVideo", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.SearchVideo(start, end, out clipStart, out clipEnd);
		}

		public virtual void SetTimeZone(CVClientControlLib.TimeZoneType timeZoneType)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("SetTimeZone", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.SetTimeZone(timeZoneType);
		}

		public virtual bool CheckFeature(string feature)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("CheckFeature", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.CheckFeature(feature);
		}

		public virtual bool SilentExport(string strFilePathName)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("SilentExport", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.SilentExport(strFilePathName);
		}

		public virtual void CancelSilentExport()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("CancelSilentExport", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.CancelSilentExport();
		}

		public virtual void ProcessIFrameOnly(bool enable)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("ProcessIFrameOnly", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.ProcessIFrameOnly(enable);
		}

		public virtual bool ForceToSeekTime(System.DateTime start, System.DateTime end, System.DateTime seek)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("ForceToSeekTime", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.ForceToSeekTime(start, end, seek);
		}

		public virtual void SetTimeZoneName(string timeZoneName)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("SetTimeZoneName", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.SetTimeZoneName(timeZoneName);
		}

		/// <summary>
		/// Every input is forwarded in order, and both outs (count and error text) come from the
		/// control. The uint interval cannot be negative.
		/// </summary>
		public virtual bool StartThumbnailSearch(System.DateTime start, System.DateTime end, int width, int height, int quality, string timeZoneStandardName, uint interval, out int thumbnailCount, out string error)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("StartThumbnailSearch", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.StartThumbnailSearch(start, end, width, height, quality, timeZoneStandardName, interval, out thumbnailCount, out error);
		}

		public virtual void EndThumbnailSearch()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("EndThumbnailSearch", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.EndThumbnailSearch();
		}

		public virtual void SetDewarpOptions(CVClientControlLib.DewarpOptions fisheyeOps)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("SetDewarpOptions", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.SetDewarpOptions(fisheyeOps);
		}

		public virtual void SetLensDewarpType(CVClientControlLib.DewarpViewType dewarpViewType)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("SetLensDewarpType", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.SetLensDewarpType(dewarpViewType);
		}

		/// <summary>
		/// presetNames is returned as an untyped object, and error carries the control's message.
		/// Neither is checked by the wrapper.
		/// </summary>
		public virtual bool GetPresetNames(out object presetNames,out string error)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("GetPresetNames", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GetPresetNames(out presetNames, out error);
		}

		public virtual void SetPresetName(int presetIndex, string presetName)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("SetPresetName", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.SetPresetName(presetIndex, presetName);
		}

		public virtual bool GetDewarpPTZValues(out object panValues, out object tiltValues, out object zoomValues)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("GetDewarpPTZValues", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GetDewarpPTZValues(out panValues, out tiltValues, out zoomValues);
		}

		/// <summary>
		/// The three value sets are taken as object so any array or variant the control accepts can
		/// be passed. Their shape is checked only by the control, which reports problems through
		/// error and the bool result.
		/// </summary>
		public virtual bool SetDewarpPTZValues(object panValues, object tiltValues, object zoomValues, out string error)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("SetDewarpPTZValues", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.SetDewarpPTZValues(panValues, tiltValues, zoomValues, out error);
		}

		/// <summary>
		/// Nine arguments, including credentials and the compression enum, are forwarded in the
		/// order of the interface signature. Reordering them here would silently send values to the
		/// wrong parameters.
		/// </summary>
		public virtual bool SetQuickTrackOptions(string server, int camera, string username, string password, CVClientControlLib.CompressionType compressionType, int width, int height, int frameRate, out string error)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("SetQuickTrackOptions", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.SetQuickTrackOptions(server, camera, username, password, compressionType, width, height, frameRate, out error);
		}

		public virtual bool StartQuickTrackRecording(string recordingServer, int recordingCamera, string username, string password, out string error)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("StartQuickTrackRecording", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.StartQuickTrackRecording(recordingServer, recordingCamera, username, password, out error);
		}

		public virtual void StopQuickTrackRecording()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("StopQuickTrackRecording", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.StopQuickTrackRecording();
		}

		public virtual bool SetClientCameraOverlay(CVClientControlLib.VideoOverlay overlayType, CVClientControlLib.VideoOverlayPosition position, string overlayText,out string error)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("SetClientCameraOverlay", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.SetClientCameraOverlay(overlayType, position, overlayText, out error);
		}

		public virtual bool SetServerCameraOverlay(string overlay, bool showTimeStamp, bool showCameraName, bool showStreamProperties)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("SetServerCameraOverlay", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.SetServerCameraOverlay(overlay, showTimeStamp, showCameraName, showStreamProperties);
		}

		/// <summary>
		/// The parameterless overload forwards -1 as the preset index, so it behaves exactly like
		/// GotoHomePreset(-1).
		/// </summary>
		public virtual void GotoHomePreset()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("GotoHomePreset", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.GotoHomePreset(-1);
		}

		/// <summary>
		/// Passes the caller's index through. Only the shared COM method receives either form.
		/// </summary>
		public virtual void GotoHomePreset(short presetIndex)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("GotoHomePreset", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.GotoHomePreset(presetIndex);
		}

		public virtual void SetTranscoders(CVClientControlLib.Transcoder h264Decoder, CVClientControlLib.Transcoder mpeg4Decoder)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("SetTranscoders", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.SetTranscoders(h264Decoder, mpeg4Decoder);
		}

		/// <summary>
		/// Properties and values are separate untyped objects, so their pairing is up to the caller
		/// and the control.
		/// </summary>
		public virtual bool SetGen2AnalogImageSettings(object videoProps, object videoPropValues,out string error)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("SetGen2AnalogImageSettings", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.SetGen2AnalogImageSettings(videoProps, videoPropValues,out error);
		}

		public virtual void SetVideoRenderer(CVClientControlLib.VideoRendererOption option)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("SetVideoRenderer", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.SetVideoRenderer(option);
		}

		public virtual void SetVideoCategories(int videoCategories)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("SetVideoCategories", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.SetVideoCategories(videoCategories);
		}

		public virtual bool EnablePresetTour(bool enablePreset,out string error)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("EnablePresetTour", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.EnablePresetTour(enablePreset, out error);
		}

		/// <summary>
		/// Accepts an untyped object and hands it to the control unchanged. The wrapper neither
		/// reads nor keeps it.
		/// </summary>
		public virtual void SetSystemKeyEncrypted(object systemKeyEncrypted)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("SetSystemKeyEncrypted", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.SetSystemKeyEncrypted(systemKeyEncrypted);
		}

		public virtual void SetMousePtrPtz(bool control)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("SetMousePtrPtz", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.SetMousePtrPtz(control);
		}

		public virtual bool RestoreCachedDigitalPtzState()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("RestoreCachedDigitalPtzState", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.RestoreCachedDigitalPtzState();
		}

		public virtual void EnableTls(bool enable)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("EnableTls", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.EnableTls(enable);
		}

		public virtual bool StartLocalRecording(CVClientControlLib.LocalRecordingArgs recordingArgs,out string error)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("StartLocalRecording", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.StartLocalRecording(recordingArgs, out error);
		}

		public virtual bool StopLocalRecording(out string error)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("StopLocalRecording", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.StopLocalRecording(out error);
		}

		public virtual void SetLanguage(string localeName)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("SetLanguage", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.SetLanguage(localeName);
		}

		public virtual void SetDecodeThreads(int threads)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("SetDecodeThreads", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.SetDecodeThreads(threads);
		}

		/// <summary>
		/// Timeline bounds are DateTimes, while the clip start and end lists are untyped objects
		/// forwarded as given; the control reports any mismatch through error.
		/// </summary>
		public virtual bool SetClientTimelineInfo(System.DateTime timelineStartUtc, System.DateTime timelineEndUtc, object clipStartTimesUtc, object clipEndTimesUtc,out string error)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("SetClientTimelineInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.SetClientTimelineInfo(timelineStartUtc, timelineEndUtc, clipStartTimesUtc, clipEndTimesUtc, out error);
		}

		/// <summary>
		/// Takes the same file path as ExportClip plus a MediaEncryptionArgs object from the
		/// control library, which is forwarded unchanged.
		/// </summary>
		public virtual void ExportClip2(string filePathName, CVClientControlLib.MediaEncryptionArgs encryptionArgs)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("ExportClip2", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.ExportClip2(filePathName, encryptionArgs);
		}

		public virtual bool SilentExport2(string filePathName, CVClientControlLib.MediaEncryptionArgs encryptionArgs)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("SilentExport2", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.SilentExport2(filePathName, encryptionArgs);
		}

		public virtual bool EnableMetadata(bool enable)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("EnableMetadata", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.EnableMetadata(enable);
		}

		/// <summary>
		/// The filter string is passed as is. Its syntax is checked, if at all, by the control,
		/// which answers through the bool result and error.
		/// </summary>
		public virtual bool SetMetadataFilter(string filter,out string error)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("SetMetadataFilter", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.SetMetadataFilter(filter, out error);
		}

		/// <summary>
		/// Subscribes to the control's event interface so its events reach the public events above.
		/// The multicaster is given this wrapper and forwards each event to the matching
		/// RaiseOnOn... method. The cookie must be kept so that DetachSink can undo the
		/// subscription. Any exception is discarded, so a failed subscription leaves the wrapper
		/// usable but with no events raised.
		/// </summary>
		protected override void CreateSink()
		{
			// The multicaster is built before the cookie because the cookie constructor needs the
			// sink object to subscribe. If that constructor throws, eventMulticaster is set but
			// cookie is not.
			try 
			{
				eventMulticaster = new AxCVVideoEventMulticaster(this);
				// The interface type passed here selects the _ICVVideoEvents connection point on
				// ocx. CreateSink therefore relies on AttachInterfaces having set ocx first.
				cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(CVClientControlLib._ICVVideoEvents));
			}
			catch (Exception )
			{
			}
		}

		/// <summary>
		/// AxHost calls this to drop the event subscription made in CreateSink. Exceptions are
		/// swallowed, so teardown continues even if unsubscribing fails.
		/// </summary>
		protected override void DetachSink()
		{
			try 
			{
				// If CreateSink never assigned cookie, this call throws and the catch below
				// absorbs it, leaving nothing to undo.
				cookie.Disconnect();
			}
			catch (Exception )
			{
			}
		}

		/// <summary>
		/// AxHost calls this once the COM object exists, so it is the only place ocx is set.
		/// </summary>
		protected override void AttachInterfaces()
		{
			try
			{
				// GetOcx returns the underlying COM object, and the cast asks it for ICVVideo11.
				// If the object does not support that interface, the exception is swallowed and
				// ocx stays null, so every wrapper member then throws
				// InvalidActiveXStateException.
				ocx = (CVClientControlLib.ICVVideo11)GetOcx();
			}
			catch (Exception )
			{
			}
		}

		/// <summary>
		/// Each RaiseOnOn... method is internal so a type in this assembly can fire the public
		/// event. The sender and arguments are passed through as received, and nothing happens when
		/// no handler is attached.
		/// </summary>
		internal void RaiseOnOnLostConnection(object sender, System.EventArgs e)
		{
			// The null test skips invoking an event with no subscribers, which would otherwise
			// throw NullReferenceException.
			if (OnLostConnection != null) 
			{
				OnLostConnection(sender, e);
			}
		}

		/// <summary>
		/// Forwards the failure argument object unchanged to every handler of OnFailedConnection.
		/// </summary>
		internal void RaiseOnOnFailedConnection(object sender, _ICVVideoEvents_OnFailedConnectionEvent e)
		{
			if (OnFailedConnection != null) 
			{
				OnFailedConnection(sender, e);
			}
		}

		internal void RaiseOnOnConnected(object sender, System.EventArgs e)
		{
			if (OnConnected != null) 
			{
				OnConnected(sender, e);
			}
		}

		/// <summary>
		/// OnMouseDown, OnMouseUp, OnMouseMove and OnMouseDblClk are fired only through these
		/// methods, not through the standard Control mouse events of the host.
		/// </summary>
		internal void RaiseOnOnMouseDown(object sender, _ICVVideoEvents_OnMouseDownEvent e)
		{
			if (OnMouseDown != null) 
			{
				OnMouseDown(sender, e);
			}
		}

		internal void RaiseOnOnMouseUp(object sender, _ICVVideoEvents_OnMouseUpEvent e)
		{
			if (OnMouseUp != null) 
			{
				OnMouseUp(sender, e);
			}
		}

		internal void RaiseOnOnMouseMove(object sender, _ICVVideoEvents_OnMouseMoveEvent e)
		{
			if (OnMouseMove != null) 
			{
				OnMouseMove(sender, e);
			}
		}

		internal void RaiseOnOnMouseDblClk(object sender, _ICVVideoEvents_OnMouseDblClkEvent e)
		{
			if (OnMouseDblClk != null) 
			{
				OnMouseDblClk(sender, e);
			}
		}

		/// <summary>
		/// Forwards each export progress report as it arrives. The wrapper does not merge or
		/// throttle repeated calls.
		/// </summary>
		internal void RaiseOnOnExportProgress(object sender, _ICVVideoEvents_OnExportProgressEvent e)
		{
			if (OnExportProgress != null) 
			{
				OnExportProgress(sender, e);
			}
		}

		internal void RaiseOnOnExportStatus(object sender, _ICVVideoEvents_OnExportStatusEvent e)
		{
			if (OnExportStatus != null) 
			{
				OnExportStatus(sender, e);
			}
		}

		internal void RaiseOnOnPlaybackStreamEnd(object sender, _ICVVideoEvents_OnPlaybackStreamEndEvent e)
		{
			if (OnPlaybackStreamEnd != null) 
			{
				OnPlaybackStreamEnd(sender, e);
			}
		}

		internal void RaiseOnOnCameraStatusChanged(object sender, _ICVVideoEvents_OnCameraStatusChangedEvent e)
		{
			if (OnCameraStatusChanged != null) 
			{
				OnCameraStatusChanged(sender, e);
			}
		}

		/// <summary>
		/// Each call raises OnThumbnailSearchResult once with the argument object it was given. The
		/// wrapper keeps no results between calls.
		/// </summary>
		internal void RaiseOnOnThumbnailSearchResult(object sender, _ICVVideoEvents_OnThumbnailSearchResultEvent e)
		{
			if (OnThumbnailSearchResult != null) 
			{
				OnThumbnailSearchResult(sender, e);
			}
		}

		internal void RaiseOnOnPresetNameListChange(object sender, _ICVVideoEvents_OnPresetNameListChangeEvent e)
		{
			if (OnPresetNameListChange != null) 
			{
				OnPresetNameListChange(sender, e);
			}
		}

		internal void RaiseOnOnQuickTrackStatus(object sender, _ICVVideoEvents_OnQuickTrackStatusEvent e)
		{
			if (OnQuickTrackStatus != null) 
			{
				OnQuickTrackStatus(sender, e);
			}
		}

		/// <summary>
		/// Uses plain EventArgs like the other payload-free events; handlers get only the sender.
		/// </summary>
		internal void RaiseOnOnLocalRecordingCompleted(object sender, System.EventArgs e)
		{
			if (OnLocalRecordingCompleted != null) 
			{
				OnLocalRecordingCompleted(sender, e);
			}
		}

	}
}

// Stand-in for the ActiveX part of Windows Forms' AxHost, which Mono's AxHost leaves out: off
// Windows it never creates the control nor calls AttachInterfaces, and its ConnectionPointCookie
// is not implemented (its finalizer even ends the process, so AxCVVideo's CreateSink must not
// run here). This does for an AxCVVideo what AxHost does on Windows once the control exists.
using System.Reflection;
using System.Runtime.InteropServices.ComTypes;
using System.Windows.Forms;
using AxCVClientControlLib;

namespace CVStandIns
{
	public static class AxHostStandIn
	{
		public static void Attach(AxCVVideo video, CVVideoStandIn control)
		{
			// What CoCreateInstance gives AxHost on Windows; GetOcx returns it.
			typeof(AxHost).GetField("instance", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(video, control);
			// AxCVVideo's own AttachInterfaces, which casts GetOcx() into its ocx.
			typeof(AxHost).GetMethod("AttachInterfaces", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(video, null);
			// What CreateSink's ConnectionPointCookie does: the multicaster is advised on the
			// control's _ICVVideoEvents point.
			IConnectionPoint point = control.PointFor(typeof(CVClientControlLib._ICVVideoEvents)).GetObject();
			int cookie;
			point.Advise(new AxCVVideoEventMulticaster(video), out cookie);
		}
	}
}

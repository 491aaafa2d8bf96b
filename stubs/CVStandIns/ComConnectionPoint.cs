// Stand-in for the connection points that a COM control hands out (IConnectionPoint) and for
// its IConnectionPointContainer. The providers release their point with
// Marshal.ReleaseComObject, which Mono refuses for a managed object, so each point is a real COM
// object: a native IUnknown + IConnectionPoint vtable built from delegates.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace CVStandIns
{
	/// <summary>
	/// One connection point: keeps the advised sinks by cookie, and hands itself out as a COM
	/// object through <see cref="GetObject"/>.
	/// </summary>
	public sealed class ComConnectionPoint
	{
		internal const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);
		const int E_NOINTERFACE = unchecked((int)0x80004002);
		const int E_NOTIMPL = unchecked((int)0x80004001);

		delegate int QueryInterfaceMethod(IntPtr self, ref Guid iid, out IntPtr result);
		delegate int ReferenceMethod(IntPtr self);
		delegate int AdviseMethod(IntPtr self, IntPtr sink, out int cookie);
		delegate int UnadviseMethod(IntPtr self, int cookie);
		delegate int NotImplementedMethod(IntPtr self, IntPtr argument);

		static readonly Guid IID_IUnknown = new Guid("00000000-0000-0000-C000-000000000046");
		static readonly Dictionary<IntPtr, ComConnectionPoint> points = new Dictionary<IntPtr, ComConnectionPoint>();
		// The vtable's delegates stay here for the life of the process, so that they outlive any
		// provider's finalizer at exit.
		static readonly List<Delegate> methods = new List<Delegate>();
		static readonly IntPtr vtable = BuildVtable();

		readonly IntPtr pointer;
		readonly SortedDictionary<int, object> sinks = new SortedDictionary<int, object>();
		int lastCookie;

		public ComConnectionPoint(Guid eventInterface)
		{
			EventInterface = eventInterface;
			pointer = Marshal.AllocHGlobal(IntPtr.Size);
			Marshal.WriteIntPtr(pointer, vtable);
			lock (points)
			{
				points[pointer] = this;
			}
		}

		public Guid EventInterface { get; private set; }

		/// <summary>COM references held on the point, by AddRef and Release.</summary>
		public int References { get; private set; }

		/// <summary>The advised sinks, in the order they were advised.</summary>
		public object[] Sinks
		{
			get
			{
				lock (sinks)
				{
					return new List<object>(sinks.Values).ToArray();
				}
			}
		}

		/// <summary>The point as COM hands it out: a runtime callable wrapper of the native object.</summary>
		public IConnectionPoint GetObject()
		{
			return (IConnectionPoint)Marshal.GetObjectForIUnknown(pointer);
		}

		static IntPtr BuildVtable()
		{
			NotImplementedMethod notImplemented = (self, argument) => E_NOTIMPL;
			// IUnknown, then IConnectionPoint: GetConnectionInterface, GetConnectionPointContainer,
			// Advise, Unadvise, EnumConnections. The providers call only Advise and Unadvise.
			methods.AddRange(new Delegate[] {
				(QueryInterfaceMethod)QueryInterface, (ReferenceMethod)AddRef, (ReferenceMethod)Release,
				notImplemented, notImplemented, (AdviseMethod)Advise, (UnadviseMethod)Unadvise, notImplemented });
			IntPtr table = Marshal.AllocHGlobal(IntPtr.Size * methods.Count);
			for (int slot = 0; slot < methods.Count; slot++)
			{
				Marshal.WriteIntPtr(table, slot * IntPtr.Size, Marshal.GetFunctionPointerForDelegate(methods[slot]));
			}
			return table;
		}

		static ComConnectionPoint From(IntPtr self)
		{
			lock (points)
			{
				return points[self];
			}
		}

		static int QueryInterface(IntPtr self, ref Guid iid, out IntPtr result)
		{
			if (iid == IID_IUnknown || iid == typeof(IConnectionPoint).GUID)
			{
				result = self;
				AddRef(self);
				return 0;
			}
			result = IntPtr.Zero;
			return E_NOINTERFACE;
		}

		static int AddRef(IntPtr self)
		{
			ComConnectionPoint point = From(self);
			lock (point.sinks)
			{
				return ++point.References;
			}
		}

		// The memory is kept when the count reaches zero: the container hands the same point out
		// again to the next provider that looks it up.
		static int Release(IntPtr self)
		{
			ComConnectionPoint point = From(self);
			lock (point.sinks)
			{
				return --point.References;
			}
		}

		static int Advise(IntPtr self, IntPtr sink, out int cookie)
		{
			ComConnectionPoint point = From(self);
			try
			{
				// The sink arrives as the IUnknown of a managed object; this gives that object back.
				object managedSink = Marshal.GetObjectForIUnknown(sink);
				lock (point.sinks)
				{
					cookie = ++point.lastCookie;
					point.sinks.Add(cookie, managedSink);
				}
				return 0;
			}
			catch (Exception e)
			{
				cookie = 0;
				return e.HResult;
			}
		}

		static int Unadvise(IntPtr self, int cookie)
		{
			ComConnectionPoint point = From(self);
			lock (point.sinks)
			{
				return point.sinks.Remove(cookie) ? 0 : CONNECT_E_NOCONNECTION;
			}
		}
	}

	/// <summary>
	/// A COM object's IConnectionPointContainer: one point per event interface given, found by
	/// the interface id; any other id fails as COM does.
	/// </summary>
	public class ConnectionPointContainer : IConnectionPointContainer
	{
		readonly Dictionary<Guid, ComConnectionPoint> points = new Dictionary<Guid, ComConnectionPoint>();

		public ConnectionPointContainer(params Type[] eventInterfaces)
		{
			foreach (Type eventInterface in eventInterfaces)
			{
				points.Add(eventInterface.GUID, new ComConnectionPoint(eventInterface.GUID));
			}
		}

		public ComConnectionPoint PointFor(Type eventInterface)
		{
			return points[eventInterface.GUID];
		}

		public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
		{
			ComConnectionPoint point;
			if (!points.TryGetValue(riid, out point))
			{
				throw new COMException("No connection point for " + riid, ComConnectionPoint.CONNECT_E_NOCONNECTION);
			}
			ppCP = point.GetObject();
		}

		public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
		{
			throw new NotImplementedException();
		}

		/// <summary>Calls every sink advised for the event interface T, as the control fires an event.</summary>
		protected void Raise<T>(Action<T> fire)
		{
			foreach (object sink in PointFor(typeof(T)).Sinks)
			{
				fire((T)sink);
			}
		}
	}
}

using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using CVServerControlLib;
using Xunit;

namespace CVControlLibs.Tests
{
	// The server control's interfaces, called through COM as a client calls the server control.
	public class ServerInterfaceTests
	{
		delegate int QueryInterfaceMethod(IntPtr self, ref Guid iid, out IntPtr result);
		delegate int SelfMethod(IntPtr self);
		delegate int IoDevicesMethod(IntPtr self, out int count, IntPtr error);

		// The vtables' delegates stay here for the life of the process, as the native objects do.
		static readonly List<Delegate> methods = new List<Delegate>();
		readonly List<string> calls = new List<string>();

		// A native server object laid out as ICVServerControl9: the interfaces before it are its
		// prefixes and ICVServerControl10 extends it, so one vtable serves them all. Each method
		// records its name; GetNumberOfIoDevices also gives two devices and an error text.
		object NewServer()
		{
			MethodInfo[] members = typeof(ICVServerControl9).GetMethods();
			Delegate[] vtable = new Delegate[7 + members.Length];
			vtable[0] = (QueryInterfaceMethod)((IntPtr self, ref Guid iid, out IntPtr result) => { result = self; return 0; });
			for (int slot = 1; slot < 7; slot++)
			{
				vtable[slot] = (SelfMethod)(self => 1);
			}
			foreach (MethodInfo member in members)
			{
				string name = member.Name;
				vtable[Marshal.GetComSlotForMethodInfo(member)] = name == "GetNumberOfIoDevices"
					? (Delegate)(IoDevicesMethod)((IntPtr self, out int count, IntPtr error) =>
					{
						calls.Add(name);
						count = 2;
						Marshal.WriteIntPtr(error, Marshal.StringToBSTR("no answer from device 2"));
						return 0;
					})
					: (SelfMethod)(self => { calls.Add(name); return 0; });
			}
			methods.AddRange(vtable);
			IntPtr table = Marshal.AllocHGlobal(IntPtr.Size * vtable.Length);
			for (int slot = 0; slot < vtable.Length; slot++)
			{
				Marshal.WriteIntPtr(table, slot * IntPtr.Size, Marshal.GetFunctionPointerForDelegate(vtable[slot]));
			}
			IntPtr server = Marshal.AllocHGlobal(IntPtr.Size);
			Marshal.WriteIntPtr(server, table);
			return Marshal.GetObjectForIUnknown(server);
		}

		[Fact]
		public void EveryInterfaceGivesBackTheServersIoDeviceCountAndError()
		{
			object server = NewServer();
			List<string> results = new List<string>();
			Type[] controls = { typeof(ICVServerControl3), typeof(ICVServerControl4), typeof(ICVServerControl5), typeof(ICVServerControl6),
				typeof(ICVServerControl7), typeof(ICVServerControl8), typeof(ICVServerControl9), typeof(ICVServerControl10) };
			foreach (Type control in controls)
			{
				object[] arguments = { 0, "" };
				control.GetMethod("GetNumberOfIoDevices").Invoke(server, arguments);
				results.Add(string.Format("{0}: {1}, {2}", control.Name, arguments[0], arguments[1]));
			}

			Assert.Equal(Array.ConvertAll(controls, control => control.Name + ": 2, no answer from device 2"), results);
		}

		[Fact]
		public void TheNewestInterfaceReachesTheMethodsInItsBasesSlots()
		{
			ICVServerControl10 server = (ICVServerControl10)NewServer();
			string error = "";

			server.Connect();
			server.GetLogEventsAsync2(DateTime.Today, DateTime.Now, "UTC", 10, false, null, null, ref error);

			Assert.Equal(new[] { "Connect", "GetLogEventsAsync2" }, calls);
		}
	}
}

// Stand-in for the Windows COM runtime's event binding. There, casting a COM object to an
// interface marked [ComEventInterface] makes the runtime create the named event provider for
// that object, send each add and remove of the interface's events to it, and dispose it when
// the object is released. Mono has none of this.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;

namespace CVStandIns
{
	public static class ComEventBinding
	{
		// Per event source, its providers by provider type, as the runtime keeps them on the
		// source's wrapper.
		static readonly List<KeyValuePair<object, Dictionary<Type, IDisposable>>> sources = new List<KeyValuePair<object, Dictionary<Type, IDisposable>>>();

		// At exit the runtime lets go of the sources still held. Mono, at exit, tears down COM
		// wrappers before it runs finalizers, and a provider that unadvises through a torn-down
		// wrapper aborts the runtime, so the providers are disposed first.
		static ComEventBinding()
		{
			AppDomain.CurrentDomain.DomainUnload += (sender, e) => ReleaseAll();
			AppDomain.CurrentDomain.ProcessExit += (sender, e) => ReleaseAll();
		}

		/// <summary>
		/// The source seen through the event interface TEvent (an interface marked
		/// [ComEventInterface]), as a cast of the COM object gives it.
		/// </summary>
		public static TEvent Events<TEvent>(object source) where TEvent : class
		{
			return (TEvent)new EventInterface(typeof(TEvent), source).GetTransparentProxy();
		}

		/// <summary>Lets go of the source: disposes its providers, as releasing its wrapper does.</summary>
		public static void Release(object source)
		{
			Dictionary<Type, IDisposable> providers;
			lock (sources)
			{
				int index = sources.FindIndex(entry => ReferenceEquals(entry.Key, source));
				if (index < 0)
				{
					return;
				}
				providers = sources[index].Value;
				sources.RemoveAt(index);
			}
			foreach (IDisposable provider in providers.Values)
			{
				provider.Dispose();
			}
		}

		static void ReleaseAll()
		{
			object[] held;
			lock (sources)
			{
				held = sources.ConvertAll(entry => entry.Key).ToArray();
			}
			foreach (object source in held)
			{
				Release(source);
			}
		}

		/// <summary>The source's provider for the event interface, created on first use.</summary>
		static object ProviderFor(Type eventInterface, object source)
		{
			Type providerType = ((ComEventInterfaceAttribute)Attribute.GetCustomAttribute(eventInterface, typeof(ComEventInterfaceAttribute))).EventProvider;
			lock (sources)
			{
				int index = sources.FindIndex(entry => ReferenceEquals(entry.Key, source));
				IDisposable provider;
				if (index >= 0 && sources[index].Value.TryGetValue(providerType, out provider))
				{
					return provider;
				}
				provider = (IDisposable)Activator.CreateInstance(providerType, new object[] { source });
				if (index < 0)
				{
					sources.Add(new KeyValuePair<object, Dictionary<Type, IDisposable>>(source, new Dictionary<Type, IDisposable>()));
					index = sources.Count - 1;
				}
				sources[index].Value.Add(providerType, provider);
				return provider;
			}
		}

		/// <summary>Implements the event interface by calling the provider's add_ and remove_ methods.</summary>
		sealed class EventInterface : RealProxy
		{
			readonly Type eventInterface;
			readonly object source;

			public EventInterface(Type eventInterface, object source) : base(eventInterface)
			{
				this.eventInterface = eventInterface;
				this.source = source;
			}

			public override IMessage Invoke(IMessage message)
			{
				IMethodCallMessage call = (IMethodCallMessage)message;
				try
				{
					object provider = ProviderFor(eventInterface, source);
					provider.GetType().GetMethod(call.MethodName).Invoke(provider, call.Args);
					return new ReturnMessage(null, null, 0, call.LogicalCallContext, call);
				}
				catch (TargetInvocationException e)
				{
					return new ReturnMessage(e.InnerException, call);
				}
				catch (Exception e)
				{
					return new ReturnMessage(e, call);
				}
			}
		}
	}
}

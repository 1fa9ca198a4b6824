// Stand-in for the .NET for Android runtime's Java.Lang.Object and Java.Util types: managed peers
// joined to Java objects of the stand-in JVM (Vm) by handle.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Runtime;
using Java.Interop;
using JavaSide;

namespace Java.Lang
{
	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public class Object
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Object", typeof (Object));
		static readonly Dictionary<Assembly, ILookup<string, Type>> registered = new ();

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle != IntPtr.Zero)
				SetHandle (handle, transfer);
		}

		public IntPtr Handle { get; private set; }

		public virtual JniPeerMembers JniPeerMembers => _members;

		protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		protected virtual Type ThresholdType => _members.ManagedPeerType;

		/// <summary>Joins this peer to its Java object; the first peer is the one GetObject returns.</summary>
		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			// The transfer argument is ignored and the handle is kept as given, whereas the .NET
			// for Android runtime takes a global reference and, for TransferLocalRef, deletes the
			// local one.
			Handle = value;
			var o = Vm.Deref (value)!;
			o.Peer ??= this;
		}

		public static T? GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class =>
			GetObject<T> (handle, transfer);

		/// <summary>
		/// The Java object's managed peer; else a new wrapper of the managed type registered for its
		/// Java class, nearest superclass or interface (its Invoker where that type is abstract).
		/// </summary>
		public static T? GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class
		{
			var o = Vm.Deref (handle);
			if (o == null)
				return null;
			if (o.Peer is T peer)
				return peer;
			var type = RegisteredType (o.GetType ());
			if (type == null || !typeof (T).IsAssignableFrom (type))
				type = Concrete (typeof (T));
			var ctor = type.GetConstructor (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, new [] { typeof (IntPtr), typeof (JniHandleOwnership) })
				?? throw new NotSupportedException ($"no (IntPtr, JniHandleOwnership) constructor in {type}");
			return (T) ctor.Invoke (new object [] { handle, transfer });
		}

		static Type? RegisteredType (Type javaClass)
		{
			for (var c = javaClass; c != null && c != typeof (object); c = c.BaseType)
				foreach (var t in new [] { c }.Concat (c.GetInterfaces ().Except (c.BaseType?.GetInterfaces () ?? Type.EmptyTypes))) {
					var name = Vm.JniName (t);
					var found = Registered ().SelectMany (r => r [name.Substring (1, name.Length - 2)]).FirstOrDefault ();
					if (found != null)
						return Concrete (found);
				}
			return null;
		}

		static Type Concrete (Type type) =>
			type.IsAbstract ? type.Assembly.GetType (type.FullName + "Invoker", true)! : type;

		/// <summary>
		/// Managed types are found by scanning loaded assemblies for Register attributes, whereas
		/// the real runtime looks them up in its build-generated type maps.
		/// </summary>
		static IEnumerable<ILookup<string, Type>> Registered ()
		{
			var stubs = typeof (Object).Assembly;
			foreach (var a in AppDomain.CurrentDomain.GetAssemblies ()) {
				if (a != stubs && !a.GetReferencedAssemblies ().Any (r => r.Name == stubs.GetName ().Name))
					continue;
				ILookup<string, Type>? lookup;
				lock (registered)
					if (!registered.TryGetValue (a, out lookup))
						registered [a] = lookup = a.GetTypes ()
							.Where (t => !t.IsGenericTypeDefinition && !t.Name.EndsWith ("Invoker"))
							.Select (t => (t, r: t.GetCustomAttribute<RegisterAttribute> (false)))
							.Where (p => p.r != null)
							.ToLookup (p => p.r!.Name, p => p.t);
				yield return lookup;
			}
		}
	}
}

namespace Java.Util
{
	[Register ("java/util/Observer", DoNotGenerateAcw = true)]
	public interface IObserver
	{
		void Update (Observable observable, Java.Lang.Object data);
	}

	[Register ("java/util/Observable", DoNotGenerateAcw = true)]
	public class Observable : Java.Lang.Object
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/util/Observable", typeof (Observable));

		protected Observable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public override JniPeerMembers JniPeerMembers => _members;

		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		protected override Type ThresholdType => _members.ManagedPeerType;

		[Register ("addObserver", "(Ljava/util/Observer;)V", "")]
		public unsafe void AddObserver (IObserver o)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (o == null ? IntPtr.Zero : ((Java.Lang.Object) o).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("addObserver.(Ljava/util/Observer;)V", this, __args);
		}
	}
}

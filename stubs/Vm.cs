// Stand-in for the JVM behind JNI: a handle table of Java objects, class lookup by JNI name, and
// method lookup by name and JNI signature. Each Java class is a small C# class in namespace
// JavaSide.<java package>; a method's key comes from its name and its parameter and return types.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using Android.Runtime;

namespace JavaSide
{
	public static class Vm
	{
		const BindingFlags Declared = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
		static readonly Dictionary<IntPtr, java.lang.Object> objects = new ();
		static readonly Dictionary<Type, java.lang.Class> classes = new ();
		static long last;

		internal static IntPtr Register (java.lang.Object o)
		{
			lock (objects) {
				var handle = new IntPtr (++last);
				objects [handle] = o;
				return handle;
			}
		}

		/// <summary>The Java object behind a handle; a zero handle is Java's null.</summary>
		public static java.lang.Object? Deref (IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return null;
			lock (objects)
				return objects.TryGetValue (handle, out var o) ? o : throw new ArgumentException ($"JNI DETECTED ERROR: invalid handle {handle}");
		}

		public static IntPtr Ref (java.lang.Object? o) => o == null ? IntPtr.Zero : o.Handle;

		public static Type FindClass (string jniName) =>
			typeof (Vm).Assembly.GetType ("JavaSide." + jniName.Replace ('/', '.')) ?? throw new TypeLoadException ("java.lang.NoClassDefFoundError: " + jniName);

		public static java.lang.Class ClassObject (Type javaClass)
		{
			lock (classes) {
				if (!classes.TryGetValue (javaClass, out var c))
					classes [javaClass] = c = new java.lang.Class (javaClass);
				return c;
			}
		}

		public static string JniName (Type t) => t == typeof (void) ? "V" : t == typeof (double) ? "D" : "L" + t.FullName!.Substring ("JavaSide.".Length).Replace ('.', '/') + ";";

		static string Signature (MethodBase m) =>
			"(" + string.Concat (m.GetParameters ().Select (p => JniName (p.ParameterType))) + ")" + (m is MethodInfo mi ? JniName (mi.ReturnType) : "V");

		/// <summary>The method that a Java class or its superclasses declare under this name and signature, or null.</summary>
		static MethodInfo? Resolve (Type javaClass, string name, string signature)
		{
			for (var t = javaClass; t != null; t = t.BaseType)
				foreach (var m in t.GetMethods (Declared))
					if (m.Name.Substring (m.Name.LastIndexOf ('.') + 1) == name && Signature (m) == signature)
						return m;
			return null;
		}

		internal static MethodInfo Lookup (Type javaClass, string name, string signature) =>
			Resolve (javaClass, name, signature) ?? throw new MissingMethodException ($"java.lang.NoSuchMethodError: no method {name}{signature} in {javaClass.FullName}");

		internal static ConstructorInfo LookupConstructor (Type javaClass, string signature) =>
			javaClass.GetConstructors (Declared).FirstOrDefault (c => Signature (c) == signature)
				?? throw new MissingMethodException ($"java.lang.NoSuchMethodError: no constructor {signature} in {javaClass.FullName}");

		internal static object? Invoke (MethodBase m, object target, object?[] args)
		{
			try {
				return m is ConstructorInfo c ? c.Invoke (target, args) : m.Invoke (target, args);
			} catch (TargetInvocationException e) when (e.InnerException != null) {
				ExceptionDispatchInfo.Throw (e.InnerException);
				throw;
			}
		}

		internal static java.lang.Object NewUninitialized (Type javaClass, Type? managedType)
		{
			var o = (java.lang.Object) RuntimeHelpers.GetUninitializedObject (javaClass);
			o.Handle = Register (o);
			o.ManagedType = managedType;
			return o;
		}

		/// <summary>
		/// A virtual Java call. On an object made for a managed subclass that overrides the member
		/// registered under this name and signature, the call goes through the member's connector to
		/// its n_ method; otherwise the Java class's own implementation runs.
		/// </summary>
		public static java.lang.Object? Call (java.lang.Object self, string name, string signature, params java.lang.Object?[] args)
		{
			var connector = self.ManagedType == null ? null : FindOverride (self.ManagedType, name, signature);
			if (connector == null)
				return (java.lang.Object?) Invoke (Lookup (self.GetType (), name, signature), self, args);
			var native = new object [args.Length + 2];
			native [0] = IntPtr.Zero;
			native [1] = self.Handle;
			for (int i = 0; i < args.Length; i++)
				native [i + 2] = Ref (args [i]);
			try {
				return connector.DynamicInvoke (native) is IntPtr result ? Deref (result) : null;
			} catch (TargetInvocationException e) when (e.InnerException != null) {
				ExceptionDispatchInfo.Throw (e.InnerException);
				throw;
			}
		}

		/// <summary>The same virtual call on handles, as Java code of the app would make it.</summary>
		public static IntPtr Call (IntPtr self, string name, string signature, params IntPtr[] args) =>
			Ref (Call (Deref (self)!, name, signature, args.Select (Deref).ToArray ()));

		static Delegate? FindOverride (Type managedType, string name, string signature)
		{
			const BindingFlags all = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
			var members = new List<MethodInfo> ();
			for (var t = managedType; t != null; t = t.BaseType)
				members.AddRange (t.GetMethods (Declared));
			members.AddRange (managedType.GetInterfaces ().SelectMany (i => i.GetMethods ()));
			foreach (var m in members) {
				var r = m.GetCustomAttribute<RegisterAttribute> (false);
				if (r == null || r.Name != name || r.Signature != signature || string.IsNullOrEmpty (r.Connector))
					continue;
				// An interface member, or an explicit implementation of one, always reaches managed code;
				// a class member only where the subclass overrides it.
				if (!m.DeclaringType!.IsInterface && !m.Name.Contains ('.')) {
					var impl = managedType.GetMethod (m.Name, all, null, m.GetParameters ().Select (p => p.ParameterType).ToArray (), null);
					if (impl == null || impl.DeclaringType == m.DeclaringType)
						return null;
				}
				var parts = r.Connector.Split (':', 2);
				var home = parts.Length > 1 ? Type.GetType (parts [1], true)! : m.DeclaringType;
				var handler = home.GetMethod (parts [0], BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)
					?? throw new MissingMethodException ($"connector {r.Connector} not found");
				return (Delegate) handler.Invoke (null, null)!;
			}
			return null;
		}

		/// <summary>What an app's Java side hands the binding: a map, and a layer of features over it.</summary>
		public static IntPtr NewMap () => new com.google.android.gms.maps.GoogleMap ().Handle;

		public static IntPtr NewLayer (IntPtr map, params IntPtr[] features) =>
			new com.google.maps.android.data.geojson.GeoJsonLayer ((com.google.android.gms.maps.GoogleMap) Deref (map)!,
				new java.util.ArrayList (features.Select (Deref))).Handle;
	}
}

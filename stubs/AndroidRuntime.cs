// Stand-in for the .NET for Android runtime's Android.Runtime surface that generated bindings use:
// [Register], handle ownership, JNIEnv string and reference helpers, and the Java collection
// wrappers, all over the stand-in JVM (Vm).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using JavaSide;

namespace Android.Runtime
{
	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Property)]
	public sealed class RegisterAttribute : Attribute
	{
		public RegisterAttribute (string name) { Name = name; }

		public RegisterAttribute (string name, string signature, string connector) : this (name)
		{
			Signature = signature;
			Connector = connector;
		}

		public string Name { get; }

		public string? Signature { get; }

		public string? Connector { get; }

		public bool DoNotGenerateAcw { get; set; }
	}

	/// <summary>One handle per Java object is kept here, so ownership changes nothing.</summary>
	public enum JniHandleOwnership
	{
		DoNotTransfer,
		TransferLocalRef,
	}

	public static class JNIEnv
	{
		public static IntPtr NewString (string? text) => text == null ? IntPtr.Zero : new JavaSide.java.lang.String (text).Handle;

		public static string? GetString (IntPtr handle, JniHandleOwnership transfer) => ((JavaSide.java.lang.String?) Vm.Deref (handle))?.value;

		public static IntPtr ToLocalJniHandle (Java.Lang.Object? value) => value == null ? IntPtr.Zero : value.Handle;

		/// <summary>
		/// Does nothing in this stub, while the runtime's DeleteLocalRef frees the JNI local
		/// reference.
		/// </summary>
		public static void DeleteLocalRef (IntPtr handle) { }
	}

	public static class JNINativeWrapper
	{
		/// <summary>
		/// The delegate is returned unwrapped here, while the runtime wraps it so that a managed
		/// exception is passed on to the Java caller rather than crossing JNI.
		/// </summary>
		public static Delegate CreateDelegate (Delegate dlg) => dlg;
	}

	[Register ("java/util/ArrayList", DoNotGenerateAcw = true)]
	public class JavaList : Java.Lang.Object, IEnumerable
	{
		protected JavaList (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		protected List<JavaSide.java.lang.Object?> Items => ((JavaSide.java.util.ArrayList) Vm.Deref (Handle)!).items;

		public int Count => Items.Count;

		public object? this [int index] => GetObject<Java.Lang.Object> (Vm.Ref (Items [index]), JniHandleOwnership.DoNotTransfer);

		IEnumerator IEnumerable.GetEnumerator () => Items.Select (i => GetObject<Java.Lang.Object> (Vm.Ref (i), JniHandleOwnership.DoNotTransfer)).GetEnumerator ();
	}

	/// <summary>A live managed view of a Java java.util.ArrayList.</summary>
	[Register ("java/util/ArrayList", DoNotGenerateAcw = true)]
	public class JavaList<T> : JavaList, IList<T> where T : class
	{
		protected JavaList (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		static T? FromJava (JavaSide.java.lang.Object? o) => GetObject<T> (Vm.Ref (o), JniHandleOwnership.DoNotTransfer);

		static JavaSide.java.lang.Object? ToJava (T? item) => Vm.Deref (item == null ? IntPtr.Zero : ((Java.Lang.Object) (object) item).Handle);

		public static IntPtr ToLocalJniHandle (IList<T>? items) =>
			items == null ? IntPtr.Zero : items is JavaList list ? list.Handle : new JavaSide.java.util.ArrayList (items.Select (ToJava)).Handle;

		public static JavaList<T>? FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => GetObject<JavaList<T>> (handle, transfer);

		public new T this [int index] {
			get => FromJava (Items [index])!;
			set => Items [index] = ToJava (value);
		}

		public bool IsReadOnly => false;

		public void Add (T item) => Items.Add (ToJava (item));

		public void Insert (int index, T item) => Items.Insert (index, ToJava (item));

		public int IndexOf (T item) => Items.IndexOf (ToJava (item));

		public bool Contains (T item) => IndexOf (item) >= 0;

		public bool Remove (T item) => Items.Remove (ToJava (item));

		public void RemoveAt (int index) => Items.RemoveAt (index);

		public void Clear () => Items.Clear ();

		public void CopyTo (T[] array, int arrayIndex) => this.ToList ().CopyTo (array, arrayIndex);

		public IEnumerator<T> GetEnumerator () => Items.Select (i => FromJava (i)!).GetEnumerator ();

		IEnumerator IEnumerable.GetEnumerator () => GetEnumerator ();
	}

	[Register ("java/util/HashMap", DoNotGenerateAcw = true)]
	public class JavaDictionary<K, V> : Java.Lang.Object
	{
		protected JavaDictionary (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public static IntPtr ToLocalJniHandle (IDictionary<K, V>? dictionary)
		{
			if (dictionary == null)
				return IntPtr.Zero;
			var map = new JavaSide.java.util.HashMap ();
			foreach (var entry in dictionary)
				map.put (ToJava (entry.Key)!, ToJava (entry.Value));
			return map.Handle;
		}

		static JavaSide.java.lang.Object? ToJava (object? value) =>
			value is string s ? new JavaSide.java.lang.String (s) : Vm.Deref ((value as Java.Lang.Object)?.Handle ?? IntPtr.Zero);
	}
}

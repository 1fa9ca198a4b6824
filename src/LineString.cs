/*
 * Wraps the Java LineString class so managed code can build a line from a list of LatLng points
 * and read back its points and type string. Getters call into Java through the static peer-member
 * table, which resolves methods by name and signature. The n_ callbacks run the other way, letting
 * Java reach managed overrides of the same getters, and the handler methods named in the Register
 * attributes create and cache them. Construction converts the managed list to a temporary Java
 * list and releases it afterwards.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
using Android.Gms.Maps.Model;

namespace Android.Gms.Maps.Utils.Data
{
	[global::Android.Runtime.Register ("com/google/maps/android/data/LineString", DoNotGenerateAcw=true)]
	public class LineString : global::Java.Lang.Object, IGeometry {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/maps/android/data/LineString", typeof (LineString));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer decides whether this object takes ownership
		/// of that reference.
		/// </summary>
		protected LineString (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		static Delegate cb_getGeometryObject;
#pragma warning disable 0169
		/// <summary>
		/// Builds the JNI callback once and caches it in the static field, so later lookups reuse
		/// the same delegate.
		/// </summary>
		static Delegate GetGetGeometryObjectHandler ()
		{
			if (cb_getGeometryObject == null)
				cb_getGeometryObject = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGeometryObject);
			return cb_getGeometryObject;
		}

		static IntPtr n_GetGeometryObject (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the Java caller still owns native__this; the returned list is
			// then turned into a fresh local reference for Java.
			global::Android.Gms.Maps.Utils.Data.LineString __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Data.LineString> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GeometryObject);
		}
#pragma warning restore 0169

		static Delegate cb_getGeometryType;
#pragma warning disable 0169
		static Delegate GetGetGeometryTypeHandler ()
		{
			if (cb_getGeometryType == null)
				cb_getGeometryType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGeometryType);
			return cb_getGeometryType;
		}

		static IntPtr n_GetGeometryType (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Gms.Maps.Utils.Data.LineString __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Data.LineString> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GeometryType);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register (".ctor", "(Ljava/util/List;)V", "")]
		public unsafe LineString (global::System.Collections.Generic.IList<global::Android.Gms.Maps.Model.LatLng>? coordinates) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object is already attached, so no second one is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_coordinates = global::Android.Runtime.JavaList<global::Android.Gms.Maps.Model.LatLng>.ToLocalJniHandle (coordinates);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_coordinates);
				// The Java class comes from GetType(), so subclasses get their own Java type;
				// SetHandle attaches the new reference before FinishCreateInstance runs the
				// constructor with the same arguments.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/List;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/List;)V", this, __args);
			} finally {
				// Runs even if construction throws: frees the temporary Java list, and KeepAlive
				// holds the managed list until the call is done.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_coordinates);
				global::System.GC.KeepAlive (coordinates);
			}
		}

		/// <summary>
		/// The interface asks for a plain Java object; this forwards to the typed list property
		/// below.
		/// </summary>
		global::Java.Lang.Object global::Android.Gms.Maps.Utils.Data.IGeometry.GeometryObject
		{
			[Register ("getGeometryObject", "()Ljava/lang/Object;", "GetGetGeometryObjectHandler:Android.Gms.Maps.Utils.Data.IGeometryInvoker, MapUtilBinding")]
			get {
				return GeometryObject;
			}
		}

		public virtual unsafe global::Android.Runtime.JavaList<global::Android.Gms.Maps.Model.LatLng> GeometryObject {
			[Register ("getGeometryObject", "()Ljava/util/List;", "GetGetGeometryObjectHandler")]
			get {
				const string __id = "getGeometryObject.()Ljava/util/List;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef hands the returned local reference to the wrapper, so it is
					// not released separately.
					return global::Java.Lang.Object.GetObject<global::Android.Runtime.JavaList<global::Android.Gms.Maps.Model.LatLng>> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		public virtual unsafe string? GeometryType {
			[Register ("getGeometryType", "()Ljava/lang/String;", "GetGetGeometryTypeHandler")]
			get {
				const string __id = "getGeometryType.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
	}
}

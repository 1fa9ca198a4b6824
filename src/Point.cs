/*
 * Wraps the Java Point class, a single-location geometry created from one LatLng, and reads back
 * its location and type string. Unlike the list-based geometries, the argument is already a Java
 * peer, so construction passes its handle directly with no temporary reference to free. Getters
 * call Java through the static peer-member table, and the n_ callbacks with their cached delegates
 * let Java reach managed overrides.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Android.Gms.Maps.Model;

namespace Android.Gms.Maps.Utils.Data
{
	[global::Android.Runtime.Register ("com/google/maps/android/data/Point", DoNotGenerateAcw=true)]
	public class Point : global::Java.Lang.Object, IGeometry {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/maps/android/data/Point", typeof (Point));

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

		protected Point (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		static Delegate cb_getGeometryObject;
#pragma warning disable 0169
		/// <summary>
		/// Created on first request and stored, so every later request returns the same delegate.
		/// </summary>
		static Delegate GetGetGeometryObjectHandler ()
		{
			if (cb_getGeometryObject == null)
				cb_getGeometryObject = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGeometryObject);
			return cb_getGeometryObject;
		}

		static IntPtr n_GetGeometryObject (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Gms.Maps.Utils.Data.Point __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Data.Point> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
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
			global::Android.Gms.Maps.Utils.Data.Point __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Data.Point> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString gives Java a new local string reference built from the managed value.
			return JNIEnv.NewString (__this.GeometryType);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register (".ctor", "(Lcom/google/android/gms/maps/model/LatLng;)V", "")]
		public unsafe Point (global::Android.Gms.Maps.Model.LatLng coordinates) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Nothing more is created when a Java peer is already attached to this object.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null LatLng is passed as a zero handle, which Java sees as null.
			__args [0] = new JniArgumentValue (coordinates == null ? IntPtr.Zero : coordinates.Handle);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/google/android/gms/maps/model/LatLng;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lcom/google/android/gms/maps/model/LatLng;)V", this, __args);
			// Keeps the LatLng wrapper alive until the Java constructor has finished using its
			// handle; no finally is needed since nothing here was allocated.
			global::System.GC.KeepAlive (coordinates);
		}

		public virtual unsafe Java.Lang.Object GeometryObject {
			// Java declares a LatLng return type and the id string must repeat that exact
			// signature, while the property exposes the value only as a Java object.
			[Register ("getGeometryObject", "()Lcom/google/android/gms/maps/model/LatLng;", "GetGetGeometryObjectHandler")]
			get {
				const string __id = "getGeometryObject.()Lcom/google/android/gms/maps/model/LatLng;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// GetObject takes ownership of the returned local reference; callers needing a
					// LatLng must cast.
					return global::Java.Lang.Object.GetObject<Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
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
					// Converts the Java string and releases its local reference.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
	}
}

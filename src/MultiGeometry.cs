/*
 * Wraps the Java MultiGeometry class, a geometry built from a list of other geometries, and
 * exposes its contents plus a type string that can be both read and changed. Calls from managed
 * code go through the static peer-member table by Java name and signature. The n_ callbacks run
 * the other way, letting Java reach managed overrides of the getters and the setter. Each callback
 * delegate is created lazily by its handler method and kept in a static field.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Android.Gms.Maps.Utils.Data
{
	[global::Android.Runtime.Register ("com/google/maps/android/data/MultiGeometry", DoNotGenerateAcw=true)]
	public class MultiGeometry : global::Java.Lang.Object, IGeometry {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/maps/android/data/MultiGeometry", typeof (MultiGeometry));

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

		protected MultiGeometry (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		static Delegate cb_getGeometryObject;
#pragma warning disable 0169
		static Delegate GetGetGeometryObjectHandler ()
		{
			if (cb_getGeometryObject == null)
				cb_getGeometryObject = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGeometryObject);
			return cb_getGeometryObject;
		}

		static IntPtr n_GetGeometryObject (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Gms.Maps.Utils.Data.MultiGeometry __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Data.MultiGeometry> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java receives a new local reference to whatever GeometryObject returns.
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
			global::Android.Gms.Maps.Utils.Data.MultiGeometry __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Data.MultiGeometry> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GeometryType);
		}
#pragma warning restore 0169

		static Delegate cb_setGeometryType_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Same caching as the getters; the Action shape matches a Java method returning void with
		/// one object argument.
		/// </summary>
		static Delegate GetSetGeometryType_Ljava_lang_String_Handler ()
		{
			if (cb_setGeometryType_Ljava_lang_String_ == null)
				cb_setGeometryType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetGeometryType_Ljava_lang_String_);
			return cb_setGeometryType_Ljava_lang_String_;
		}

		static void n_SetGeometryType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_type)
		{
			global::Android.Gms.Maps.Utils.Data.MultiGeometry __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Data.MultiGeometry> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer here too, since the Java caller owns the argument reference; the
			// converted value then goes through the managed setter, so an override sees it.
			string? type = JNIEnv.GetString (native_type, JniHandleOwnership.DoNotTransfer);
			__this.GeometryType = type;
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register (".ctor", "(Ljava/util/List;)V", "")]
		public unsafe MultiGeometry (global::System.Collections.Generic.IList<global::Android.Gms.Maps.Utils.Data.IGeometry>? geometries) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java peer is already attached, leaving that object as it is.
			if (Handle != IntPtr.Zero)
				return;

			// Each IGeometry in the list is marshalled into a temporary Java list; the finally
			// block deletes it and keeps the managed list alive until the Java constructor has
			// used it.
			IntPtr native_geometries = global::Android.Runtime.JavaList<global::Android.Gms.Maps.Utils.Data.IGeometry>.ToLocalJniHandle (geometries);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_geometries);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/List;)V", GetType (), __args);
				// Binding the handle between start and finish attaches this peer before the Java
				// constructor runs.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/List;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_geometries);
				global::System.GC.KeepAlive (geometries);
			}
		}

		public virtual unsafe global::Java.Lang.Object GeometryObject {
			[Register ("getGeometryObject", "()Ljava/lang/Object;", "GetGetGeometryObjectHandler")]
			get {
				const string __id = "getGeometryObject.()Ljava/lang/Object;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The result is typed only as a Java object, so callers cast it to whatever
					// concrete type they expect.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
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
					// GetString converts the Java string and releases its local reference in one
					// step.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setGeometryType", "(Ljava/lang/String;)V", "GetSetGeometryType_Ljava_lang_String_Handler")]
			set {
				// NewString makes a local reference that the finally block deletes even if the
				// Java call throws.
				IntPtr native_type = JNIEnv.NewString (value);
				const string __id = "setGeometryType.(Ljava/lang/String;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_type);
					// Virtual dispatch, so a Java subclass's setGeometryType runs instead of the
					// base one.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_type);
				}
			}
		}
	}
}

/*
 * Binds the Java Geometry interface, whose single member returns the geometry's coordinates or
 * parts as a plain Java object. Calls go both ways. IGeometryInvoker wraps any Java object that
 * implements Geometry and forwards GeometryObject to the Java method. When Java calls
 * getGeometryObject on a managed implementation, the handler named in the connector supplies
 * n_GetGeometryObject, which finds the managed peer and returns its value as a local JNI handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Gms.Maps.Utils.Data
{
	[global::Android.Runtime.Register ("com/google/maps/android/data/Geometry", "", "Android.Gms.Maps.Utils.Data.IGeometryInvoker")]
	public partial interface IGeometry {
		global::Java.Lang.Object GeometryObject {
			// The connector names the handler method, the invoker type and the assembly that the
			// runtime uses to build the Java-to-managed callback.
			[Register ("getGeometryObject", "()Ljava/lang/Object;", "GetGetGeometryObjectHandler:Android.Gms.Maps.Utils.Data.IGeometryInvoker, MapUtilBinding")]
			get;
		}
	}

	[global::Android.Runtime.Register ("com/google/maps/android/data/Geometry", DoNotGenerateAcw=true)]
	internal partial class IGeometryInvoker : global::Java.Lang.Object, IGeometry {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/maps/android/data/Geometry", typeof (IGeometryInvoker));

		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public IGeometryInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		static Delegate cb_getGeometryObject;
#pragma warning disable 0169
		static Delegate GetGetGeometryObjectHandler ()
		{
			// The delegate is built on first request and then reused for every later registration.
			if (cb_getGeometryObject == null)
				cb_getGeometryObject = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGeometryObject);
			return cb_getGeometryObject;
		}

		static IntPtr n_GetGeometryObject (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the Java caller still owns the reference to its own object.
			global::Android.Gms.Maps.Utils.Data.IGeometry __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Data.IGeometry> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A null geometry object gives a zero handle, and any other value is returned as a
			// local reference that the Java caller takes over.
			return JNIEnv.ToLocalJniHandle (__this.GeometryObject);
		}
#pragma warning restore 0169

		public unsafe global::Java.Lang.Object GeometryObject {
			get {
				const string __id = "getGeometryObject.()Ljava/lang/Object;";
				// The call is made as an abstract method, since the invoker has no Java
				// implementation of its own to fall back on.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}

/*
 * Wraps a Java GeoJSON geometry collection. The constructor passes a managed list of geometries to
 * a new Java object, and the Geometries and Type getters read their values back through Java.
 * Method keys resolve through the shared _members table. Each getter also has a cached delegate
 * and an n_ method, so Java calls reach managed overrides.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Android.Gms.Maps.Utils.Data.GeoJson
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.google.maps.android.data.geojson']/class[@name='GeoJsonGeometryCollection']"
    [global::Android.Runtime.Register("com/google/maps/android/data/geojson/GeoJsonGeometryCollection", DoNotGenerateAcw = true)]
    public class GeoJsonGeometryCollection : MultiGeometry
    {
        /// <summary>
        /// Binds this type to the Java class by JNI name and is shared by all instances. It is
        /// separate from the MultiGeometry table so that lookups resolve against this class.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/google/maps/android/data/geojson/GeoJsonGeometryCollection", typeof(GeoJsonGeometryCollection));

        /// <summary>
        /// Handle of the Java class. The new modifier hides the base class_ref.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        /// <summary>
        /// The Java class and managed type the runtime compares against to detect a managed
        /// subclass instance.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Wraps an existing Java object. The transfer value decides who owns the reference.
        /// </summary>
        protected GeoJsonGeometryCollection(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.maps.android.data.geojson']/class[@name='GeoJsonGeometryCollection']/constructor[@name='GeoJsonGeometryCollection' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.google.maps.android.data.Geometry&gt;']]"
        [Register(".ctor", "(Ljava/util/List;)V", "")]
        public unsafe GeoJsonGeometryCollection(global::System.Collections.Generic.IList<IGeometry> geometries) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle is already set when the object is activated from Java, so no second Java
            // object is made.
            if (Handle != IntPtr.Zero)
                return;

            // Converts the managed list into a Java list local reference. It is freed in finally.
            IntPtr native_geometries = global::Android.Runtime.JavaList<IGeometry>.ToLocalJniHandle (geometries);
            try {
                const string __id = "(Ljava/util/List;)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_geometries);
                // Creates the Java object for the runtime type of this. The handle is attached
                // before FinishCreateInstance completes construction.
                var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
            } finally {
                // Frees the temporary list reference even if construction throws, and keeps the
                // managed list alive until then.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_geometries);
                global::System.GC.KeepAlive (geometries);
            }
        }

        static Delegate cb_getGeometries;
#pragma warning disable 0169
        static Delegate GetGetGeometriesHandler()
        {
            if (cb_getGeometries == null)
                cb_getGeometries = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetGeometries);
            return cb_getGeometries;
        }

        /// <summary>
        /// Java-to-managed path for getGeometries. It converts the managed property's list into a
        /// new Java list reference for the caller.
        /// </summary>
        static IntPtr n_GetGeometries(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Data.GeoJson.GeoJsonGeometryCollection>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return global::Android.Runtime.JavaList<IGeometry>.ToLocalJniHandle( __this.Geometries);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.data.geojson']/class[@name='GeoJsonGeometryCollection']/method[@name='getGeometries' and count(parameter)=0]"
        public virtual unsafe global::System.Collections.Generic.IList<IGeometry> Geometries
        {
            [Register("getGeometries", "()Ljava/util/List;", "GetGetGeometriesHandler")]
            get
            {
                const string __id = "getGeometries.()Ljava/util/List;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // The returned Java list is wrapped as a managed IList, and the wrapper takes over
                // the local reference.
                return global::Android.Runtime.JavaList<IGeometry>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_getType;
#pragma warning disable 0169
        static Delegate GetGetTypeHandler()
        {
            if (cb_getType == null)
                cb_getType = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetType);
            return cb_getType;
        }

        /// <summary>
        /// Java-to-managed path for getType. The managed string is turned into a new Java string
        /// reference.
        /// </summary>
        static IntPtr n_GetType(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Data.GeoJson.GeoJsonGeometryCollection>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString( __this.Type);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.data.geojson']/class[@name='GeoJsonGeometryCollection']/method[@name='getType' and count(parameter)=0]"
        public virtual unsafe string Type
        {
            [Register("getType", "()Ljava/lang/String;", "GetGetTypeHandler")]
            get
            {
                const string __id = "getType.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // Converts the returned Java string and releases its reference. A null Java result
                // gives null.
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

    }
}

/*
 * Wraps a Java GeoJSON feature object so managed code can do several things with it: read its
 * bounding box and its marker, polyline and polygon options; read and replace its point, line and
 * polygon styles; change its geometry and properties; and pass it observer updates. Each managed
 * call looks up a Java method by a name-plus-signature key in the shared _members table, turns its
 * arguments into JNI handles, invokes the method and wraps any returned reference. The overridable
 * members also work in the other direction. Java reaches each static n_ method through its cached
 * delegate, the method finds the managed wrapper and calls the managed member, so a managed
 * subclass override runs when Java calls it. Local references made for arguments are deleted after
 * each call, and the wrappers passed in are kept alive until the call returns.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Android.Gms.Maps.Utils.Data.GeoJson
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.google.maps.android.data.geojson']/class[@name='GeoJsonFeature']"
    [global::Android.Runtime.Register("com/google/maps/android/data/geojson/GeoJsonFeature", DoNotGenerateAcw = true)]
    public class GeoJsonFeature : Feature, global::Java.Util.IObserver
    {
        /// <summary>
        /// Binds this type to the Java class by its JNI name and is shared by all instances. Every
        /// method key in this class is resolved through this table.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/google/maps/android/data/geojson/GeoJsonFeature", typeof(GeoJsonFeature));

        /// <summary>
        /// Handle of the Java class itself, not of an instance. The new modifier hides the base
        /// class_ref, so code in this type gets the GeoJsonFeature class and not the Feature class.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Hands the runtime this class's member table, so inherited invocation helpers resolve
        /// methods against GeoJsonFeature rather than the base Feature class.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        /// <summary>
        /// The Java class the runtime compares against when it decides whether this object is an
        /// instance of a managed subclass.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// The managed counterpart of ThresholdClass. An object whose runtime type differs from it
        /// is treated as a managed subclass instance.
        /// </summary>
        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Lets the runtime wrap a Java object that already exists. The transfer value decides
        /// whether this wrapper takes over the given reference or leaves it with the caller.
        /// </summary>
        protected GeoJsonFeature(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Delegate for Java-to-managed calls of getBoundingBox. It stays null until the handler
        /// below is first asked for it, and is reused after that.
        /// </summary>
        static Delegate cb_getBoundingBox;
#pragma warning disable 0169
        /// <summary>
        /// The Register attribute on the BoundingBox getter names this method, which is how the
        /// runtime finds the delegate to register for the Java method.
        /// </summary>
        static Delegate GetGetBoundingBoxHandler()
        {
            if (cb_getBoundingBox == null)
                cb_getBoundingBox = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetBoundingBox);
            return cb_getBoundingBox;
        }

        /// <summary>
        /// Runs when Java calls getBoundingBox on an object whose managed type overrides
        /// BoundingBox. DoNotTransfer leaves the incoming reference owned by Java, and the result
        /// goes back as a new local reference that Java then owns.
        /// </summary>
        static IntPtr n_GetBoundingBox(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Data.GeoJson.GeoJsonFeature>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle( __this.BoundingBox);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.data.geojson']/class[@name='GeoJsonFeature']/method[@name='getBoundingBox' and count(parameter)=0]"
        public virtual unsafe global::Android.Gms.Maps.Model.LatLngBounds BoundingBox
        {
            // The third argument names the handler above, tying the Java getter to
            // n_GetBoundingBox.
            [Register("getBoundingBox", "()Lcom/google/android/gms/maps/model/LatLngBounds;", "GetGetBoundingBoxHandler")]
            get
            {
                // Key is the Java method name, a dot, then its JNI signature: no parameters,
                // returns LatLngBounds.
                const string __id = "getBoundingBox.()Lcom/google/android/gms/maps/model/LatLngBounds;";
                // No argument buffer is passed because the Java method takes no parameters.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // TransferLocalRef makes the wrapper own the returned local reference and release
                // it. A null Java result comes back as null.
                return global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Model.LatLngBounds>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Cached delegate for Java calls of getLineStringStyle, built on first request.
        /// </summary>
        static Delegate cb_getLineStringStyle;
#pragma warning disable 0169
        static Delegate GetGetLineStringStyleHandler()
        {
            if (cb_getLineStringStyle == null)
                cb_getLineStringStyle = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetLineStringStyle);
            return cb_getLineStringStyle;
        }

        /// <summary>
        /// Java-to-managed path for getLineStringStyle. It reads the managed property so that an
        /// override is used, then returns a fresh local reference.
        /// </summary>
        static IntPtr n_GetLineStringStyle(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Data.GeoJson.GeoJsonFeature>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle( __this.LineStringStyle);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached delegate for Java calls of setLineStringStyle. It is separate from the getter's
        /// delegate because the signatures differ: the setter takes one object and returns nothing.
        /// </summary>
        static Delegate cb_setLineStringStyle_Lcom_google_maps_android_data_geojson_GeoJsonLineStringStyle_;
#pragma warning disable 0169
        static Delegate GetSetLineStringStyle_Lcom_google_maps_android_data_geojson_GeoJsonLineStringStyle_Handler()
        {
            if (cb_setLineStringStyle_Lcom_google_maps_android_data_geojson_GeoJsonLineStringStyle_ == null)
                cb_setLineStringStyle_Lcom_google_maps_android_data_geojson_GeoJsonLineStringStyle_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetLineStringStyle_Lcom_google_maps_android_data_geojson_GeoJsonLineStringStyle_);
            return cb_setLineStringStyle_Lcom_google_maps_android_data_geojson_GeoJsonLineStringStyle_;
        }

        /// <summary>
        /// Both the feature and the incoming style are looked up without taking their references,
        /// since Java still owns them. The style is then assigned through the managed setter so
        /// that an override receives it.
        /// </summary>
        static void n_SetLineStringStyle_Lcom_google_maps_android_data_geojson_GeoJsonLineStringStyle_(IntPtr jnienv, IntPtr native__this, IntPtr native_lineStringStyle)
        {
            global::Android.Gms.Maps.Utils.Data.GeoJson.GeoJsonFeature __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Data.GeoJson.GeoJsonFeature>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.Gms.Maps.Utils.Data.GeoJson.GeoJsonLineStringStyle lineStringStyle = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Data.GeoJson.GeoJsonLineStringStyle>(native_lineStringStyle, JniHandleOwnership.DoNotTransfer);
            __this.LineStringStyle = lineStringStyle;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.data.geojson']/class[@name='GeoJsonFeature']/method[@name='getLineStringStyle' and count(parameter)=0]"
        public virtual unsafe global::Android.Gms.Maps.Utils.Data.GeoJson.GeoJsonLineStringStyle LineStringStyle
        {
            [Register("getLineStringStyle", "()Lcom/google/maps/android/data/geojson/GeoJsonLineStringStyle;", "GetGetLineStringStyleHandler")]
            get
            {
                // Signature: no parameters, returns GeoJsonLineStringStyle.
                const string __id = "getLineStringStyle.()Lcom/google/maps/android/data/geojson/GeoJsonLineStringStyle;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Data.GeoJson.GeoJsonLineStringStyle>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            // Links the Java setter to the handler that builds the setter delegate above.
            [Register("setLineStringStyle", "(Lcom/google/maps/android/data/geojson/GeoJsonLineStringStyle;)V", "GetSetLineStringStyle_Lcom_google_maps_android_data_geojson_GeoJsonLineStringStyle_Handler")]
            set
            {
                const string __id = "setLineStringStyle.(Lcom/google/maps/android/data/geojson/GeoJsonLineStringStyle;)V";
                // Room for the single argument, allocated on the stack for this call only.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // A null style is sent as IntPtr.Zero, which Java receives as null.
                __args[0] = new JniArgumentValue((value == null) ? IntPtr.Zero : value.Handle);
                // A virtual call, so a Java subclass override of setLineStringStyle runs.
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                // Keeps the style wrapper, and so its Java reference, alive until the Java call
                // has returned. Without it the wrapper could be collected while only its raw
                // handle is in use.
                global::System.GC.KeepAlive(value);
            }
        }

        /// <summary>
        /// Cached delegate for Java calls of getMarkerOptions. There is no setter, so there is only
        /// this one.
        /// </summary>
        static Delegate cb_getMarkerOptions;
#pragma warning disable 0169
        static Delegate GetGetMarkerOptionsHandler()
        {
            if (cb_getMarkerOptions == null)
                cb_getMarkerOptions = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetMarkerOptions);
            return cb_getMarkerOptions;
        }

        /// <summary>
        /// Java-to-managed path for getMarkerOptions. It reads the managed MarkerOptions so that an
        /// override supplies the value.
        /// </summary>
        static IntPtr n_GetMarkerOptions(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Data.GeoJson.GeoJsonFeature>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle( __this.MarkerOptions);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.data.geojson']/class[@name='GeoJsonFeature']/method[@name='getMarkerOptions' and count(parameter)=0]"
        public virtual unsafe global::Android.Gms.Maps.Model.MarkerOptions MarkerOptions
        {
            [Register("getMarkerOptions", "()Lcom/google/android/gms/maps/model/MarkerOptions;", "GetGetMarkerOptionsHandler")]
            get
            {
                // Signature: no parameters, returns MarkerOptions.
                const string __id = "getMarkerOptions.()Lcom/google/android/gms/maps/model/MarkerOptions;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // The wrapper owns the returned local reference. A null result gives null.
                return global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Model.MarkerOptions>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Cached delegate for Java calls of getPointStyle.
        /// </summary>
        static Delegate cb_getPointStyle;
#pragma warning disable 0169
        static Delegate GetGetPointStyleHandler()
        {
            if (cb_getPointStyle == null)
                cb_getPointStyle = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetPointStyle);
            return cb_getPointStyle;
        }

        /// <summary>
        /// Java-to-managed path for getPointStyle. It returns a new local reference to the managed
        /// property's value.
        /// </summary>
        static IntPtr n_GetPointStyle(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Data.GeoJson.GeoJsonFeature>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle( __this.PointStyle);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached delegate for Java calls of setPointStyle.
        /// </summary>
        static Delegate cb_setPointStyle_Lcom_google_maps_android_data_geojson_GeoJsonPointStyle_;
#pragma warning disable 0169
        static Delegate GetSetPointStyle_Lcom_google_maps_android_data_geojson_GeoJsonPointStyle_Handler()
        {
            if (cb_setPointStyle_Lcom_google_maps_android_data_geojson_GeoJsonPointStyle_ == null)
                cb_setPointStyle_Lcom_google_maps_android_data_geojson_GeoJsonPointStyle_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetPointStyle_Lcom_google_maps_android_data_geojson_GeoJsonPointStyle_);
            return cb_setPointStyle_Lcom_google_maps_android_data_geojson_GeoJsonPointStyle_;
        }

        /// <summary>
        /// Java-to-managed path for setPointStyle. It looks up both wrappers without taking the
        /// references, then assigns through the managed setter.
        /// </summary>
        static void n_SetPointStyle_Lcom_google_maps_android_data_geojson_GeoJsonPointStyle_(IntPtr jnienv, IntPtr native__this, IntPtr native_pointStyle)
        {
            global::Android.Gms.Maps.Utils.Data.GeoJson.GeoJsonFeature __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Data.GeoJson.GeoJsonFeature>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.Gms.Maps.Utils.Data.GeoJson.GeoJsonPointStyle pointStyle = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Data.GeoJson.GeoJsonPointStyle>(native_pointStyle, JniHandleOwnership.DoNotTransfer);
            __this.PointStyle = pointStyle;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.data.geojson']/class[@name='GeoJsonFeature']/method[@name='getPointStyle' and count(parameter)=0]"
        public virtual unsafe global::Android.Gms.Maps.Utils.Data.GeoJson.GeoJsonPointStyle PointStyle
        {
            [Register("getPointStyle", "()Lcom/google/maps/android/data/geojson/GeoJsonPointStyle;", "GetGetPointStyleHandler")]
            get
            {
                // Signature: no parameters, returns GeoJsonPointStyle.
                const string __id = "getPointStyle.()Lcom/google/maps/android/data/geojson/GeoJsonPointStyle;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Data.GeoJson.GeoJsonPointStyle>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            // Connects setPointStyle to the handler that builds the delegate declared above.
            [Register("setPointStyle", "(Lcom/google/maps/android/data/geojson/GeoJsonPointStyle;)V", "GetSetPointStyle_Lcom_google_maps_android_data_geojson_GeoJsonPointStyle_Handler")]
            set
            {
                const string __id = "setPointStyle.(Lcom/google/maps/android/data/geojson/GeoJsonPointStyle;)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // A null point style is passed to Java as null.
                __args[0] = new JniArgumentValue((value == null) ? IntPtr.Zero : value.Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                // Keeps the style wrapper reachable until Java has finished with its handle.
                global::System.GC.KeepAlive(value);
            }
        }

        /// <summary>
        /// Cached delegate for Java calls of getPolygonOptions.
        /// </summary>
        static Delegate cb_getPolygonOptions;
#pragma warning disable 0169
        static Delegate GetGetPolygonOptionsHandler()
        {
            if (cb_getPolygonOptions == null)
                cb_getPolygonOptions = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetPolygonOptions);
            return cb_getPolygonOptions;
        }

        /// <summary>
        /// Java-to-managed path for getPolygonOptions. It reads the managed property so that an
        /// override supplies the result.
        /// </summary>
        static IntPtr n_GetPolygonOptions(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Data.GeoJson.GeoJsonFeature>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle( __this.PolygonOptions);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.data.geojson']/class[@name='GeoJsonFeature']/method[@name='getPolygonOptions' and count(parameter)=0]"
        public virtual unsafe global::Android.Gms.Maps.Model.PolygonOptions PolygonOptions
        {
            [Register("getPolygonOptions", "()Lcom/google/android/gms/maps/model/PolygonOptions;", "GetGetPolygonOptionsHandler")]
            get
            {
                // Signature: no parameters, returns PolygonOptions.
                const string __id = "getPolygonOptions.()Lcom/google/android/gms/maps/model/PolygonOptions;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // The wrapper takes over the returned local reference.
                return global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Model.PolygonOptions>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Cached delegate for Java calls of getPolygonStyle.
        /// </summary>
        static Delegate cb_getPolygonStyle;
#pragma warning disable 0169
        static Delegate GetGetPolygonStyleHandler()
        {
            if (cb_getPolygonStyle == null)
                cb_getPolygonStyle = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetPolygonStyle);
            return cb_getPolygonStyle;
        }

        /// <summary>
        /// Java-to-managed path for getPolygonStyle. It hands Java a new local reference to the
        /// managed value.
        /// </summary>
        static IntPtr n_GetPolygonStyle(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Data.GeoJson.GeoJsonFeature>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle( __this.PolygonStyle);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached delegate for Java calls of setPolygonStyle.
        /// </summary>
        static Delegate cb_setPolygonStyle_Lcom_google_maps_android_data_geojson_GeoJsonPolygonStyle_;
#pragma warning disable 0169
        static Delegate GetSetPolygonStyle_Lcom_google_maps_android_data_geojson_GeoJsonPolygonStyle_Handler()
        {
            if (cb_setPolygonStyle_Lcom_google_maps_android_data_geojson_GeoJsonPolygonStyle_ == null)
                cb_setPolygonStyle_Lcom_google_maps_android_data_geojson_GeoJsonPolygonStyle_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetPolygonStyle_Lcom_google_maps_android_data_geojson_GeoJsonPolygonStyle_);
            return cb_setPolygonStyle_Lcom_google_maps_android_data_geojson_GeoJsonPolygonStyle_;
        }

        /// <summary>
        /// Java-to-managed path for setPolygonStyle. Neither incoming reference is taken over
        /// before the managed setter is called.
        /// </summary>
        static void n_SetPolygonStyle_Lcom_google_maps_android_data_geojson_GeoJsonPolygonStyle_(IntPtr jnienv, IntPtr native__this, IntPtr native_polygonStyle)
        {
            global::Android.Gms.Maps.Utils.Data.GeoJson.GeoJsonFeature __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Data.GeoJson.GeoJsonFeature>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.Gms.Maps.Utils.Data.GeoJson.GeoJsonPolygonStyle polygonStyle = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Data.GeoJson.GeoJsonPolygonStyle>(native_polygonStyle, JniHandleOwnership.DoNotTransfer);
            __this.PolygonStyle = polygonStyle;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.data.geojson']/class[@name='GeoJsonFeature']/method[@name='getPolygonStyle' and count(parameter)=0]"
        public virtual unsafe global::Android.Gms.Maps.Utils.Data.GeoJson.GeoJsonPolygonStyle PolygonStyle
        {
            [Register("getPolygonStyle", "()Lcom/google/maps/android/data/geojson/GeoJsonPolygonStyle;", "GetGetPolygonStyleHandler")]
            get
            {
                // Signature: no parameters, returns GeoJsonPolygonStyle.
                const string __id = "getPolygonStyle.()Lcom/google/maps/android/data/geojson/GeoJsonPolygonStyle;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Data.GeoJson.GeoJsonPolygonStyle>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setPolygonStyle", "(Lcom/google/maps/android/data/geojson/GeoJsonPolygonStyle;)V", "GetSetPolygonStyle_Lcom_google_maps_android_data_geojson_GeoJsonPolygonStyle_Handler")]
            set
            {
                const string __id = "setPolygonStyle.(Lcom/google/maps/android/data/geojson/GeoJsonPolygonStyle;)V";
                // One argument slot for the new polygon style.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // A null polygon style becomes IntPtr.Zero, so Java receives null.
                __args[0] = new JniArgumentValue((value == null) ? IntPtr.Zero : value.Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                // Holds the style wrapper until the call returns so its handle stays valid.
                global::System.GC.KeepAlive(value);
            }
        }

        /// <summary>
        /// Cached delegate for Java calls of getPolylineOptions.
        /// </summary>
        static Delegate cb_getPolylineOptions;
#pragma warning disable 0169
        static Delegate GetGetPolylineOptionsHandler()
        {
            if (cb_getPolylineOptions == null)
                cb_getPolylineOptions = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetPolylineOptions);
            return cb_getPolylineOptions;
        }

        /// <summary>
        /// Java-to-managed path for getPolylineOptions. It lets a managed override supply the value
        /// Java receives.
        /// </summary>
        static IntPtr n_GetPolylineOptions(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Data.GeoJson.GeoJsonFeature>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle( __this.PolylineOptions);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.data.geojson']/class[@name='GeoJsonFeature']/method[@name='getPolylineOptions' and count(parameter)=0]"
        public virtual unsafe global::Android.Gms.Maps.Model.PolylineOptions PolylineOptions
        {
            [Register("getPolylineOptions", "()Lcom/google/android/gms/maps/model/PolylineOptions;", "GetGetPolylineOptionsHandler")]
            get
            {
                // Signature: no parameters, returns PolylineOptions.
                const string __id = "getPolylineOptions.()Lcom/google/android/gms/maps/model/PolylineOptions;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // The returned local reference is owned by the new wrapper. A null Java result
                // gives null.
                return global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Model.PolylineOptions>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.maps.android.data.geojson']/class[@name='GeoJsonFeature']/constructor[@name='GeoJsonFeature' and count(parameter)=4 and parameter[1][@type='com.google.maps.android.data.Geometry'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.HashMap&lt;java.lang.String, java.lang.String&gt;'] and parameter[4][@type='com.google.android.gms.maps.model.LatLngBounds']]"
        [Register(".ctor", "(Lcom/google/maps/android/data/Geometry;Ljava/lang/String;Ljava/util/HashMap;Lcom/google/android/gms/maps/model/LatLngBounds;)V", "")]
        public unsafe GeoJsonFeature(IGeometry geometry, string id, global::System.Collections.Generic.IDictionary<string, string> properties, global::Android.Gms.Maps.Model.LatLngBounds boundingBox) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle is already attached when the runtime activates this object from Java.
            // Creating a second Java object would break the pairing, so construction stops here.
            if (Handle != IntPtr.Zero)
                return;

            // Java string local reference for id. It is deleted in the finally block.
            IntPtr native_id = global::Android.Runtime.JNIEnv.NewString (id);
            // Java map local reference built from the managed dictionary for the HashMap
            // parameter. It is also deleted in finally.
            IntPtr native_properties = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (properties);
            try {
                // A constructor key is only the JNI signature: Geometry, String, HashMap,
                // LatLngBounds, returning void.
                const string __id = "(Lcom/google/maps/android/data/Geometry;Ljava/lang/String;Ljava/util/HashMap;Lcom/google/android/gms/maps/model/LatLngBounds;)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                // A null geometry is passed to the Java constructor as null.
                __args [0] = new JniArgumentValue ((geometry == null) ? IntPtr.Zero : ((global::Java.Lang.Object) geometry).Handle);
                __args [1] = new JniArgumentValue (native_id);
                __args [2] = new JniArgumentValue (native_properties);
                // A null bounding box is passed as null as well.
                __args [3] = new JniArgumentValue ((boundingBox == null) ? IntPtr.Zero : boundingBox.Handle);
                // Uses the runtime type of this, so a managed subclass gets its own Java class.
                // For such a subclass the Java object is allocated here and its constructor runs
                // in FinishCreateInstance.
                var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
                // Attaching the handle between the two steps means calls from Java during
                // construction already find this wrapper.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
            } finally {
                // Runs even if construction throws, so the temporary string and map references are
                // always freed.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_id);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_properties);
                // Keeps the argument wrappers alive until all JNI work on their handles is done.
                global::System.GC.KeepAlive (geometry);
                global::System.GC.KeepAlive (properties);
                global::System.GC.KeepAlive (boundingBox);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.data.geojson']/class[@name='GeoJsonFeature']/method[@name='removeProperty' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register("removeProperty", "(Ljava/lang/String;)Ljava/lang/String;", "")]
        protected override unsafe global::System.String RemoveProperty(string property)
        {
            // Signature: takes a String, returns a String.
            const string __id = "removeProperty.(Ljava/lang/String;)Ljava/lang/String;";
            var native_property = JNIEnv.NewString (property);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_property);
                // A nonvirtual call always runs GeoJsonFeature's own Java implementation. The
                // Register attribute names no handler, so Java callers never reach a managed
                // override of this method.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                // Converts the returned Java string to a managed string and releases the local
                // reference. A null return gives null.
                return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Frees the argument string whether or not the call threw.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_property);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.data.geojson']/class[@name='GeoJsonFeature']/method[@name='setGeometry' and count(parameter)=1 and parameter[1][@type='com.google.maps.android.data.Geometry']]"
        [Register("setGeometry", "(Lcom/google/maps/android/data/Geometry;)V", "")]
        protected override unsafe void SetGeometry(IGeometry geometry)
        {
            // Signature: takes a Geometry, returns void.
            const string __id = "setGeometry.(Lcom/google/maps/android/data/Geometry;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // A null geometry reaches Java as null.
            __args [0] = new JniArgumentValue ((geometry == null) ? IntPtr.Zero : ((global::Java.Lang.Object) geometry).Handle);
            // Nonvirtual, so GeoJsonFeature's Java setGeometry runs even when a subclass overrides
            // it.
            _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
            // Keeps the geometry wrapper alive until the call has returned.
            global::System.GC.KeepAlive (geometry);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.data.geojson']/class[@name='GeoJsonFeature']/method[@name='setProperty' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
        [Register("setProperty", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "")]
        protected override unsafe global::System.String SetProperty(string property, string propertyValue)
        {
            // Signature: takes two Strings, returns a String.
            const string __id = "setProperty.(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;";
            var native_property = JNIEnv.NewString (property);
            // Both strings become local references, and both are freed in finally.
            var native_propertyValue = JNIEnv.NewString (propertyValue);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_property);
                __args [1] = new JniArgumentValue (native_propertyValue);
                // Nonvirtual, like RemoveProperty, so only GeoJsonFeature's Java setProperty runs.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                // The Java result is converted to a managed string and its reference released.
                // Null stays null.
                return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_property);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_propertyValue);
            }
        }

        /// <summary>
        /// Cached delegate for Java calls of update, which take two object arguments and return
        /// nothing.
        /// </summary>
        static Delegate cb_update_Ljava_util_Observable_Ljava_lang_Object_;
#pragma warning disable 0169
        static Delegate GetUpdate_Ljava_util_Observable_Ljava_lang_Object_Handler()
        {
            if (cb_update_Ljava_util_Observable_Ljava_lang_Object_ == null)
                cb_update_Ljava_util_Observable_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr>)n_Update_Ljava_util_Observable_Ljava_lang_Object_);
            return cb_update_Ljava_util_Observable_Ljava_lang_Object_;
        }

        /// <summary>
        /// Runs when Java notifies an object whose managed type overrides Update. The observable
        /// and data are wrapped without taking their references, and a zero data handle gives null.
        /// </summary>
        static void n_Update_Ljava_util_Observable_Ljava_lang_Object_(IntPtr jnienv, IntPtr native__this, IntPtr native_observable, IntPtr native_data)
        {
            global::Android.Gms.Maps.Utils.Data.GeoJson.GeoJsonFeature __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Data.GeoJson.GeoJsonFeature>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Java.Util.Observable observable = global::Java.Lang.Object.GetObject<global::Java.Util.Observable>(native_observable, JniHandleOwnership.DoNotTransfer);
            global::Java.Lang.Object data = global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(native_data, JniHandleOwnership.DoNotTransfer);
            __this.Update(observable, data);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.data.geojson']/class[@name='GeoJsonFeature']/method[@name='update' and count(parameter)=2 and parameter[1][@type='java.util.Observable'] and parameter[2][@type='java.lang.Object']]"
        [Register("update", "(Ljava/util/Observable;Ljava/lang/Object;)V", "GetUpdate_Ljava_util_Observable_Ljava_lang_Object_Handler")]
        public virtual unsafe void Update(global::Java.Util.Observable observable, global::Java.Lang.Object data)
        {
            // Signature: takes an Observable and an Object, returns void.
            const string __id = "update.(Ljava/util/Observable;Ljava/lang/Object;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            // A null observable reaches Java as null.
            __args [0] = new JniArgumentValue ((observable == null) ? IntPtr.Zero : observable.Handle);
            // A null data value reaches Java as null too.
            __args [1] = new JniArgumentValue ((data == null) ? IntPtr.Zero : data.Handle);
            // A virtual call, so a Java subclass override of update runs.
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            // Both wrappers are kept alive until the Java call has returned.
            global::System.GC.KeepAlive (observable);
            global::System.GC.KeepAlive (data);
        }

    }
}

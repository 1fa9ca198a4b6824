/*
 * Exposes three methods of the Java Feature class to managed subclasses as protected virtual
 * members: setting a property, removing a property and replacing the geometry. Each method
 * converts its arguments to JNI values, invokes the Java method by name and signature through the
 * peer member table that the whole class shares, and converts any returned Java string back to a
 * managed string. The JniPeerMembers, ThresholdClass and ThresholdType overrides all read that one
 * table, so the runtime resolves calls against the Java Feature class and this managed type.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Gms.Maps.Utils.Data
{
	[global::Android.Runtime.Register ("com/google/maps/android/data/Feature", DoNotGenerateAcw=true)]
	public class Feature : global::Java.Util.Observable {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/maps/android/data/Feature", typeof (Feature));

		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected Feature (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>
		/// With an empty connector, no callback is registered for Java, so an override of this
		/// method is seen only by managed callers.
		/// </summary>
		[Register ("removeProperty", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		protected virtual unsafe string RemoveProperty (string property)
		{
			const string __id = "removeProperty.(Ljava/lang/String;)Ljava/lang/String;";
			IntPtr native_property = JNIEnv.NewString (property);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_property);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// A null Java result, when the property had no value, comes back as a null string,
				// and TransferLocalRef lets the conversion release the returned reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs whether or not the Java call throws, so the argument string's local
				// reference is never left behind.
				JNIEnv.DeleteLocalRef (native_property);
			}
		}

		[Register ("setGeometry", "(Lcom/google/maps/android/data/Geometry;)V", "")]
		protected virtual unsafe void SetGeometry (IGeometry geometry)
		{
			const string __id = "setGeometry.(Lcom/google/maps/android/data/Geometry;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((geometry == null) ? IntPtr.Zero : ((global::Java.Lang.Object) geometry).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// Only the raw handle went to Java, so this keeps the managed geometry wrapper
			// reachable until the call has returned.
			global::System.GC.KeepAlive (geometry);
		}

		[Register ("setProperty", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "")]
		protected virtual unsafe string SetProperty (string property, string propertyValue)
		{
			const string __id = "setProperty.(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;";
			IntPtr native_property = JNIEnv.NewString (property);
			IntPtr native_propertyValue = JNIEnv.NewString (propertyValue);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_property);
				__args [1] = new JniArgumentValue (native_propertyValue);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_property);
				JNIEnv.DeleteLocalRef (native_propertyValue);
			}
		}
	}
}

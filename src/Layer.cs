/*
 * Binds the abstract Java Layer class so that C# can use layers made in Java and can subclass
 * Layer. Managed code calls AddLayerToMap on a layer. When Java calls addLayerToMap on a managed
 * subclass, the handler named in the Register connector supplies n_AddLayerToMap, which finds the
 * managed peer and runs its override. The public constructor creates the Java object only when no
 * handle was set by Java first.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Gms.Maps.Utils.Data
{
	[global::Android.Runtime.Register ("com/google/maps/android/data/Layer", DoNotGenerateAcw=true)]
	public abstract class Layer : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/maps/android/data/Layer", typeof (Layer));

		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected Layer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Layer () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// Passing GetType () lets the Java object created for a managed subclass route Java
			// calls back to that subclass.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		static Delegate cb_addLayerToMap;
#pragma warning disable 0169
		static Delegate GetAddLayerToMapHandler ()
		{
			if (cb_addLayerToMap == null)
				cb_addLayerToMap = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_AddLayerToMap);
			return cb_addLayerToMap;
		}

		static void n_AddLayerToMap (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the reference belongs to the Java caller; the lookup only
			// finds or makes the managed peer.
			global::Android.Gms.Maps.Utils.Data.Layer __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Data.Layer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AddLayerToMap ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Naming GetAddLayerToMapHandler here is what registers a managed override of this method
		/// for callers on the Java side.
		/// </summary>
		[global::Android.Runtime.Register ("addLayerToMap", "()V", "GetAddLayerToMapHandler")]
		public abstract void AddLayerToMap ();
	}
}

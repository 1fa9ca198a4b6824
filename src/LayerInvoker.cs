/*
 * Lets managed code hold a concrete object for a Java Layer reference and call its abstract
 * addLayerToMap through JNI, using the class's cached peer-member table.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Android.Gms.Maps;

namespace Android.Gms.Maps.Utils.Data
{
	[global::Android.Runtime.Register ("com/google/maps/android/data/Layer", DoNotGenerateAcw=true)]
	internal class LayerInvoker : Layer {
		public LayerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/maps/android/data/Layer", typeof (LayerInvoker));

		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		[global::Android.Runtime.Register ("addLayerToMap", "()V", "GetAddLayerToMapHandler")]
		public unsafe override void AddLayerToMap ()
		{
			// Dispatches by the Java name-and-signature string, which must match the Java method
			// exactly; null means the call takes no arguments.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("addLayerToMap.()V", this, null);
		}
	}
}

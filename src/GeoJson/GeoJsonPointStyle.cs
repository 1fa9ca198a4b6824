/*
 * Makes the Java GeoJsonPointStyle usable from C# as an observable. A new instance is made in
 * three steps: the Java object is allocated, its handle is attached here, and then Java's
 * no-argument constructor runs. Existing Java instances are wrapped through the protected handle
 * constructor instead.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Gms.Maps.Utils.Data.GeoJson
{
	[global::Android.Runtime.Register ("com/google/maps/android/data/geojson/GeoJsonPointStyle", DoNotGenerateAcw=true)]
	public class GeoJsonPointStyle : global::Java.Util.Observable {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/maps/android/data/geojson/GeoJsonPointStyle", typeof (GeoJsonPointStyle));

		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected GeoJsonPointStyle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe GeoJsonPointStyle () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// GetType () rather than the bound type is passed, so a managed subclass gets a Java
			// object that belongs to that subclass.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}
	}
}

/*
 * Binds the Java GeoJsonPolygonStyle as an observable managed type. Creating one from C# allocates
 * the Java object, attaches its handle and then runs the Java no-argument constructor in that
 * order. The protected constructor wraps a Java instance that already exists.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Gms.Maps.Utils.Data.GeoJson
{
	[global::Android.Runtime.Register ("com/google/maps/android/data/geojson/GeoJsonPolygonStyle", DoNotGenerateAcw=true)]
	public class GeoJsonPolygonStyle : global::Java.Util.Observable {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/maps/android/data/geojson/GeoJsonPolygonStyle", typeof (GeoJsonPolygonStyle));

		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected GeoJsonPolygonStyle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe GeoJsonPolygonStyle () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// TransferLocalRef hands the allocation's local reference to this wrapper, which must
			// hold a handle before FinishCreateInstance runs the constructor on it.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}
	}
}

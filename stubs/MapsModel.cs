// Stand-in for the Google Maps binding's model types and map, as managed peers of the stand-in
// Java classes: members that callers use only.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;
using JavaSide;
using J = JavaSide.com.google.android.gms.maps;

namespace Android.Gms.Maps.Model
{
	[Register ("com/google/android/gms/maps/model/LatLng", DoNotGenerateAcw = true)]
	public class LatLng : Java.Lang.Object
	{
		protected LatLng (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		/// <summary>
		/// Coordinates are stored exactly as given, whereas the Google Maps LatLng clamps latitude
		/// to -90..90 and wraps longitude into -180..180.
		/// </summary>
		public LatLng (double latitude, double longitude) : base (new J.model.LatLng (latitude, longitude).Handle, JniHandleOwnership.TransferLocalRef) { }

		J.model.LatLng Java => (J.model.LatLng) Vm.Deref (Handle)!;

		public double Latitude => Java.latitude;

		public double Longitude => Java.longitude;
	}

	[Register ("com/google/android/gms/maps/model/LatLngBounds", DoNotGenerateAcw = true)]
	public class LatLngBounds : Java.Lang.Object
	{
		protected LatLngBounds (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		/// <summary>
		/// No corners are checked here, whereas the Google Maps LatLngBounds throws
		/// IllegalArgumentException when the northeast latitude is below the southwest latitude.
		/// </summary>
		public LatLngBounds (LatLng southwest, LatLng northeast)
			: base (new J.model.LatLngBounds ((J.model.LatLng) Vm.Deref (southwest.Handle)!, (J.model.LatLng) Vm.Deref (northeast.Handle)!).Handle, JniHandleOwnership.TransferLocalRef) { }

		J.model.LatLngBounds Java => (J.model.LatLngBounds) Vm.Deref (Handle)!;

		public LatLng Southwest => GetObject<LatLng> (Java.southwest.Handle, JniHandleOwnership.DoNotTransfer)!;

		public LatLng Northeast => GetObject<LatLng> (Java.northeast.Handle, JniHandleOwnership.DoNotTransfer)!;
	}

	[Register ("com/google/android/gms/maps/model/MarkerOptions", DoNotGenerateAcw = true)]
	public class MarkerOptions : Java.Lang.Object
	{
		protected MarkerOptions (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public MarkerOptions () : base (new J.model.MarkerOptions ().Handle, JniHandleOwnership.TransferLocalRef) { }

		public LatLng? Position => GetObject<LatLng> (Vm.Ref (((J.model.MarkerOptions) Vm.Deref (Handle)!).position), JniHandleOwnership.DoNotTransfer);
	}

	[Register ("com/google/android/gms/maps/model/PolylineOptions", DoNotGenerateAcw = true)]
	public class PolylineOptions : Java.Lang.Object
	{
		protected PolylineOptions (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public IList<LatLng> Points => ((J.model.PolylineOptions) Vm.Deref (Handle)!).points.Select (p => GetObject<LatLng> (p.Handle, JniHandleOwnership.DoNotTransfer)!).ToList ();
	}

	[Register ("com/google/android/gms/maps/model/PolygonOptions", DoNotGenerateAcw = true)]
	public class PolygonOptions : Java.Lang.Object
	{
		protected PolygonOptions (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}

namespace Android.Gms.Maps
{
	/// <summary>The map as a renderer stand-in: it reads back what was added to it.</summary>
	[Register ("com/google/android/gms/maps/GoogleMap", DoNotGenerateAcw = true)]
	public class GoogleMap : Java.Lang.Object
	{
		protected GoogleMap (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		J.GoogleMap Java => (J.GoogleMap) Vm.Deref (Handle)!;

		public IList<Model.MarkerOptions> Markers => Java.markers.Select (m => GetObject<Model.MarkerOptions> (m.Handle, JniHandleOwnership.DoNotTransfer)!).ToList ();

		public IList<Model.PolylineOptions> Polylines => Java.polylines.Select (p => GetObject<Model.PolylineOptions> (p.Handle, JniHandleOwnership.DoNotTransfer)!).ToList ();
	}
}

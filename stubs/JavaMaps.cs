// Stand-in for the Google Maps Java classes: the model types, and a map that only records what is
// added to it, as a renderer stand-in.
using System.Collections.Generic;
using JavaSide.java.lang;

namespace JavaSide.com.google.android.gms.maps.model
{
	public class LatLng : Object
	{
		public readonly double latitude, longitude;

		public LatLng (double latitude, double longitude) { this.latitude = latitude; this.longitude = longitude; }
	}

	public class LatLngBounds : Object
	{
		public readonly LatLng southwest, northeast;

		public LatLngBounds (LatLng southwest, LatLng northeast) { this.southwest = southwest; this.northeast = northeast; }
	}

	public class MarkerOptions : Object
	{
		public LatLng? position;
	}

	public class PolylineOptions : Object
	{
		public readonly List<LatLng> points = new ();
	}

	public class PolygonOptions : Object { }
}

namespace JavaSide.com.google.android.gms.maps
{
	public class GoogleMap : Object
	{
		public readonly List<model.MarkerOptions> markers = new ();
		public readonly List<model.PolylineOptions> polylines = new ();

		public void addMarker (model.MarkerOptions options) => markers.Add (options);

		public void addPolyline (model.PolylineOptions options) => polylines.Add (options);
	}
}

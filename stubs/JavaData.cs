// Stand-in for the Java map-utilities library (com.google.maps.android.data and its geojson
// package), written from the calls the binding makes. Java virtual calls between these classes go
// through Vm.Call, so that managed overrides are reached as on a device.
using System.Linq;
using JavaSide.com.google.android.gms.maps;
using JavaSide.com.google.android.gms.maps.model;
using JavaSide.java.lang;
using JavaSide.java.util;

namespace JavaSide.com.google.maps.android.data
{
	public interface Geometry
	{
		Object? getGeometryObject ();
	}

	public class Point : Object, Geometry
	{
		readonly LatLng? coordinates;

		/// <summary>
		/// A null coordinate is stored here, unlike the library's Point, which throws
		/// IllegalArgumentException for it.
		/// </summary>
		public Point (LatLng? coordinates) { this.coordinates = coordinates; }

		public LatLng? getGeometryObject () => coordinates;

		Object? Geometry.getGeometryObject () => Vm.Call (this, "getGeometryObject", "()Lcom/google/android/gms/maps/model/LatLng;");

		public String getGeometryType () => new String ("Point");
	}

	public class LineString : Object, Geometry
	{
		readonly List? coordinates;

		public LineString (List? coordinates) { this.coordinates = coordinates; }

		public List? getGeometryObject () => coordinates;

		Object? Geometry.getGeometryObject () => Vm.Call (this, "getGeometryObject", "()Ljava/util/List;");

		public String getGeometryType () => new String ("LineString");
	}

	public class MultiGeometry : Object, Geometry
	{
		readonly List? geometries;
		String? type = new String ("MultiGeometry");

		public MultiGeometry (List? geometries) { this.geometries = geometries; }

		public List? getGeometryObject () => geometries;

		Object? Geometry.getGeometryObject () => Vm.Call (this, "getGeometryObject", "()Ljava/util/List;");

		public String? getGeometryType () => type;

		public void setGeometryType (String? type) { this.type = type; }
	}

	public class Feature : Observable
	{
		public Geometry? geometry;
		public readonly String? id;
		public readonly HashMap? properties;

		public Feature (Geometry? geometry, String? id, HashMap? properties)
		{
			this.geometry = geometry;
			this.id = id;
			this.properties = properties;
		}

		public Geometry? getGeometry () => geometry;

		public String? setProperty (String property, String? propertyValue)
		{
			var old = properties!.put (property, propertyValue);
			setChanged ();
			notifyObservers ();
			return (String?) old;
		}

		public String? removeProperty (String property)
		{
			var old = properties!.remove (property);
			setChanged ();
			notifyObservers ();
			return (String?) old;
		}

		public void setGeometry (Geometry? geometry)
		{
			this.geometry = geometry;
			setChanged ();
			notifyObservers ();
		}
	}

	public class Layer : Object
	{
		public Layer () { }

		/// <summary>Abstract in Java; a Java subclass or a managed one implements it.</summary>
		public virtual void addLayerToMap () => throw new System.InvalidOperationException ("java.lang.AbstractMethodError: addLayerToMap");
	}
}

namespace JavaSide.com.google.maps.android.data.geojson
{
	public class GeoJsonPointStyle : Observable
	{
		public MarkerOptions toMarkerOptions () => new MarkerOptions ();
	}

	public class GeoJsonLineStringStyle : Observable
	{
		public PolylineOptions toPolylineOptions () => new PolylineOptions ();
	}

	public class GeoJsonPolygonStyle : Observable
	{
		public PolygonOptions toPolygonOptions () => new PolygonOptions ();
	}

	public class GeoJsonGeometryCollection : MultiGeometry
	{
		public GeoJsonGeometryCollection (List? geometries) : base (geometries) { setGeometryType (new String ("GeometryCollection")); }

		public String? getType () => getGeometryType ();

		public List? getGeometries () => getGeometryObject ();
	}

	public class GeoJsonFeature : Feature, Observer
	{
		readonly LatLngBounds? boundingBox;
		GeoJsonPointStyle pointStyle = new ();
		GeoJsonLineStringStyle lineStringStyle = new ();
		GeoJsonPolygonStyle polygonStyle = new ();

		public GeoJsonFeature (Geometry? geometry, String? id, HashMap? properties, LatLngBounds? boundingBox) : base (geometry, id, properties)
		{
			this.boundingBox = boundingBox;
			pointStyle.addObserver (this);
			lineStringStyle.addObserver (this);
			polygonStyle.addObserver (this);
		}

		public LatLngBounds? getBoundingBox () => boundingBox;

		public GeoJsonPointStyle getPointStyle () => pointStyle;

		/// <summary>
		/// A null style is not checked here and fails in addObserver only after the old style has
		/// already lost this observer; the library throws IllegalArgumentException before changing
		/// anything.
		/// </summary>
		public void setPointStyle (GeoJsonPointStyle style) => pointStyle = Observe (pointStyle, style);

		public GeoJsonLineStringStyle getLineStringStyle () => lineStringStyle;

		public void setLineStringStyle (GeoJsonLineStringStyle style) => lineStringStyle = Observe (lineStringStyle, style);

		public GeoJsonPolygonStyle getPolygonStyle () => polygonStyle;

		public void setPolygonStyle (GeoJsonPolygonStyle style) => polygonStyle = Observe (polygonStyle, style);

		T Observe<T> (T old, T style) where T : Observable
		{
			old.deleteObserver (this);
			style.addObserver (this);
			return style;
		}

		public MarkerOptions getMarkerOptions () => pointStyle.toMarkerOptions ();

		public PolylineOptions getPolylineOptions () => lineStringStyle.toPolylineOptions ();

		public PolygonOptions getPolygonOptions () => polygonStyle.toPolygonOptions ();

		public void update (Observable observable, Object? data)
		{
			setChanged ();
			notifyObservers (data);
		}
	}

	/// <summary>The concrete Java layer that an app's Java side makes from a map and its features.</summary>
	public class GeoJsonLayer : Layer
	{
		readonly GoogleMap map;
		readonly ArrayList features;

		public GeoJsonLayer (GoogleMap map, ArrayList features) { this.map = map; this.features = features; }

		/// <summary>
		/// Only Point and LineString geometries are drawn here, and every other type is skipped,
		/// unlike the library's GeoJsonLayer, which also draws polygons and multi-geometries.
		/// </summary>
		public override void addLayerToMap ()
		{
			foreach (var feature in features.items.Cast<Object> ()) {
				var geometry = Vm.Call (feature, "getGeometry", "()Lcom/google/maps/android/data/Geometry;");
				if (geometry == null)
					continue;
				var type = ((String?) Vm.Call (geometry, "getGeometryType", "()Ljava/lang/String;"))?.value;
				var coordinates = Vm.Call (geometry, "getGeometryObject", "()Ljava/lang/Object;");
				if (type == "Point") {
					var marker = (MarkerOptions) Vm.Call (feature, "getMarkerOptions", "()Lcom/google/android/gms/maps/model/MarkerOptions;")!;
					marker.position = (LatLng?) coordinates;
					map.addMarker (marker);
				} else if (type == "LineString") {
					var polyline = (PolylineOptions) Vm.Call (feature, "getPolylineOptions", "()Lcom/google/android/gms/maps/model/PolylineOptions;")!;
					polyline.points.AddRange (((ArrayList) coordinates!).items.Cast<LatLng> ());
					map.addPolyline (polyline);
				}
			}
		}
	}
}

// The caller's part of every job in JOBS.md, run on the stand-in host in stubs/.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using Android.Gms.Maps.Utils.Data;
using Android.Gms.Maps.Utils.Data.GeoJson;
using Android.Runtime;
using JavaSide;

// Prints a coordinate as "(lat, lng)", or the word null when there is none.
string Show (LatLng? c) => c == null ? "null" : $"({c.Latitude}, {c.Longitude})";

// 1. Point
var point = new Point (new LatLng (51.5, -0.12));
// GeometryObject of a Point is the single coordinate, so the cast prints (51.5, -0.12).
Console.WriteLine ($"1. Point: type {point.GeometryType}, object {Show ((LatLng) point.GeometryObject)}");

// 2. LineString
var line = new LineString (new List<LatLng> { new (51.5, -0.12), new (48.85, 2.35), new (52.52, 13.4) });
// The typed property gives the three coordinates, while the same geometry read through IGeometry
// gives an untyped Java list whose Count is 3.
Console.WriteLine ($"2. LineString: type {line.GeometryType}, coordinates {string.Join (" ", line.GeometryObject.Select (Show))}, "
	+ $"as IGeometry a {((IGeometry) line).GeometryObject.GetType ().Name} of {((JavaList) ((IGeometry) line).GeometryObject).Count}");

// 3. MultiGeometry
var multi = new MultiGeometry (new List<IGeometry> { point, line });
Console.Write ($"3. MultiGeometry: type {multi.GeometryType}, {((JavaList) multi.GeometryObject).Count} geometries");
// Only the type string changes; the two geometries stay as they were.
multi.GeometryType = "MultiShape";
Console.WriteLine ($", type set to {multi.GeometryType}");

// 4. GeoJsonGeometryCollection
var collection = new GeoJsonGeometryCollection (new List<IGeometry> { point, line });
// Reading the geometries back yields the same managed wrappers that went in, so reference equality
// holds.
Console.WriteLine ($"4. GeoJsonGeometryCollection: type {collection.Type}, same wrappers back: {collection.Geometries [0] == point && collection.Geometries [1] == line}");

// 5. GeoJsonFeature
var bounds = new LatLngBounds (new LatLng (48, -1), new LatLng (53, 14));
var feature = new GeoJsonFeature (point, "london", new Dictionary<string, string> { ["name"] = "London" }, bounds);
// With no bounds given, BoundingBox is null and the line prints "null".
var bare = new GeoJsonFeature (null, null, null, null);
Console.WriteLine ($"5. GeoJsonFeature: bounds {Show (feature.BoundingBox.Southwest)}-{Show (feature.BoundingBox.Northeast)}, without bounds {bare.BoundingBox?.ToString () ?? "null"}");

// 6. Styles and drawing options
var style = new GeoJsonPointStyle ();
feature.PointStyle = style;
// Each options object is built from the feature's current style when it is read.
Console.WriteLine ($"6. Styles: point style read back is the one set: {feature.PointStyle == style}; options {feature.MarkerOptions.GetType ().Name}, {feature.PolylineOptions.GetType ().Name}, {feature.PolygonOptions.GetType ().Name}");

// 7. Editing a feature, heard by an observer
var city = new City (point);
var listener = new City (null);
// The listener is attached before any edit, so it hears every change made below.
city.AddObserver (listener);
// SetProperty returns the replaced value "London". Removing a property that was never set returns
// null, but it still notifies observers.
Console.WriteLine ($"7. Editing: SetProperty replaced \"{city.Rename ("Londinium")}\", RemoveProperty of a missing one gave {city.Drop ("missing") ?? "null"}");
city.Move (line);
// The rename, the removal and the move each notified the observer once, so this prints 3.
Console.WriteLine ($"   the observer heard {listener.Heard} changes");

// 8. Observing
feature.AddObserver (listener);
// Forwarding the update reaches the listener now observing feature, adding to the three changes
// from step 7.
feature.Update (style, new LatLng (1, 2));
Console.WriteLine ($"8. Observing: Update reached the feature's observer: {listener.Heard} changes heard in all");

// 9. Layer: the app's Java side hands over a map and a layer of features
var mapHandle = Vm.NewMap ();
var map = Java.Lang.Object.GetObject<GoogleMap> (mapHandle, JniHandleOwnership.TransferLocalRef)!;
// The layer gets two features: the point feature, drawn as a marker, and a route feature, drawn as
// a polyline through the line's three coordinates.
var layer = Java.Lang.Object.GetObject<Layer> (Vm.NewLayer (mapHandle, feature.Handle, new GeoJsonFeature (line, "route", null, null).Handle), JniHandleOwnership.TransferLocalRef)!;
layer.AddLayerToMap ();
// The marker sits at (51.5, -0.12), and the polyline runs through the three coordinates of line in
// order.
Console.WriteLine ($"9. Layer: a {layer.GetType ().Name} put a marker at {Show (map.Markers [0].Position)} and a polyline through {string.Join (" ", map.Polylines [0].Points.Select (Show))}");

// 10. Managed overrides called from Java
var pinned = new Pinned (point);
var overridden = Java.Lang.Object.GetObject<Layer> (Vm.NewLayer (mapHandle, pinned.Handle), JniHandleOwnership.TransferLocalRef)!;
// Java's call for marker options reaches the Pinned override, so the marker is built from Pin.
overridden.AddLayerToMap ();
Console.WriteLine ($"10. Managed overrides: the marker Java added is the override's own: {map.Markers.Last () == pinned.Pin}");

/// <summary>
/// Makes the protected Feature methods callable from outside and counts every observer notification
/// it receives.
/// </summary>
class City : GeoJsonFeature
{
	public int Heard;

	/// <summary>
	/// Starts with a name property of "London", so the first Rename has a value to replace. The
	/// bounding box is left null.
	/// </summary>
	public City (IGeometry geometry) : base (geometry, "city", new Dictionary<string, string> { ["name"] = "London" }, null) { }

	public string Rename (string name) => SetProperty ("name", name);

	public string Drop (string property) => RemoveProperty (property);

	public void Move (IGeometry geometry) => SetGeometry (geometry);

	public override void Update (Java.Util.Observable observable, Java.Lang.Object data) => Heard++;
}

class Pinned : GeoJsonFeature
{
	/// <summary>
	/// One options object is made per instance, and it is returned on every read.
	/// </summary>
	public readonly MarkerOptions Pin = new ();

	public Pinned (IGeometry geometry) : base (geometry, "pinned", null, null) { }

	/// <summary>
	/// Java reads marker options through this override, so the layer positions Pin itself.
	/// </summary>
	public override MarkerOptions MarkerOptions => Pin;
}

using System.Collections.Generic;
using Android.Gms.Maps.Model;
using Android.Gms.Maps.Utils.Data;
using Android.Gms.Maps.Utils.Data.GeoJson;
using JavaSide;
using Xunit;

/// <summary>A feature subclass, as an app writes one: it edits through the protected members and records what it hears.</summary>
public class EditingFeature : GeoJsonFeature
{
	/// <summary>
	/// Entries are appended in call order, one per notification that reaches Update, so the count
	/// equals the number of notifications heard.
	/// </summary>
	public readonly List<(Java.Util.Observable, Java.Lang.Object)> Heard = new ();

	/// <summary>
	/// Always passes "id" and no bounding box, so tests set only the geometry and the properties.
	/// </summary>
	public EditingFeature (IGeometry geometry, IDictionary<string, string> properties) : base (geometry, "id", properties, null) { }

	public string Set (string property, string value) => SetProperty (property, value);

	public string Remove (string property) => RemoveProperty (property);

	public void Replace (IGeometry geometry) => SetGeometry (geometry);

	public override void Update (Java.Util.Observable observable, Java.Lang.Object data) => Heard.Add ((observable, data));
}

public class FeatureTests
{
	/// <summary>
	/// Vm.Deref throws ArgumentException on an unknown handle, so this also checks that the wrapper
	/// holds a live Java object.
	/// </summary>
	static JavaSide.com.google.maps.android.data.Feature Java (Feature feature) => (JavaSide.com.google.maps.android.data.Feature) Vm.Deref (feature.Handle)!;

	[Fact]
	public void BoundingBoxComesBackWithItsCorners ()
	{
		var bounds = new LatLngBounds (new LatLng (1, 2), new LatLng (3, 4));
		var feature = new GeoJsonFeature (new Point (new LatLng (2, 3)), "a", new Dictionary<string, string> (), bounds);

		// Latitude 1 is only on the southwest corner and longitude 4 only on the northeast corner,
		// so a swapped or rebuilt box would fail.
		Assert.Equal ((1.0, 4.0), (feature.BoundingBox.Southwest.Latitude, feature.BoundingBox.Northeast.Longitude));
	}

	[Fact]
	public void NullArgumentsReachJavaAsNull ()
	{
		var feature = new GeoJsonFeature (null, null, null, null);

		Assert.Null (feature.BoundingBox);
		Assert.Null (Java (feature).geometry);
		Assert.Null (Java (feature).id);
		Assert.Null (Java (feature).properties);
	}

	[Fact]
	public void StylesAreReplacedAndMakeTheDrawingOptions ()
	{
		var feature = new GeoJsonFeature (null, "a", null, null);
		Assert.NotNull (feature.PointStyle);
		Assert.NotNull (feature.LineStringStyle);
		Assert.NotNull (feature.PolygonStyle);

		var point = new GeoJsonPointStyle ();
		var line = new GeoJsonLineStringStyle ();
		var polygon = new GeoJsonPolygonStyle ();
		feature.PointStyle = point;
		feature.LineStringStyle = line;
		feature.PolygonStyle = polygon;

		Assert.Same (point, feature.PointStyle);
		Assert.Same (line, feature.LineStringStyle);
		Assert.Same (polygon, feature.PolygonStyle);
		// Each read gives a different wrapper, so MarkerOptions is built anew on every call and is
		// not cached.
		Assert.NotSame (feature.MarkerOptions, feature.MarkerOptions);
		Assert.NotNull (feature.PolylineOptions);
		Assert.NotNull (feature.PolygonOptions);
	}

	[Fact]
	public void EditingReturnsOldValuesAndTellsObservers ()
	{
		var feature = new EditingFeature (new Point (new LatLng (1, 2)), new Dictionary<string, string> { ["name"] = "old" });
		var observer = new EditingFeature (null, null);
		feature.AddObserver (observer);
		var line = new LineString (new List<LatLng> { new (1, 2) });

		// Set returns the value it replaced, here "old".
		Assert.Equal ("old", feature.Set ("name", "new"));
		// Removing an absent key returns null, yet it still notifies: three entries are expected
		// for the three edits.
		Assert.Null (feature.Remove ("missing"));
		feature.Replace (line);

		Assert.Same (Vm.Deref (line.Handle), Java (feature).geometry);
		Assert.Equal (3, observer.Heard.Count);
		// GetObject returns the feature itself as the observable, because the Java object's first
		// peer is kept and returned.
		Assert.All (observer.Heard, h => Assert.Same (feature, h.Item1));
	}

	[Fact]
	public void UpdatePassesTheChangeOnToObservers ()
	{
		var feature = new GeoJsonFeature (null, "a", null, null);
		var observer = new EditingFeature (null, null);
		feature.AddObserver (observer);
		var data = new LatLng (7, 8);

		feature.Update (feature.PointStyle, data);

		// The observer hears the feature as the observable, not the PointStyle passed to Update,
		// together with the unchanged data object.
		Assert.Equal ((feature, data), Assert.Single (observer.Heard));
	}
}

/*
 * Drives the Java layer over managed features and checks that Java calls reach managed overrides.
 * HostLayer makes a map and a layer over the feature handles through Vm, then wraps both with
 * GetObject. Each nested subclass overrides one member. The map's recorded markers and polylines,
 * and the results of Vm.Call, show whether Java ran the managed override or its own code.
 */
using System.Collections.Generic;
using System.Linq;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using Android.Gms.Maps.Utils.Data;
using Android.Gms.Maps.Utils.Data.GeoJson;
using Android.Runtime;
using JavaSide;
using Xunit;

public class LayerTests
{
	class ChosenMarkerFeature : GeoJsonFeature
	{
		public readonly MarkerOptions Chosen = new ();

		public ChosenMarkerFeature (IGeometry geometry) : base (geometry, "a", null, null) { }

		/// <summary>
		/// Returns the same object on every read, so the marker on the map can be matched by
		/// reference.
		/// </summary>
		public override MarkerOptions MarkerOptions => Chosen;
	}

	class MovedPoint : Point
	{
		public readonly LatLng Moved = new (9, 9);

		public MovedPoint () : base (new LatLng (0, 0)) { }

		/// <summary>
		/// Replaces the (0, 0) coordinate given to the base constructor, so a marker at (9, 9)
		/// proves that Java read this override.
		/// </summary>
		public override Java.Lang.Object GeometryObject => Moved;
	}

	class CountingLayer : Layer
	{
		public int Added;

		public override void AddLayerToMap () => Added++;
	}

	class RenamedMulti : MultiGeometry
	{
		public RenamedMulti () : base (new List<IGeometry> ()) { }

		public override string GeometryType => "Renamed";
	}

	static (GoogleMap, Layer) HostLayer (params GeoJsonFeature [] features)
	{
		var map = Vm.NewMap ();
		var layer = Vm.NewLayer (map, features.Select (f => f.Handle).ToArray ());
		// Neither Java object has a managed peer yet, so GetObject makes new wrappers of their
		// registered types.
		return (Java.Lang.Object.GetObject<GoogleMap> (map, JniHandleOwnership.TransferLocalRef)!,
			Java.Lang.Object.GetObject<Layer> (layer, JniHandleOwnership.TransferLocalRef)!);
	}

	[Fact]
	public void JavaLayerPutsAMarkerAtAPointAndAPolylineThroughALine ()
	{
		var line = new List<LatLng> { new (1, 2), new (3, 4) };
		var (map, layer) = HostLayer (
			new GeoJsonFeature (new Point (new LatLng (5, 6)), "p", null, null),
			new GeoJsonFeature (new LineString (line), "l", null, null));

		// Layer is abstract, so GetObject falls back to the Invoker type named after it.
		Assert.Equal ("LayerInvoker", layer.GetType ().Name);
		layer.AddLayerToMap ();

		var marker = Assert.Single (map.Markers).Position!;
		Assert.Equal ((5.0, 6.0), (marker.Latitude, marker.Longitude));
		// Reference equality again: the polyline's points are the LatLng wrappers that were passed
		// in.
		Assert.Equal (line, Assert.Single (map.Polylines).Points);
	}

	[Fact]
	public void JavaReachesManagedOverridesThroughTheirConnectors ()
	{
		var point = new MovedPoint ();
		var feature = new ChosenMarkerFeature (point);
		var (map, layer) = HostLayer (feature);

		layer.AddLayerToMap ();

		Assert.Same (feature.Chosen, Assert.Single (map.Markers));
		// The Java layer set the chosen options' position from the overridden GeometryObject, not
		// from the base coordinate.
		Assert.Same (point.Moved, feature.Chosen.Position);
		// A Java call on a plain handle still reaches the managed GeometryType override and
		// returns its string.
		var type = Vm.Call (new RenamedMulti ().Handle, "getGeometryType", "()Ljava/lang/String;");
		Assert.Equal ("Renamed", JNIEnv.GetString (type, JniHandleOwnership.TransferLocalRef));
	}

	[Fact]
	public void JavaCallOfAddLayerToMapRunsTheManagedOverride ()
	{
		var layer = new CountingLayer ();

		// Added becomes 1 only if the Java call goes through the connector to the managed
		// override.
		Vm.Call (layer.Handle, "addLayerToMap", "()V");

		Assert.Equal (1, layer.Added);
	}
}

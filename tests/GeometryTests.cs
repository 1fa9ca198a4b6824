using System;
using System.Collections.Generic;
using System.Linq;
using Android.Gms.Maps.Model;
using Android.Gms.Maps.Utils.Data;
using Android.Gms.Maps.Utils.Data.GeoJson;
using Android.Runtime;
using Xunit;

public class GeometryTests
{
	[Fact]
	public void PointKeepsItsCoordinate ()
	{
		var point = new Point (new LatLng (51.5, -0.12));

		Assert.Equal ("Point", point.GeometryType);
		var coordinate = Assert.IsType<LatLng> (point.GeometryObject);
		Assert.Equal ((51.5, -0.12), (coordinate.Latitude, coordinate.Longitude));
	}

	[Fact]
	public void LineStringGivesBackItsCoordinatesInOrder ()
	{
		var coordinates = new List<LatLng> { new (1, 2), new (3, 4), new (5, 6) };
		var line = new LineString (coordinates);

		Assert.Equal ("LineString", line.GeometryType);
		// LatLng does not override Equals, so this element-by-element comparison passes only if
		// the same wrappers come back in order.
		Assert.Equal (coordinates, line.GeometryObject);
		Assert.Equal (coordinates, (IEnumerable<LatLng>) ((IGeometry) line).GeometryObject);
	}

	[Fact]
	public void MultiGeometryHoldsItsGeometriesAndASettableType ()
	{
		var point = new Point (new LatLng (1, 2));
		var multi = new MultiGeometry (new List<IGeometry> { point });

		Assert.Equal ("MultiGeometry", multi.GeometryType);
		// The MultiGeometry result is a JavaList whose single element is the original Point
		// wrapper.
		Assert.Same (point, Assert.Single (((JavaList) multi.GeometryObject).Cast<object> ()));
		multi.GeometryType = "MultiPoint";
		Assert.Equal ("MultiPoint", multi.GeometryType);
	}

	[Fact]
	public void GeometryCollectionGivesBackTheSameWrappers ()
	{
		var point = new Point (new LatLng (1, 2));
		var line = new LineString (new List<LatLng> { new (3, 4) });
		var collection = new GeoJsonGeometryCollection (new List<IGeometry> { point, line });

		Assert.Equal ("GeometryCollection", collection.Type);
		Assert.Equal (new IGeometry [] { point, line }, collection.Geometries);
	}

	[Fact]
	public void AKeyTheJavaClassDoesNotDeclareThrows ()
	{
		var line = new LineString (new List<LatLng> { new (1, 2) });
		// The handle's peer is a LineString, not a Point, so GetObject builds a new Point wrapper
		// over the Java LineString.
		var asPoint = Java.Lang.Object.GetObject<Point> (line.Handle, JniHandleOwnership.DoNotTransfer)!;

		// The Java LineString class does not declare the method that Point's GeometryObject asks
		// for, so the Vm lookup raises MissingMethodException.
		Assert.Throws<MissingMethodException> (() => asPoint.GeometryObject);
	}

	[Fact]
	public void NullListsReachJavaAsNull ()
	{
		// A null list reaches Java as null, and GeometryObject returns null instead of an empty
		// list.
		Assert.Null (new LineString (null).GeometryObject);
		Assert.Null (new MultiGeometry (null).GeometryObject);
	}
}

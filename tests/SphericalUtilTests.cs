using System.Collections.Generic;
using Android.Gms.Maps.Model;
using Android.Gms.Maps.Utils;
using Xunit;

public class SphericalUtilTests {
	// A quarter of the equator on a sphere of radius 6371009 m: pi/2 * R = 10,007,557.5 m.
	static readonly double Quarter = System.Math.PI / 2 * 6371009;

	[Fact]
	public void PointOperations ()
	{
		var origin = new LatLng (0, 0);
		var east = new LatLng (0, 90);
		Assert.Equal (10007557.5, SphericalUtil.ComputeDistanceBetween (origin, east), 0.1);
		Assert.Equal (90, SphericalUtil.ComputeHeading (origin, east), 6);
		Assert.Equal (0, SphericalUtil.ComputeHeading (origin, new LatLng (10, 0)), 6);

		var reached = SphericalUtil.ComputeOffset (origin, Quarter, 90);
		Assert.Equal (0, reached.Latitude, 6);
		Assert.Equal (90, reached.Longitude, 6);
		// Going back from where an offset led returns to its start.
		var from = new LatLng (10, 20);
		var start = SphericalUtil.ComputeOffsetOrigin (SphericalUtil.ComputeOffset (from, 1000000, 30), 1000000, 30);
		Assert.Equal (10, start.Latitude, 6);
		Assert.Equal (20, start.Longitude, 6);
		// Also over more than a quarter of the globe.
		var farFrom = new LatLng (-11.56, -96.06);
		var farStart = SphericalUtil.ComputeOffsetOrigin (SphericalUtil.ComputeOffset (farFrom, 16908266, -166.2), 16908266, -166.2);
		Assert.Equal (-11.56, farStart.Latitude, 6);
		Assert.Equal (-96.06, farStart.Longitude, 6);

		var middle = SphericalUtil.Interpolate (origin, east, 0.5);
		Assert.Equal (0, middle.Latitude, 6);
		Assert.Equal (45, middle.Longitude, 6);
	}

	[Fact]
	public void LengthAndAreas ()
	{
		var path = new List<LatLng> { new LatLng (0, 0), new LatLng (0, 90), new LatLng (90, 0) };
		Assert.Equal (2 * Quarter, SphericalUtil.ComputeLength (path), 0);
		// One octant of the sphere: 4 pi R^2 / 8, counter-clockwise so positive.
		double octant = System.Math.PI * 6371009.0 * 6371009.0 / 2;
		Assert.Equal (octant, SphericalUtil.ComputeSignedArea (path), 1e-6 * octant);
		path.Reverse ();
		Assert.Equal (-octant, SphericalUtil.ComputeSignedArea (path), 1e-6 * octant);
		Assert.Equal (octant, SphericalUtil.ComputeArea (path), 1e-6 * octant);
	}

	[Fact]
	public void JavaExceptionReachesCSharp ()
	{
		var e = Assert.Throws<Java.Lang.Throwable> (() => SphericalUtil.ComputeLength (null));
		Assert.Contains ("NullPointerException", e.Message);
	}
}

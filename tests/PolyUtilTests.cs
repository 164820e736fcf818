/*
 * Checks PolyUtil against a 10-degree square and a few other paths. It covers point-in-polygon
 * tests, distance tolerances for on-edge and on-path checks, polyline encoding both ways,
 * simplification, and distance to a segment. In ContainsLocation and IsLocationOnPath, the wide
 * polygon shows that the boolean argument picks geodesic edges (true) or rhumb edges (false).
 */
using System.Collections.Generic;
using Android.Gms.Maps.Model;
using Android.Gms.Maps.Utils;
using Xunit;

public class PolyUtilTests {
	static List<LatLng> Square () => new List<LatLng> { new LatLng (0, 0), new LatLng (0, 10), new LatLng (10, 10), new LatLng (10, 0) };

	[Fact]
	public void ContainsLocation ()
	{
		Assert.True (PolyUtil.ContainsLocation (new LatLng (5, 5), Square (), true));
		Assert.False (PolyUtil.ContainsLocation (15, 5, Square (), false));
		// An empty polygon contains no point.
		Assert.False (PolyUtil.ContainsLocation (0, 0, new List<LatLng> (), true));
		// A great circle between two points on the 60th parallel bulges toward the pole; a rhumb
		// line stays on the parallel.
		var wide = new List<LatLng> { new LatLng (0, -60), new LatLng (0, 60), new LatLng (60, 60), new LatLng (60, -60) };
		Assert.True (PolyUtil.ContainsLocation (65, 0, wide, true));
		Assert.False (PolyUtil.ContainsLocation (65, 0, wide, false));
	}

	[Fact]
	public void OnEdgeAndPath ()
	{
		// 1e-5 degrees of latitude is 1.11 m.
		var near = new LatLng (1e-5, 5);
		Assert.True (PolyUtil.IsLocationOnPath (near, Square (), true, 2));
		// The point lies 1.11 m off the bottom edge: within a 2 m tolerance but outside a 1 m one,
		// and the call with rhumb edges and the default tolerance also misses it.
		Assert.False (PolyUtil.IsLocationOnPath (near, Square (), true, 1));
		Assert.False (PolyUtil.IsLocationOnPath (near, Square (), false));
		Assert.True (PolyUtil.IsLocationOnEdge (new LatLng (5, 5e-7), Square (), false));
		// A point just inside the left edge counts as on the edge because the edge check includes
		// the closing segment, but it is not on the path, which ends at the last vertex.
		Assert.False (PolyUtil.IsLocationOnPath (new LatLng (5, 5e-7), Square (), false));
		// (5,10) lies on the second segment, so its index is 1; the centre is 5 degrees from every
		// edge, far beyond 1000 m, so its index is -1.
		Assert.Equal (1, PolyUtil.LocationIndexOnPath (new LatLng (5, 10), Square (), true));
		Assert.Equal (-1, PolyUtil.LocationIndexOnPath (new LatLng (5, 5), Square (), true, 1000));
		// With closed set to true, the closing segment from (10,0) to (0,0) counts, and (5,0) lies
		// on it, at index 3.
		Assert.Equal (3, PolyUtil.LocationIndexOnEdgeOrPath (new LatLng (5, 0), Square (), true, true, 1));
	}

	[Fact]
	public void EncodeAndDecode ()
	{
		const string known = "_p~iF~ps|U_ulLnnqC_mqNvxq`@";
		// The test checks that Decode yields three points with the expected coordinates, and that
		// encoding those coordinates reproduces the same string.
		var path = PolyUtil.Decode (known);
		Assert.Equal (3, path.Count);
		Assert.Equal (38.5, path [0].Latitude, 5);
		Assert.Equal (-120.95, path [1].Longitude, 5);
		Assert.Equal (43.252, path [2].Latitude, 5);
		Assert.Equal (known, PolyUtil.Encode (new List<LatLng> { new LatLng (38.5, -120.2), new LatLng (40.7, -120.95), new LatLng (43.252, -126.453) }));
	}

	[Fact]
	public void SimplifyClosedAndDistance ()
	{
		var line = new List<LatLng> { new LatLng (0, 0), new LatLng (1e-6, 1), new LatLng (0, 2), new LatLng (1, 3) };
		// With a 1 m tolerance, the bump of 1e-6 degrees at longitude 1 (about 0.11 m) is dropped,
		// which keeps the points at longitudes 0, 2 and 3.
		var simple = PolyUtil.Simplify (line, 1);
		Assert.Equal (3, simple.Count);
		Assert.Equal (2, simple [1].Longitude, 6);
		// A path counts as closed once its last point equals its first.
		Assert.False (PolyUtil.IsClosedPolygon (line));
		line.Add (new LatLng (0, 0));
		Assert.True (PolyUtil.IsClosedPolygon (line));
		// One degree of latitude on the sphere: pi / 180 * 6371009 m.
		Assert.Equal (111195.08, PolyUtil.DistanceToLine (new LatLng (1, 5), new LatLng (0, 0), new LatLng (0, 10)), 0.1);
		// Past a long segment's start, its end can be the nearer point.
		var end = new LatLng (-29.36, 146.11);
		var p = new LatLng (-73.27, -101.97);
		Assert.Equal (SphericalUtil.ComputeDistanceBetween (p, end), PolyUtil.DistanceToLine (p, new LatLng (68.67, -83.15), end), 0.1);
	}
}

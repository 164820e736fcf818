/*
 * Checks that a polygon written in C# reads back correctly when Java calls its getters. An invoker
 * wraps the C# object's Java handle, and each property read goes through Java and returns through
 * the registered callbacks. Ring turns flat latitude and longitude pairs into points, and Flat
 * does the reverse, so coordinates compare as plain arrays.
 */
using System.Collections.Generic;
using System.Linq;
using Android.Gms.Maps.Model;
using Android.Gms.Maps.Utils.Data;
using Android.Runtime;
using Xunit;

// A polygon written in C#; Java reaches its getters through its Java callable wrapper.
class HoledPolygon : Java.Lang.Object, IDataPolygon {
	public HoledPolygon (IList<LatLng> outer, IList<IList<LatLng>> holes) { OuterBoundaryCoordinates = outer; InnerBoundaryCoordinates = holes; }
	public IList<LatLng> OuterBoundaryCoordinates { get; }
	public IList<IList<LatLng>> InnerBoundaryCoordinates { get; }
	public string GeometryType => "Polygon";
	/// <summary>
	/// Builds a Java list holding the outer ring first and then each hole; the local JNI handle
	/// made from that list is handed over to the new JavaList.
	/// </summary>
	public Java.Lang.Object GeometryObject => new JavaList<IList<LatLng>> (JavaList<IList<LatLng>>.ToLocalJniHandle (InnerBoundaryCoordinates.Prepend (OuterBoundaryCoordinates).ToList ()), JniHandleOwnership.TransferLocalRef);
}

public class DataTests {
	/// <summary>
	/// Pairs consecutive values, so Ring(0, 0, 0, 10) gives the points (0,0) and (0,10); an odd
	/// trailing value is dropped by the integer division.
	/// </summary>
	static List<LatLng> Ring (params double[] latLngs) =>
		Enumerable.Range (0, latLngs.Length / 2).Select (i => new LatLng (latLngs [2 * i], latLngs [2 * i + 1])).ToList ();

	static double[] Flat (IEnumerable<LatLng> ring) => ring.SelectMany (p => new[] { p.Latitude, p.Longitude }).ToArray ();

	[Fact]
	public void PolygonWithOneHoleReadBackFromJava ()
	{
		var polygon = new HoledPolygon (Ring (0, 0, 0, 10, 10, 10, 10, 0), new List<IList<LatLng>> { Ring (4, 4, 4, 6, 6, 6) });
		// The Invoker calls Java, which calls the C# getters back through the Register connectors.
		var fromJava = new IDataPolygonInvoker (polygon.Handle, JniHandleOwnership.DoNotTransfer);
		Assert.Equal ("Polygon", fromJava.GeometryType);
		Assert.Equal (new double[] { 0, 0, 0, 10, 10, 10, 10, 0 }, Flat (fromJava.OuterBoundaryCoordinates));
		var hole = Assert.Single (fromJava.InnerBoundaryCoordinates);
		Assert.Equal (new double[] { 4, 4, 4, 6, 6, 6 }, Flat (hole));
		var rings = Assert.IsAssignableFrom<System.Collections.ICollection> (fromJava.GeometryObject);
		// GeometryObject holds the outer ring plus the single hole, which makes two rings.
		Assert.Equal (2, rings.Count);
		Assert.Equal ("Polygon", new IGeometryInvoker (polygon.Handle, JniHandleOwnership.DoNotTransfer).GeometryType);
	}

	[Fact]
	public void PolygonWithoutHoles ()
	{
		var polygon = new HoledPolygon (Ring (0, 0, 0, 1, 1, 1), new List<IList<LatLng>> ());
		// DoNotTransfer leaves ownership of the handle with polygon, so the invoker only borrows
		// it.
		var fromJava = new IDataPolygonInvoker (polygon.Handle, JniHandleOwnership.DoNotTransfer);
		// An empty hole list comes back from Java as an empty list.
		Assert.Empty (fromJava.InnerBoundaryCoordinates);
		Assert.Equal (3, fromJava.OuterBoundaryCoordinates.Count);
	}
}

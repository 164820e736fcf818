// Example: a few points given as "lat,lng" arguments (or a default triangle) run through the binding.
using System;
using System.Collections.Generic;
using System.Globalization;
using Android.Gms.Maps.Model;
using Android.Gms.Maps.Utils;

var text = args.Length >= 3 ? args : new [] { "48.8566,2.3522", "51.5074,-0.1278", "52.5200,13.4050" };
var points = new List<LatLng> ();
foreach (var a in text) {
	var parts = a.Split (',');
	points.Add (new LatLng (double.Parse (parts [0], CultureInfo.InvariantCulture), double.Parse (parts [1], CultureInfo.InvariantCulture)));
}
double lat = 0, lng = 0;
// Longitudes are averaged as offsets from the first point's, so that points across the antimeridian keep their centre.
foreach (var p in points) { lat += p.Latitude / points.Count; lng += Math.IEEERemainder (p.Longitude - points [0].Longitude, 360) / points.Count; }
lng = Math.IEEERemainder (points [0].Longitude + lng, 360);
Console.WriteLine ($"distance 1->2: {SphericalUtil.ComputeDistanceBetween (points [0], points [1]):F1} m");
Console.WriteLine ($"heading 1->2:  {SphericalUtil.ComputeHeading (points [0], points [1]):F2} deg");
Console.WriteLine ($"area:          {SphericalUtil.ComputeArea (points):F0} m2");
Console.WriteLine ($"encoded:       {PolyUtil.Encode (points)}");
Console.WriteLine ($"contains centre ({lat:F4},{lng:F4}): {PolyUtil.ContainsLocation (lat, lng, points, true)}");

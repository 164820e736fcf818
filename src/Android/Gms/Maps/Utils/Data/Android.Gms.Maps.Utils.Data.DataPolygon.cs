/*
 * Binds the Java DataPolygon interface, a geometry that extends IGeometry with an outer ring and a
 * list of inner rings made of LatLng points. Both rings are read-only getters registered to Java
 * methods. For Java-created instances they are dispatched through IDataPolygonInvoker.
 */
using Android.Gms.Maps.Model;
using Android.Runtime;
using Java.Lang;
using System.Collections.Generic;

namespace Android.Gms.Maps.Utils.Data
{

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.maps.android.data']/interface[@name='DataPolygon']"
	[global::Android.Runtime.Register("com/google/maps/android/data/DataPolygon", "", "Android.Gms.Maps.Utils.Data.IDataPolygonInvoker")]
	[global::Java.Interop.JavaTypeParameters(new string[] { "T" })]
	public partial interface IDataPolygon : global::Android.Gms.Maps.Utils.Data.IGeometry
	{

		// A list of rings, where each ring is its own list of LatLng. An empty outer list
		// therefore means there are no inner boundaries. The Java side returns a java.util.List,
		// as the signature shows.
		global::System.Collections.Generic.IList<global::System.Collections.Generic.IList<global::Android.Gms.Maps.Model.LatLng>> InnerBoundaryCoordinates
		{
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.data']/interface[@name='DataPolygon']/method[@name='getInnerBoundaryCoordinates' and count(parameter)=0]"
			[Register("getInnerBoundaryCoordinates", "()Ljava/util/List;", "GetGetInnerBoundaryCoordinatesHandler:Android.Gms.Maps.Utils.Data.IDataPolygonInvoker, MapUtilBinding")]
			get;
		}

		// A single ring held as one flat LatLng list, unlike the nested inner boundaries.
		global::System.Collections.Generic.IList<global::Android.Gms.Maps.Model.LatLng> OuterBoundaryCoordinates
		{
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.data']/interface[@name='DataPolygon']/method[@name='getOuterBoundaryCoordinates' and count(parameter)=0]"
			[Register("getOuterBoundaryCoordinates", "()Ljava/util/List;", "GetGetOuterBoundaryCoordinatesHandler:Android.Gms.Maps.Utils.Data.IDataPolygonInvoker, MapUtilBinding")]
			get;
		}
	}
}

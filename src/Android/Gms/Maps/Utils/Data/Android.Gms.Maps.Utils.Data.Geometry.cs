/*
 * Binds the Java Geometry interface, the base that DataPolygon extends. It exposes a geometry's
 * payload and its type string as getters dispatched through IGeometryInvoker.
 */
using Android.Runtime;
using Java.Lang;

namespace Android.Gms.Maps.Utils.Data
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.maps.android.data']/interface[@name='Geometry']"
	[global::Android.Runtime.Register("com/google/maps/android/data/Geometry", "", "Android.Gms.Maps.Utils.Data.IGeometryInvoker")]
	[Java.Interop.JavaTypeParameters(new string[] { "T" })]
	public partial interface IGeometry : Android.Runtime.IJavaObject, System.IDisposable, Java.Interop.IJavaPeerable
	{

		// Typed as Java.Lang.Object because the Java type parameter T is erased. Callers must cast
		// it to the concrete shape they expect.
		global::Java.Lang.Object GeometryObject
		{
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.data']/interface[@name='Geometry']/method[@name='getGeometryObject' and count(parameter)=0]"
			[Register("getGeometryObject", "()Ljava/lang/Object;", "GetGetGeometryObjectHandler:Android.Gms.Maps.Utils.Data.IGeometryInvoker, MapUtilBinding")]
			get;
		}

		// A java.lang.String label. Implementations decide which values it can take; this
		// interface does not.
		string GeometryType
		{
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.data']/interface[@name='Geometry']/method[@name='getGeometryType' and count(parameter)=0]"
			[Register("getGeometryType", "()Ljava/lang/String;", "GetGetGeometryTypeHandler:Android.Gms.Maps.Utils.Data.IGeometryInvoker, MapUtilBinding")]
			get;
		}
	}
}

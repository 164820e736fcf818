/*
 * Binds the Java ClusterItem interface, which is the bound on T in the clustering interfaces. Each
 * item exposes a LatLng position and two strings. All three are getters registered to Java methods
 * and, for Java-created objects, dispatched through IClusterItemInvoker.
 */
using Android.Gms.Maps.Model;
using Android.Runtime;
using Java.Lang;

namespace Android.Gms.Maps.Utils.Clustering
{

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.maps.android.clustering']/interface[@name='ClusterItem']"
	[global::Android.Runtime.Register("com/google/maps/android/clustering/ClusterItem", "", "Android.Gms.Maps.Utils.Clustering.IClusterItemInvoker")]
	public partial interface IClusterItem : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{

		/// <summary>
		/// The only location this interface exposes, returned as a Maps LatLng.
		/// </summary>
		global::Android.Gms.Maps.Model.LatLng Position
		{
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.clustering']/interface[@name='ClusterItem']/method[@name='getPosition' and count(parameter)=0]"
			[Register("getPosition", "()Lcom/google/android/gms/maps/model/LatLng;", "GetGetPositionHandler:Android.Gms.Maps.Utils.Clustering.IClusterItemInvoker, MapUtilBinding")]
			get;
		}

		/// <summary>
		/// Marshalled from a java.lang.String, as the ()Ljava/lang/String; signature shows.
		/// </summary>
		string Snippet
		{
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.clustering']/interface[@name='ClusterItem']/method[@name='getSnippet' and count(parameter)=0]"
			[Register("getSnippet", "()Ljava/lang/String;", "GetGetSnippetHandler:Android.Gms.Maps.Utils.Clustering.IClusterItemInvoker, MapUtilBinding")]
			get;
		}

		/// <summary>
		/// Uses the same string marshalling as Snippet, through its own registered getTitle method.
		/// </summary>
		string Title
		{
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.clustering']/interface[@name='ClusterItem']/method[@name='getTitle' and count(parameter)=0]"
			[Register("getTitle", "()Ljava/lang/String;", "GetGetTitleHandler:Android.Gms.Maps.Utils.Clustering.IClusterItemInvoker, MapUtilBinding")]
			get;
		}
	}
}

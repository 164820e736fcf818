/*
 * Binds the Java Cluster interface, a read-only view of one group of clustered items with a map
 * position and an item count. Every member is a getter registered to its Java method. For
 * Java-created instances these getters are dispatched through IClusterInvoker.
 */
using Android.Gms.Maps.Model;
using Android.Runtime;
using Java.Lang;
using System.Collections.Generic;

namespace Android.Gms.Maps.Utils.Clustering
{

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.maps.android.clustering']/interface[@name='Cluster']"
	[global::Android.Runtime.Register("com/google/maps/android/clustering/Cluster", "", "Android.Gms.Maps.Utils.Clustering.IClusterInvoker")]
	[global::Java.Interop.JavaTypeParameters(new string[] { "T extends com.google.maps.android.clustering.ClusterItem" })]
	public partial interface ICluster : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{

		// The element type T is erased, so the items come back as an untyped ICollection that the
		// caller must cast.
		global::System.Collections.ICollection Items
		{
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.clustering']/interface[@name='Cluster']/method[@name='getItems' and count(parameter)=0]"
			[Register("getItems", "()Ljava/util/Collection;", "GetGetItemsHandler:Android.Gms.Maps.Utils.Clustering.IClusterInvoker, MapUtilBinding")]
			get;
		}

		// Returns a Maps LatLng. How this position relates to the positions of the items is up to
		// the implementation.
		global::Android.Gms.Maps.Model.LatLng Position
		{
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.clustering']/interface[@name='Cluster']/method[@name='getPosition' and count(parameter)=0]"
			[Register("getPosition", "()Lcom/google/android/gms/maps/model/LatLng;", "GetGetPositionHandler:Android.Gms.Maps.Utils.Clustering.IClusterInvoker, MapUtilBinding")]
			get;
		}

		// A separate int getter. Nothing in this interface ties it to the count of Items.
		int Size
		{
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.clustering']/interface[@name='Cluster']/method[@name='getSize' and count(parameter)=0]"
			[Register("getSize", "()I", "GetGetSizeHandler:Android.Gms.Maps.Utils.Clustering.IClusterInvoker, MapUtilBinding")]
			get;
		}
	}
}

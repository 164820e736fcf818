/*
 * Declares the managed side of a Java clustering algorithm. Each member is bound by a Register
 * attribute to a Java method name and its JNI signature. Calls on Java-created instances go
 * through the IAlgorithmInvoker type named in each connector string. The Java type parameter T is
 * bounded by ClusterItem, as recorded in JavaTypeParameters, but it does not carry into C#. So
 * single items are passed as Java.Lang.Object, and groups of items or clusters are passed as
 * non-generic ICollection. GetClusters returns a Java Set, which appears here only as ICollection.
 * Lock and Unlock are two separate calls, and nothing in this interface requires them to be paired
 * or ordered.
 */
using Android.Runtime;
using Java.Lang;
using System.Collections;
using System.Collections.Generic;

namespace Android.Gms.Maps.Utils.Clustering.Algorithm {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.maps.android.clustering.algo']/interface[@name='Algorithm']"
	[global::Android.Runtime.Register("com/google/maps/android/clustering/algo/Algorithm", "", "Android.Gms.Maps.Utils.Clustering.Algorithm.IAlgorithmInvoker")]
	[global::Java.Interop.JavaTypeParameters(new string[] { "T extends com.google.maps.android.clustering.ClusterItem" })]
	public partial interface IAlgorithm : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{

		// Read-only, because only getItems with signature ()Ljava/util/Collection; is registered
		// and there is no setter. The collection is untyped because T is erased. Callers get plain
		// elements and must cast each one themselves to their own ClusterItem type. Each read
		// crosses into Java through the invoker.
		global::System.Collections.ICollection Items
		{
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.clustering.algo']/interface[@name='Algorithm']/method[@name='getItems' and count(parameter)=0]"
			[Register("getItems", "()Ljava/util/Collection;", "GetGetItemsHandler:Android.Gms.Maps.Utils.Clustering.Algorithm.IAlgorithmInvoker, MapUtilBinding")]
			get;
		}

		int MaxDistanceBetweenClusteredItems
		{
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.clustering.algo']/interface[@name='Algorithm']/method[@name='getMaxDistanceBetweenClusteredItems' and count(parameter)=0]"
			[Register("getMaxDistanceBetweenClusteredItems", "()I", "GetGetMaxDistanceBetweenClusteredItemsHandler:Android.Gms.Maps.Utils.Clustering.Algorithm.IAlgorithmInvoker, MapUtilBinding")]
			get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.clustering.algo']/interface[@name='Algorithm']/method[@name='setMaxDistanceBetweenClusteredItems' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register("setMaxDistanceBetweenClusteredItems", "(I)V", "GetSetMaxDistanceBetweenClusteredItems_IHandler:Android.Gms.Maps.Utils.Clustering.Algorithm.IAlgorithmInvoker, MapUtilBinding")]
			set;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.clustering.algo']/interface[@name='Algorithm']/method[@name='addItem' and count(parameter)=1 and parameter[1][@type='com.google.maps.android.clustering.ClusterItem']]"
		[Register("addItem", "(Lcom/google/maps/android/clustering/ClusterItem;)V", "GetAddItem_Lcom_google_maps_android_clustering_ClusterItem_Handler:Android.Gms.Maps.Utils.Clustering.Algorithm.IAlgorithmInvoker, MapUtilBinding")]
		void AddItem(global::Java.Lang.Object p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.clustering.algo']/interface[@name='Algorithm']/method[@name='addItems' and count(parameter)=1 and parameter[1][@type='java.util.Collection&lt;T&gt;']]"
		[Register("addItems", "(Ljava/util/Collection;)V", "GetAddItems_Ljava_util_Collection_Handler:Android.Gms.Maps.Utils.Clustering.Algorithm.IAlgorithmInvoker, MapUtilBinding")]
		void AddItems(global::System.Collections.ICollection p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.clustering.algo']/interface[@name='Algorithm']/method[@name='clearItems' and count(parameter)=0]"
		[Register("clearItems", "()V", "GetClearItemsHandler:Android.Gms.Maps.Utils.Clustering.Algorithm.IAlgorithmInvoker, MapUtilBinding")]
		void ClearItems();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.clustering.algo']/interface[@name='Algorithm']/method[@name='getClusters' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register("getClusters", "(F)Ljava/util/Set;", "GetGetClusters_FHandler:Android.Gms.Maps.Utils.Clustering.Algorithm.IAlgorithmInvoker, MapUtilBinding")]
		global::System.Collections.ICollection GetClusters(float p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.clustering.algo']/interface[@name='Algorithm']/method[@name='lock' and count(parameter)=0]"
		[Register("lock", "()V", "GetLockHandler:Android.Gms.Maps.Utils.Clustering.Algorithm.IAlgorithmInvoker, MapUtilBinding")]
		void Lock();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.clustering.algo']/interface[@name='Algorithm']/method[@name='removeItem' and count(parameter)=1 and parameter[1][@type='com.google.maps.android.clustering.ClusterItem']]"
		[Register("removeItem", "(Lcom/google/maps/android/clustering/ClusterItem;)V", "GetRemoveItem_Lcom_google_maps_android_clustering_ClusterItem_Handler:Android.Gms.Maps.Utils.Clustering.Algorithm.IAlgorithmInvoker, MapUtilBinding")]
		void RemoveItem(global::Java.Lang.Object p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.clustering.algo']/interface[@name='Algorithm']/method[@name='removeItems' and count(parameter)=1 and parameter[1][@type='java.util.Collection&lt;T&gt;']]"
		[Register("removeItems", "(Ljava/util/Collection;)V", "GetRemoveItems_Ljava_util_Collection_Handler:Android.Gms.Maps.Utils.Clustering.Algorithm.IAlgorithmInvoker, MapUtilBinding")]
		void RemoveItems(global::System.Collections.ICollection p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.clustering.algo']/interface[@name='Algorithm']/method[@name='unlock' and count(parameter)=0]"
		[Register("unlock", "()V", "GetUnlockHandler:Android.Gms.Maps.Utils.Clustering.Algorithm.IAlgorithmInvoker, MapUtilBinding")]
		void Unlock();
	}
}

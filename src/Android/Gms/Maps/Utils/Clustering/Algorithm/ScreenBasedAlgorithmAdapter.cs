/*
 * Wraps a Java clustering adapter so .NET code can build one around an existing clustering
 * algorithm. Through it, code can add, remove, clear and read items, set the item grouping
 * distance, ask for clusters at a zoom level and pass in camera changes. Each public member
 * converts its arguments to JNI values and calls the Java method whose name and signature match
 * its Register attribute, using the shared _members cache. It then wraps the Java result back as a
 * managed object. Calls also run the other way: when a managed subclass overrides a member, Java
 * reaches the override through a static n_ method, whose delegate the matching Get...Handler
 * creates once and caches in a cb_ field.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Android.Gms.Maps.Model;

namespace Android.Gms.Maps.Utils.Clustering.Algorithm
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.maps.android.clustering.algo']/class[@name='ScreenBasedAlgorithmAdapter']"
	[global::Android.Runtime.Register("com/google/maps/android/clustering/algo/ScreenBasedAlgorithmAdapter", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T extends com.google.maps.android.clustering.ClusterItem"})]
	public class ScreenBasedAlgorithmAdapter : global::Android.Gms.Maps.Utils.Clustering.Algorithm.AbstractAlgorithm, global::Android.Gms.Maps.Utils.Clustering.Algorithm.IScreenBasedAlgorithm {
		// Looks up and caches the Java class and the method IDs used below, keyed by the __id
		// strings (method name plus JNI signature); a string that does not match the Java class
		// makes the lookup fail when that member is first called, not at build time.
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/maps/android/clustering/algo/ScreenBasedAlgorithmAdapter", typeof (ScreenBasedAlgorithmAdapter));

		// Raw JNI handle of the Java class, for code in this assembly that needs the class
		// reference itself.
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		// Together with ThresholdType, tells the base peer code which Java class and managed type
		// this binding stands for, so it can tell an instance of exactly this class from one of a
		// managed subclass.
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Wraps a Java object that already exists; transfer says whether this wrapper takes over
		// the given reference or leaves it with the caller, and no new Java object is created.
		protected ScreenBasedAlgorithmAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Creates the Java object around the given algorithm; a null algorithm is passed to Java
		// as a null reference.
		[Register (".ctor", "(Lcom/google/maps/android/clustering/algo/Algorithm;)V", "")]
		public unsafe ScreenBasedAlgorithmAdapter (global::Android.Gms.Maps.Utils.Clustering.Algorithm.IAlgorithm algorithm)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when the Java side created this object first and is now
			// building its managed peer, so returning here avoids making a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Lcom/google/maps/android/clustering/algo/Algorithm;)V";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((algorithm == null) ? IntPtr.Zero : ((global::Java.Lang.Object) algorithm).Handle);
			// Passing GetType() rather than the bound type lets StartCreateInstance create the
			// Java class of a managed subclass when this constructor runs for one.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			// The new object comes back as a local reference; TransferLocalRef turns it into the
			// handle this wrapper owns and releases the local one.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes construction with the same signature and arguments; StartCreateInstance
			// and FinishCreateInstance are used as a pair, in this order.
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			// Keeps the algorithm wrapper reachable until here, so it cannot be collected and its
			// handle released while Java still holds the raw handle taken from it.
			global::System.GC.KeepAlive (algorithm);
		}

		// Cached delegate for Java's calls into getItems; built on first request and reused on
		// every later one.
		static Delegate cb_getItems;
#pragma warning disable 0169
		// Reached by name from the Register attribute on the Items getter, not by a direct call;
		// it gives the runtime the delegate to bind to Java's getItems when a managed subclass
		// overrides Items.
		static Delegate GetGetItemsHandler ()
		{
			// CreateDelegate wraps n_GetItems so that a managed exception thrown inside it is
			// handled on the managed side instead of unwinding through Java frames.
			if (cb_getItems == null)
				cb_getItems = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetItems);
			return cb_getItems;
		}

		// Entry point when Java calls getItems on an object whose managed type overrides Items.
		static IntPtr n_GetItems (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the this-reference belongs to the JNI call; the lookup only
			// finds the managed peer and takes no ownership.
			global::Android.Gms.Maps.Utils.Clustering.Algorithm.ScreenBasedAlgorithmAdapter __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Clustering.Algorithm.ScreenBasedAlgorithmAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed collection is turned into a new Java local reference to return, which
			// JNI frees when this native call returns.
			return JavaCollection.ToLocalJniHandle (__this.Items);
		}
#pragma warning restore 0169

		public override unsafe global::System.Collections.ICollection Items {
			[Register ("getItems", "()Ljava/util/Collection;", "GetGetItemsHandler")]
			get {
				const string __id = "getItems.()Ljava/util/Collection;";
				try {
					// Calls getItems through the cached method ID; if this object is a managed
					// subclass the call is made non-virtually, so an override that calls
					// base.Items reaches Java's version instead of looping into itself.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef hands the returned local reference to the collection
					// wrapper, which owns it from then on.
					return global::Android.Runtime.JavaCollection.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getMaxDistanceBetweenClusteredItems;
#pragma warning disable 0169
		static Delegate GetGetMaxDistanceBetweenClusteredItemsHandler ()
		{
			if (cb_getMaxDistanceBetweenClusteredItems == null)
				cb_getMaxDistanceBetweenClusteredItems = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetMaxDistanceBetweenClusteredItems);
			return cb_getMaxDistanceBetweenClusteredItems;
		}

		// Java's callback for getMaxDistanceBetweenClusteredItems; returns the managed override's
		// value as a JNI int.
		static int n_GetMaxDistanceBetweenClusteredItems (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Gms.Maps.Utils.Clustering.Algorithm.ScreenBasedAlgorithmAdapter __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Clustering.Algorithm.ScreenBasedAlgorithmAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MaxDistanceBetweenClusteredItems;
		}
#pragma warning restore 0169

		static Delegate cb_setMaxDistanceBetweenClusteredItems_I;
#pragma warning disable 0169
		static Delegate GetSetMaxDistanceBetweenClusteredItems_IHandler ()
		{
			if (cb_setMaxDistanceBetweenClusteredItems_I == null)
				cb_setMaxDistanceBetweenClusteredItems_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetMaxDistanceBetweenClusteredItems_I);
			return cb_setMaxDistanceBetweenClusteredItems_I;
		}

		// Java's callback for the setter; maxDistance arrives as a plain int and is stored through
		// the managed property, so an overriding setter receives it.
		static void n_SetMaxDistanceBetweenClusteredItems_I (IntPtr jnienv, IntPtr native__this, int maxDistance)
		{
			global::Android.Gms.Maps.Utils.Clustering.Algorithm.ScreenBasedAlgorithmAdapter __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Clustering.Algorithm.ScreenBasedAlgorithmAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MaxDistanceBetweenClusteredItems = maxDistance;
		}
#pragma warning restore 0169

		public override unsafe int MaxDistanceBetweenClusteredItems {
			[Register ("getMaxDistanceBetweenClusteredItems", "()I", "GetGetMaxDistanceBetweenClusteredItemsHandler")]
			get {
				const string __id = "getMaxDistanceBetweenClusteredItems.()I";
				try {
					// Reads the Java value directly as an int; no references are created, so
					// nothing needs releasing.
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				} finally {
				}
			}

			[Register ("setMaxDistanceBetweenClusteredItems", "(I)V", "GetSetMaxDistanceBetweenClusteredItems_IHandler")]
			set {
				const string __id = "setMaxDistanceBetweenClusteredItems.(I)V";
				var __args = stackalloc JniArgumentValue [1];
				// The value is passed as is; no range check happens here, so any limit on the
				// distance is left to Java.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate cb_addItem_Lcom_google_maps_android_clustering_ClusterItem_;
#pragma warning disable 0169
		static Delegate GetAddItem_Lcom_google_maps_android_clustering_ClusterItem_Handler ()
		{
			if (cb_addItem_Lcom_google_maps_android_clustering_ClusterItem_ == null)
				cb_addItem_Lcom_google_maps_android_clustering_ClusterItem_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddItem_Lcom_google_maps_android_clustering_ClusterItem_);
			return cb_addItem_Lcom_google_maps_android_clustering_ClusterItem_;
		}

		// Java's callback for addItem on a managed subclass; the item is wrapped as a plain
		// Java.Lang.Object because the managed signature has no item type of its own.
		static void n_AddItem_Lcom_google_maps_android_clustering_ClusterItem_ (IntPtr jnienv, IntPtr native__this, IntPtr native_item)
		{
			global::Android.Gms.Maps.Utils.Clustering.Algorithm.ScreenBasedAlgorithmAdapter __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Clustering.Algorithm.ScreenBasedAlgorithmAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the item without taking ownership; a null item from Java becomes null here.
			global::Java.Lang.Object item = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_item, JniHandleOwnership.DoNotTransfer);
			__this.AddItem (item);
		}
#pragma warning restore 0169

		[Register ("addItem", "(Lcom/google/maps/android/clustering/ClusterItem;)V", "GetAddItem_Lcom_google_maps_android_clustering_ClusterItem_Handler")]
		public override unsafe void AddItem (global::Java.Lang.Object item)
		{
			const string __id = "addItem.(Lcom/google/maps/android/clustering/ClusterItem;)V";
			// Makes a new local reference to the item (a null item gives IntPtr.Zero), which must
			// be released after the call.
			IntPtr native_item = JNIEnv.ToLocalJniHandle (item);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_item);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Released in finally so that a Java exception from addItem still frees the local
				// reference; repeated calls would otherwise keep filling the JNI local reference
				// table.
				JNIEnv.DeleteLocalRef (native_item);
				// Keeps item reachable until the Java call is done, so its handle cannot be
				// released underneath Java.
				global::System.GC.KeepAlive (item);
			}
		}

		static Delegate cb_addItems_Ljava_util_Collection_;
#pragma warning disable 0169
		static Delegate GetAddItems_Ljava_util_Collection_Handler ()
		{
			if (cb_addItems_Ljava_util_Collection_ == null)
				cb_addItems_Ljava_util_Collection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddItems_Ljava_util_Collection_);
			return cb_addItems_Ljava_util_Collection_;
		}

		static void n_AddItems_Ljava_util_Collection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_items)
		{
			global::Android.Gms.Maps.Utils.Clustering.Algorithm.ScreenBasedAlgorithmAdapter __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Clustering.Algorithm.ScreenBasedAlgorithmAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming Java collection is only viewed through a wrapper; DoNotTransfer leaves
			// the reference owned by the JNI call.
			global::System.Collections.ICollection items = global::Android.Runtime.JavaCollection.FromJniHandle (native_items, JniHandleOwnership.DoNotTransfer);
			__this.AddItems (items);
		}
#pragma warning restore 0169

		[Register ("addItems", "(Ljava/util/Collection;)V", "GetAddItems_Ljava_util_Collection_Handler")]
		public override unsafe void AddItems (global::System.Collections.ICollection items)
		{
			const string __id = "addItems.(Ljava/util/Collection;)V";
			// Converts the managed collection into a local reference to a Java collection so
			// addItems receives a java.util.Collection; it is freed in the finally block below.
			IntPtr native_items = global::Android.Runtime.JavaCollection.ToLocalJniHandle (items);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_items);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Freed even when addItems throws, just like the single-item reference in AddItem.
				JNIEnv.DeleteLocalRef (native_items);
				global::System.GC.KeepAlive (items);
			}
		}

		static Delegate cb_clearItems;
#pragma warning disable 0169
		static Delegate GetClearItemsHandler ()
		{
			if (cb_clearItems == null)
				cb_clearItems = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ClearItems);
			return cb_clearItems;
		}

		// Java's callback for clearItems on a managed subclass; with no arguments or result it
		// only finds the peer and calls ClearItems.
		static void n_ClearItems (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Gms.Maps.Utils.Clustering.Algorithm.ScreenBasedAlgorithmAdapter __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Clustering.Algorithm.ScreenBasedAlgorithmAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ClearItems ();
		}
#pragma warning restore 0169

		[Register ("clearItems", "()V", "GetClearItemsHandler")]
		public override unsafe void ClearItems ()
		{
			const string __id = "clearItems.()V";
			try {
				// No arguments, so a null argument pointer is passed.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate cb_getClusters_F;
#pragma warning disable 0169
		static Delegate GetGetClusters_FHandler ()
		{
			if (cb_getClusters_F == null)
				cb_getClusters_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_L) n_GetClusters_F);
			return cb_getClusters_F;
		}

		// Java's callback for getClusters; the zoom float is passed to the managed method
		// unchanged.
		static IntPtr n_GetClusters_F (IntPtr jnienv, IntPtr native__this, float zoom)
		{
			global::Android.Gms.Maps.Utils.Clustering.Algorithm.ScreenBasedAlgorithmAdapter __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Clustering.Algorithm.ScreenBasedAlgorithmAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converted with JavaSet rather than JavaCollection because the Java signature returns
			// java.util.Set.
			return JavaSet.ToLocalJniHandle (__this.GetClusters (zoom));
		}
#pragma warning restore 0169

		[Register ("getClusters", "(F)Ljava/util/Set;", "GetGetClusters_FHandler")]
		public override unsafe global::System.Collections.ICollection GetClusters (float zoom)
		{
			const string __id = "getClusters.(F)Ljava/util/Set;";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (zoom);
			// zoom goes to Java as a JNI float; for example, 12.5f reaches getClusters as 12.5.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// Wraps the returned Set as an ICollection that owns the local reference.
			return global::Android.Runtime.JavaSet.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_onCameraChange_Lcom_google_android_gms_maps_model_CameraPosition_;
#pragma warning disable 0169
		static Delegate GetOnCameraChange_Lcom_google_android_gms_maps_model_CameraPosition_Handler ()
		{
			if (cb_onCameraChange_Lcom_google_android_gms_maps_model_CameraPosition_ == null)
				cb_onCameraChange_Lcom_google_android_gms_maps_model_CameraPosition_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnCameraChange_Lcom_google_android_gms_maps_model_CameraPosition_);
			return cb_onCameraChange_Lcom_google_android_gms_maps_model_CameraPosition_;
		}

		static void n_OnCameraChange_Lcom_google_android_gms_maps_model_CameraPosition_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cameraPosition)
		{
			global::Android.Gms.Maps.Utils.Clustering.Algorithm.ScreenBasedAlgorithmAdapter __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Clustering.Algorithm.ScreenBasedAlgorithmAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The camera position is wrapped without ownership; a null reference from Java gives a
			// null CameraPosition.
			global::Android.Gms.Maps.Model.CameraPosition cameraPosition = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Model.CameraPosition> (native_cameraPosition, JniHandleOwnership.DoNotTransfer);
			__this.OnCameraChange (cameraPosition);
		}
#pragma warning restore 0169

		[Register ("onCameraChange", "(Lcom/google/android/gms/maps/model/CameraPosition;)V", "GetOnCameraChange_Lcom_google_android_gms_maps_model_CameraPosition_Handler")]
		public virtual unsafe void OnCameraChange (global::Android.Gms.Maps.Model.CameraPosition cameraPosition)
		{
			const string __id = "onCameraChange.(Lcom/google/android/gms/maps/model/CameraPosition;)V";
			var __args = stackalloc JniArgumentValue [1];
			// Passes the camera position's own handle, so unlike AddItem no local reference is
			// made and none has to be deleted; null becomes a null Java reference.
			__args [0] = new JniArgumentValue ((cameraPosition == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cameraPosition).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// Keeps cameraPosition alive past the call, since Java was given only its raw handle.
			global::System.GC.KeepAlive (cameraPosition);
		}

		static Delegate cb_removeItem_Lcom_google_maps_android_clustering_ClusterItem_;
#pragma warning disable 0169
		static Delegate GetRemoveItem_Lcom_google_maps_android_clustering_ClusterItem_Handler ()
		{
			if (cb_removeItem_Lcom_google_maps_android_clustering_ClusterItem_ == null)
				cb_removeItem_Lcom_google_maps_android_clustering_ClusterItem_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveItem_Lcom_google_maps_android_clustering_ClusterItem_);
			return cb_removeItem_Lcom_google_maps_android_clustering_ClusterItem_;
		}

		static void n_RemoveItem_Lcom_google_maps_android_clustering_ClusterItem_ (IntPtr jnienv, IntPtr native__this, IntPtr native_item)
		{
			global::Android.Gms.Maps.Utils.Clustering.Algorithm.ScreenBasedAlgorithmAdapter __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Clustering.Algorithm.ScreenBasedAlgorithmAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object item = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_item, JniHandleOwnership.DoNotTransfer);
			__this.RemoveItem (item);
		}
#pragma warning restore 0169

		[Register ("removeItem", "(Lcom/google/maps/android/clustering/ClusterItem;)V", "GetRemoveItem_Lcom_google_maps_android_clustering_ClusterItem_Handler")]
		public override unsafe void RemoveItem (global::Java.Lang.Object item)
		{
			const string __id = "removeItem.(Lcom/google/maps/android/clustering/ClusterItem;)V";
			// Same reference handling as AddItem: a fresh local reference for the call, released
			// in finally.
			IntPtr native_item = JNIEnv.ToLocalJniHandle (item);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_item);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_item);
				global::System.GC.KeepAlive (item);
			}
		}

		static Delegate cb_removeItems_Ljava_util_Collection_;
#pragma warning disable 0169
		static Delegate GetRemoveItems_Ljava_util_Collection_Handler ()
		{
			if (cb_removeItems_Ljava_util_Collection_ == null)
				cb_removeItems_Ljava_util_Collection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveItems_Ljava_util_Collection_);
			return cb_removeItems_Ljava_util_Collection_;
		}

		// Java's callback for removeItems; the collection is wrapped without ownership, as in the
		// addItems callback.
		static void n_RemoveItems_Ljava_util_Collection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_items)
		{
			global::Android.Gms.Maps.Utils.Clustering.Algorithm.ScreenBasedAlgorithmAdapter __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Clustering.Algorithm.ScreenBasedAlgorithmAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.ICollection items = global::Android.Runtime.JavaCollection.FromJniHandle (native_items, JniHandleOwnership.DoNotTransfer);
			__this.RemoveItems (items);
		}
#pragma warning restore 0169

		[Register ("removeItems", "(Ljava/util/Collection;)V", "GetRemoveItems_Ljava_util_Collection_Handler")]
		public override unsafe void RemoveItems (global::System.Collections.ICollection items)
		{
			const string __id = "removeItems.(Ljava/util/Collection;)V";
			// Converted the same way as in AddItems and released in finally even if Java throws.
			IntPtr native_items = global::Android.Runtime.JavaCollection.ToLocalJniHandle (items);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_items);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_items);
				global::System.GC.KeepAlive (items);
			}
		}

		static Delegate cb_shouldReclusterOnMapMovement;
#pragma warning disable 0169
		static Delegate GetShouldReclusterOnMapMovementHandler ()
		{
			if (cb_shouldReclusterOnMapMovement == null)
				cb_shouldReclusterOnMapMovement = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_ShouldReclusterOnMapMovement);
			return cb_shouldReclusterOnMapMovement;
		}

		// Java's callback for shouldReclusterOnMapMovement; the managed override's bool becomes
		// the JNI boolean result.
		static bool n_ShouldReclusterOnMapMovement (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Gms.Maps.Utils.Clustering.Algorithm.ScreenBasedAlgorithmAdapter __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Clustering.Algorithm.ScreenBasedAlgorithmAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ShouldReclusterOnMapMovement ();
		}
#pragma warning restore 0169

		[Register ("shouldReclusterOnMapMovement", "()Z", "GetShouldReclusterOnMapMovementHandler")]
		public virtual unsafe bool ShouldReclusterOnMapMovement ()
		{
			const string __id = "shouldReclusterOnMapMovement.()Z";
			try {
				// Returns Java's answer directly; no references are created.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			} finally {
			}
		}

	}
}

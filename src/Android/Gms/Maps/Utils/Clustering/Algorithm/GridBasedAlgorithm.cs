/*
 * Binds the Java grid-based clustering algorithm class to a managed class that can be used
 * directly or subclassed. Calls go both ways. Managed calls to the properties and methods look up
 * the Java method in the static _members table by name and signature and call it with the virtual
 * invoke variant. Calls from Java reach the static n_ callbacks, which the Register attributes
 * name through their Get...Handler connectors. Each callback finds the managed peer for the
 * incoming handle and calls the matching virtual member, so a managed override runs. The only
 * shared state is _members and the lazily cached callback delegates.
 */
using System;
using System.Collections;
using Android.Runtime;

using Java.Interop;

namespace Android.Gms.Maps.Utils.Clustering.Algorithm {

	// Metadata.xml XPath reference: path="/api/package[@name='com.google.maps.android.clustering.algo']/class[@name='GridBasedAlgorithm']"
	[global::Android.Runtime.Register ("com/google/maps/android/clustering/algo/GridBasedAlgorithm", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T extends com.google.maps.android.clustering.ClusterItem"})]
	public partial class GridBasedAlgorithm : global::Android.Gms.Maps.Utils.Clustering.Algorithm.AbstractAlgorithm {

		// Raw JNI handle of the Java class; `new` hides the base class's member of the same name
		// so this class reports its own Java class.
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		// Both thresholds come from _members, so the class handle and managed type that this level
		// reports always describe the same registered Java class.
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Wraps an existing Java object instead of creating one; transfer says whether this
		// wrapper takes over the given reference.
		protected GridBasedAlgorithm (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.maps.android.clustering.algo']/class[@name='GridBasedAlgorithm']/constructor[@name='GridBasedAlgorithm' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe GridBasedAlgorithm () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes IntPtr.Zero, so a non-zero handle here means a Java instance is
			// already bound, and creating another would replace it.
			if (Handle != IntPtr.Zero)
				return;

			  // Uses the runtime type of this, not GridBasedAlgorithm, so a managed subclass is
			  // created with the Java class that corresponds to it.
			  var __o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			  // The handle must be set before FinishCreateInstance, which runs the Java
			  // no-argument constructor on this object; TransferLocalRef lets the object take over
			  // the new reference.
			  SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			  _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
		// Cached callback delegate, created on the first request and reused afterwards.
		static Delegate cb_getItems;
#pragma warning disable 0169
		// Named as the connector by the Register attribute on the Items getter; it returns the
		// delegate that Java calls to reach n_GetItems.
		static Delegate GetGetItemsHandler ()
		{
			// The lazy check means at most one delegate is kept once set, though two threads
			// racing here could each build one.
			if (cb_getItems == null)
				cb_getItems = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetItems);
			return cb_getItems;
		}

		// Java-to-managed entry point. DoNotTransfer leaves native__this owned by the JNI frame,
		// and the managed Items result is returned to Java as a new local reference.
		static IntPtr n_GetItems (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Clustering.Algorithm.GridBasedAlgorithm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaCollection.ToLocalJniHandle (__this.Items);
		}
#pragma warning restore 0169

		public override unsafe global::System.Collections.ICollection Items {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.clustering.algo']/class[@name='GridBasedAlgorithm']/method[@name='getItems' and count(parameter)=0]"
			[Register ("getItems", "()Ljava/util/Collection;", "GetGetItemsHandler")]
			get {
				const string __id = "getItems.()Ljava/util/Collection;";
				global::System.Collections.ICollection __rm;
				try {
					// Virtual dispatch lets a Java subclass's getItems answer; the returned
					// JniObjectReference is then wrapped with ownership of its local reference.
					var __rm_ref = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					__rm = global::Android.Runtime.JavaCollection.FromJniHandle (__rm_ref.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
				return __rm;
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

		// Returns the managed property value straight to Java; int values pass through JNI without
		// any conversion.
		static int n_GetMaxDistanceBetweenClusteredItems (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Clustering.Algorithm.GridBasedAlgorithm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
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

		// Java passes the new distance as a plain int, which goes to the managed setter so that an
		// override in a managed subclass sees it.
		static void n_SetMaxDistanceBetweenClusteredItems_I (IntPtr jnienv, IntPtr native__this, int maxDistance)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Clustering.Algorithm.GridBasedAlgorithm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MaxDistanceBetweenClusteredItems = maxDistance;
		}
#pragma warning restore 0169

		// Primitive property, so neither accessor creates or releases any JNI references.
		public override unsafe int MaxDistanceBetweenClusteredItems {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.clustering.algo']/class[@name='GridBasedAlgorithm']/method[@name='getMaxDistanceBetweenClusteredItems' and count(parameter)=0]"
			[Register ("getMaxDistanceBetweenClusteredItems", "()I", "GetGetMaxDistanceBetweenClusteredItemsHandler")]
			get {
				const string __id = "getMaxDistanceBetweenClusteredItems.()I";
				try {
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.clustering.algo']/class[@name='GridBasedAlgorithm']/method[@name='setMaxDistanceBetweenClusteredItems' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setMaxDistanceBetweenClusteredItems", "(I)V", "GetSetMaxDistanceBetweenClusteredItems_IHandler")]
			set {
				const string __id = "setMaxDistanceBetweenClusteredItems.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// JniArgumentValue stores the int directly in the slot, so nothing needs
					// releasing in the finally block.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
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

		// The item arrives as a plain Java.Lang.Object because the Java parameter type T is
		// declared only as extending ClusterItem.
		static void n_AddItem_Lcom_google_maps_android_clustering_ClusterItem_ (IntPtr jnienv, IntPtr native__this, IntPtr native_item)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Clustering.Algorithm.GridBasedAlgorithm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer: the incoming item reference belongs to the Java caller and is not
			// deleted here.
			var item = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_item, JniHandleOwnership.DoNotTransfer);
			__this.AddItem (item);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.clustering.algo']/class[@name='GridBasedAlgorithm']/method[@name='addItem' and count(parameter)=1 and parameter[1][@type='T']]"
		[Register ("addItem", "(Lcom/google/maps/android/clustering/ClusterItem;)V", "GetAddItem_Lcom_google_maps_android_clustering_ClusterItem_Handler")]
		public override unsafe void AddItem (global::Java.Lang.Object item)
		{
			const string __id = "addItem.(Lcom/google/maps/android/clustering/ClusterItem;)V";
			// Local reference created for this call only and deleted in the finally block.
			IntPtr native_item = JNIEnv.ToLocalJniHandle (item);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_item);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_item);
			// Keeps item reachable until the Java call returns, so its managed object is not
			// collected while Java uses the handle.
			GC.KeepAlive (item);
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

		// Wraps the incoming Java collection without taking its reference, so the Java caller
		// keeps ownership.
		static void n_AddItems_Ljava_util_Collection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_items)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Clustering.Algorithm.GridBasedAlgorithm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var items = global::Android.Runtime.JavaCollection.FromJniHandle (native_items, JniHandleOwnership.DoNotTransfer);
			__this.AddItems (items);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.clustering.algo']/class[@name='GridBasedAlgorithm']/method[@name='addItems' and count(parameter)=1 and parameter[1][@type='java.util.Collection&lt;T&gt;']]"
		[Register ("addItems", "(Ljava/util/Collection;)V", "GetAddItems_Ljava_util_Collection_Handler")]
		public override unsafe void AddItems (global::System.Collections.ICollection items)
		{
			const string __id = "addItems.(Ljava/util/Collection;)V";
			// Converts the managed collection to a local JNI reference to a Java collection; the
			// finally block deletes it after the call.
			IntPtr native_items = JavaCollection.ToLocalJniHandle (items);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_items);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_items);
			GC.KeepAlive (items);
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

		// Takes no arguments, so the callback only has to find the managed peer before calling
		// ClearItems.
		static void n_ClearItems (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Clustering.Algorithm.GridBasedAlgorithm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ClearItems ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.clustering.algo']/class[@name='GridBasedAlgorithm']/method[@name='clearItems' and count(parameter)=0]"
		[Register ("clearItems", "()V", "GetClearItemsHandler")]
		public override unsafe void ClearItems ()
		{
			const string __id = "clearItems.()V";
			try {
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

		// Java-to-managed getClusters entry; the result is converted with JavaSet so Java receives
		// the Set its signature promises.
		static IntPtr n_GetClusters_F (IntPtr jnienv, IntPtr native__this, float zoom)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Clustering.Algorithm.GridBasedAlgorithm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaSet.ToLocalJniHandle (__this.GetClusters (zoom));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.clustering.algo']/class[@name='GridBasedAlgorithm']/method[@name='getClusters' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("getClusters", "(F)Ljava/util/Set;", "GetGetClusters_FHandler")]
		public override unsafe global::System.Collections.ICollection GetClusters (float zoom)
		{
			const string __id = "getClusters.(F)Ljava/util/Set;";
			global::System.Collections.ICollection __rm;
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The float zoom passes by value in the single argument slot.
				__args [0] = new JniArgumentValue (zoom);
				var __rm_ref = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wrapped as a Java set with ownership of the returned local reference, so callers
				// must not delete it themselves.
				__rm = global::Android.Runtime.JavaSet.FromJniHandle (__rm_ref.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			return __rm;
		}

		static Delegate cb_removeItem_Lcom_google_maps_android_clustering_ClusterItem_;
#pragma warning disable 0169
		static Delegate GetRemoveItem_Lcom_google_maps_android_clustering_ClusterItem_Handler ()
		{
			if (cb_removeItem_Lcom_google_maps_android_clustering_ClusterItem_ == null)
				cb_removeItem_Lcom_google_maps_android_clustering_ClusterItem_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveItem_Lcom_google_maps_android_clustering_ClusterItem_);
			return cb_removeItem_Lcom_google_maps_android_clustering_ClusterItem_;
		}

		// Mirrors the addItem callback: the item is wrapped without taking ownership and handed to
		// the virtual RemoveItem.
		static void n_RemoveItem_Lcom_google_maps_android_clustering_ClusterItem_ (IntPtr jnienv, IntPtr native__this, IntPtr native_item)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Clustering.Algorithm.GridBasedAlgorithm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var item = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_item, JniHandleOwnership.DoNotTransfer);
			__this.RemoveItem (item);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.clustering.algo']/class[@name='GridBasedAlgorithm']/method[@name='removeItem' and count(parameter)=1 and parameter[1][@type='T']]"
		[Register ("removeItem", "(Lcom/google/maps/android/clustering/ClusterItem;)V", "GetRemoveItem_Lcom_google_maps_android_clustering_ClusterItem_Handler")]
		public override unsafe void RemoveItem (global::Java.Lang.Object item)
		{
			const string __id = "removeItem.(Lcom/google/maps/android/clustering/ClusterItem;)V";
			IntPtr native_item = JNIEnv.ToLocalJniHandle (item);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_item);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_item);
			GC.KeepAlive (item);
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

		// Mirrors the addItems callback, forwarding the wrapped collection to the virtual
		// RemoveItems.
		static void n_RemoveItems_Ljava_util_Collection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_items)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Clustering.Algorithm.GridBasedAlgorithm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var items = global::Android.Runtime.JavaCollection.FromJniHandle (native_items, JniHandleOwnership.DoNotTransfer);
			__this.RemoveItems (items);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.clustering.algo']/class[@name='GridBasedAlgorithm']/method[@name='removeItems' and count(parameter)=1 and parameter[1][@type='java.util.Collection&lt;T&gt;']]"
		[Register ("removeItems", "(Ljava/util/Collection;)V", "GetRemoveItems_Ljava_util_Collection_Handler")]
		public override unsafe void RemoveItems (global::System.Collections.ICollection items)
		{
			const string __id = "removeItems.(Ljava/util/Collection;)V";
			// Same lifetime rule as AddItems: the local reference lives only for this call, and
			// items is kept reachable until it returns.
			IntPtr native_items = JavaCollection.ToLocalJniHandle (items);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_items);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_items);
			GC.KeepAlive (items);
			}
		}

		// Bound to the Java class name and this managed type; each __id string and class handle
		// used above is resolved against this table.
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/maps/android/clustering/algo/GridBasedAlgorithm", typeof (GridBasedAlgorithm));
	}
}

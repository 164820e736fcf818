/*
 * Lets managed code call a Java object that implements the Java ScreenBasedAlgorithm interface,
 * forwarding each IScreenBasedAlgorithm member to the Java method of the same name over JNI. It
 * covers the same item, cluster, distance and locking methods as the Algorithm invoker and adds
 * onCameraChange and shouldReclusterOnMapMovement. Every Java method has a cached cb_ delegate, a
 * handler that builds it once, and an n_ callback that unwraps JNI arguments and calls a managed
 * implementation. The public member packs arguments and calls Java through the one static _members
 * table. References Java returns go to a wrapper with TransferLocalRef, and collections converted
 * for a call are deleted afterwards.
 */
using System;
using Android.Runtime;

using Java.Interop;

namespace Android.Gms.Maps.Utils.Clustering.Algorithm {

	[global::Android.Runtime.Register ("com/google/maps/android/clustering/algo/ScreenBasedAlgorithm", DoNotGenerateAcw=true)]
	internal partial class IScreenBasedAlgorithmInvoker : global::Java.Lang.Object, global::Android.Gms.Maps.Utils.Clustering.Algorithm.IScreenBasedAlgorithm {

		/// <summary>
		/// Keyed on the ScreenBasedAlgorithm interface, so method IDs looked up here belong to that
		/// interface, not to Algorithm.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/maps/android/clustering/algo/ScreenBasedAlgorithm", typeof (IScreenBasedAlgorithmInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			// Reports this invoker's own managed type.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object known only by this interface; transfer decides whether the
		/// wrapper takes over the handle.
		/// </summary>
		public IScreenBasedAlgorithmInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Each cb_ field starts null and is set by its handler on first request, then returned for
		/// every later one.
		/// </summary>
		static Delegate cb_getItems;
#pragma warning disable 0169
		static Delegate GetGetItemsHandler ()
		{
			if (cb_getItems == null)
				cb_getItems = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetItems);
			return cb_getItems;
		}

		/// <summary>
		/// Called from Java: reads Items on the managed implementer and returns it as a new local
		/// Java collection reference.
		/// </summary>
		static IntPtr n_GetItems (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Clustering.Algorithm.IScreenBasedAlgorithm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaCollection.ToLocalJniHandle (__this.Items);
		}
#pragma warning restore 0169

		public unsafe global::System.Collections.ICollection Items {
			get {
				const string __id = "getItems.()Ljava/util/Collection;";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// The local reference from getItems passes to the collection wrapper through
					// TransferLocalRef, so this getter does not delete it.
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

		/// <summary>
		/// Returns the managed property as a plain int, which JNI passes by value.
		/// </summary>
		static int n_GetMaxDistanceBetweenClusteredItems (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Clustering.Algorithm.IScreenBasedAlgorithm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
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

		/// <summary>
		/// The setter callback receives the distance as an int and assigns it to the managed
		/// implementer's property.
		/// </summary>
		static void n_SetMaxDistanceBetweenClusteredItems_I (IntPtr jnienv, IntPtr native__this, int native_maxDistance)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Clustering.Algorithm.IScreenBasedAlgorithm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var maxDistance = native_maxDistance;
			__this.MaxDistanceBetweenClusteredItems = maxDistance;
		}
#pragma warning restore 0169

		public unsafe int MaxDistanceBetweenClusteredItems {
			get {
				const string __id = "getMaxDistanceBetweenClusteredItems.()I";
				try {
					// The getter returns the Java int directly, with no argument slots.
					return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				} finally {
				}
			}
			set {
				const string __id = "setMaxDistanceBetweenClusteredItems.(I)V";
				try {
					// A single stack slot carries the int. No reference is created, so the finally
					// block has nothing to clean up.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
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

		/// <summary>
		/// Wraps the item Java passes without owning it, as a plain Java.Lang.Object rather than a
		/// typed ClusterItem.
		/// </summary>
		static void n_AddItem_Lcom_google_maps_android_clustering_ClusterItem_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Clustering.Algorithm.IScreenBasedAlgorithm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddItem (p0);
		}
#pragma warning restore 0169

		public unsafe void AddItem (global::Java.Lang.Object p0)
		{
			const string __id = "addItem.(Lcom/google/maps/android/clustering/ClusterItem;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null item is sent as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Holds p0 reachable until Java has returned, so its handle stays valid throughout
				// the call.
				GC.KeepAlive (p0);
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

		/// <summary>
		/// The Java collection is wrapped with DoNotTransfer, so the reference stays owned by the
		/// JNI caller.
		/// </summary>
		static void n_AddItems_Ljava_util_Collection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Clustering.Algorithm.IScreenBasedAlgorithm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Android.Runtime.JavaCollection.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddItems (p0);
		}
#pragma warning restore 0169

		public unsafe void AddItems (global::System.Collections.ICollection p0)
		{
			const string __id = "addItems.(Ljava/util/Collection;)V";
			// The collection is turned into a local Java reference before the try, so only a
			// reference that exists gets deleted in the finally block.
			IntPtr native_p0 = global::Android.Runtime.JavaCollection.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Deletes the local reference this method created, even if addItems throws, then
				// keeps p0 alive to this point.
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p0);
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

		/// <summary>
		/// Forwards Java's clearItems to the managed implementer.
		/// </summary>
		static void n_ClearItems (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Clustering.Algorithm.IScreenBasedAlgorithm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ClearItems ();
		}
#pragma warning restore 0169

		public unsafe void ClearItems ()
		{
			const string __id = "clearItems.()V";
			try {
				// clearItems takes no arguments, so null is passed for the argument pointer.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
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

		/// <summary>
		/// The float argument goes through unchanged. The managed cluster collection is turned into
		/// a new local Java Set reference, as getClusters's signature returns a Set.
		/// </summary>
		static IntPtr n_GetClusters_F (IntPtr jnienv, IntPtr native__this, float native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Clustering.Algorithm.IScreenBasedAlgorithm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = native_p0;
			return global::Android.Runtime.JavaSet.ToLocalJniHandle (__this.GetClusters (p0));
		}
#pragma warning restore 0169

		public unsafe global::System.Collections.ICollection GetClusters (float p0)
		{
			const string __id = "getClusters.(F)Ljava/util/Set;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// JavaSet.FromJniHandle wraps the returned Set and takes over its local reference;
				// the result is exposed as an ICollection.
				return global::Android.Runtime.JavaSet.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_lock;
#pragma warning disable 0169
		static Delegate GetLockHandler ()
		{
			if (cb_lock == null)
				cb_lock = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Lock);
			return cb_lock;
		}

		/// <summary>
		/// Forwards Java's lock to the managed implementer; no arguments cross besides this.
		/// </summary>
		static void n_Lock (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Clustering.Algorithm.IScreenBasedAlgorithm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Lock ();
		}
#pragma warning restore 0169

		public unsafe void Lock ()
		{
			const string __id = "lock.()V";
			try {
				// Called as an interface method, through InvokeAbstractVoidMethod, since this
				// invoker only knows the Java interface.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate cb_removeItem_Lcom_google_maps_android_clustering_ClusterItem_;
#pragma warning disable 0169
		static Delegate GetRemoveItem_Lcom_google_maps_android_clustering_ClusterItem_Handler ()
		{
			if (cb_removeItem_Lcom_google_maps_android_clustering_ClusterItem_ == null)
				cb_removeItem_Lcom_google_maps_android_clustering_ClusterItem_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveItem_Lcom_google_maps_android_clustering_ClusterItem_);
			return cb_removeItem_Lcom_google_maps_android_clustering_ClusterItem_;
		}

		/// <summary>
		/// Same borrowing as n_AddItem: the item is wrapped without its reference changing owner.
		/// </summary>
		static void n_RemoveItem_Lcom_google_maps_android_clustering_ClusterItem_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Clustering.Algorithm.IScreenBasedAlgorithm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveItem (p0);
		}
#pragma warning restore 0169

		public unsafe void RemoveItem (global::Java.Lang.Object p0)
		{
			const string __id = "removeItem.(Lcom/google/maps/android/clustering/ClusterItem;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null becomes a zero handle, and the finally block keeps p0 alive until Java
				// returns.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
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

		static void n_RemoveItems_Ljava_util_Collection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Clustering.Algorithm.IScreenBasedAlgorithm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java collection without owning it before handing it to the managed
			// RemoveItems.
			var p0 = global::Android.Runtime.JavaCollection.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveItems (p0);
		}
#pragma warning restore 0169

		public unsafe void RemoveItems (global::System.Collections.ICollection p0)
		{
			const string __id = "removeItems.(Ljava/util/Collection;)V";
			// Same pattern as AddItems: the local reference made here is deleted in the finally
			// block whether or not removeItems throws.
			IntPtr native_p0 = global::Android.Runtime.JavaCollection.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p0);
			}
		}

		static Delegate cb_unlock;
#pragma warning disable 0169
		static Delegate GetUnlockHandler ()
		{
			if (cb_unlock == null)
				cb_unlock = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Unlock);
			return cb_unlock;
		}

		/// <summary>
		/// Forwards Java's unlock to the managed implementer; pairing it with Lock is left to
		/// callers.
		/// </summary>
		static void n_Unlock (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Clustering.Algorithm.IScreenBasedAlgorithm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Unlock ();
		}
#pragma warning restore 0169

		public unsafe void Unlock ()
		{
			const string __id = "unlock.()V";
			try {
				// unlock likewise passes null for its arguments and returns nothing.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for onCameraChange, whose callback takes a camera position reference as
		/// its third argument.
		/// </summary>
		static Delegate cb_onCameraChange_Lcom_google_android_gms_maps_model_CameraPosition_;
#pragma warning disable 0169
		static Delegate GetOnCameraChange_Lcom_google_android_gms_maps_model_CameraPosition_Handler ()
		{
			if (cb_onCameraChange_Lcom_google_android_gms_maps_model_CameraPosition_ == null)
				cb_onCameraChange_Lcom_google_android_gms_maps_model_CameraPosition_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnCameraChange_Lcom_google_android_gms_maps_model_CameraPosition_);
			return cb_onCameraChange_Lcom_google_android_gms_maps_model_CameraPosition_;
		}

		/// <summary>
		/// Called when Java notifies a managed implementer of a camera change. The position arrives
		/// as a borrowed reference and is wrapped as a managed CameraPosition before being passed
		/// on.
		/// </summary>
		static void n_OnCameraChange_Lcom_google_android_gms_maps_model_CameraPosition_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Clustering.Algorithm.IScreenBasedAlgorithm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Model.CameraPosition> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnCameraChange (p0);
		}
#pragma warning restore 0169

		public unsafe void OnCameraChange (global::Android.Gms.Maps.Model.CameraPosition p0)
		{
			const string __id = "onCameraChange.(Lcom/google/android/gms/maps/model/CameraPosition;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null position is sent as a zero handle. Otherwise the wrapper's existing
				// handle is passed and no new reference is made.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps p0 reachable until the Java call returns, so the position's handle stays
				// valid while Java reads it.
				GC.KeepAlive (p0);
			}
		}

		static Delegate cb_shouldReclusterOnMapMovement;
#pragma warning disable 0169
		static Delegate GetShouldReclusterOnMapMovementHandler ()
		{
			// The delegate type matches n_ShouldReclusterOnMapMovement: environment and this
			// pointers in, a boolean out.
			if (cb_shouldReclusterOnMapMovement == null)
				cb_shouldReclusterOnMapMovement = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_ShouldReclusterOnMapMovement);
			return cb_shouldReclusterOnMapMovement;
		}

		/// <summary>
		/// Returns the managed implementer's answer straight to Java as a boolean; nothing needs
		/// converting.
		/// </summary>
		static bool n_ShouldReclusterOnMapMovement (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Clustering.Algorithm.IScreenBasedAlgorithm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ShouldReclusterOnMapMovement ();
		}
#pragma warning restore 0169

		public unsafe bool ShouldReclusterOnMapMovement ()
		{
			// Key combining the method name and its JNI signature, which ends in Z for a boolean
			// return.
			const string __id = "shouldReclusterOnMapMovement.()Z";
			try {
				// Returns the Java method's boolean result directly; the call takes no arguments.
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			} finally {
			}
		}
	}
}

/*
 * Exposes a Java clustering algorithm to .NET, and lets Java call back into managed subclasses
 * that override its members. Each member works in two directions. A managed call invokes the Java
 * virtual method through _members, using a name-and-signature string. A call from Java enters
 * through a static n_ method, and that method forwards to the managed member so a managed override
 * runs. The runtime gets those entry points from the lazily built delegates returned by the
 * Get…Handler methods named in each Register attribute. Object arguments travel as JNI references,
 * which are released or kept alive around each call. The nested QuadItem wraps a Java object that
 * serves both as a cluster and as a point quadtree item.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Gms.Maps.Model;
using Android.Gms.Maps.Utils.Geometry;
using Android.Gms.Maps.Utils.Quadtree;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Android.Gms.Maps.Utils.Clustering.Algorithm
{
    [Register("com/google/maps/android/clustering/algo/NonHierarchicalDistanceBasedAlgorithm", DoNotGenerateAcw = true)]
    [JavaTypeParameters(new string[] { "T extends com.google.maps.android.clustering.ClusterItem" })]
    public class NonHierarchicalDistanceBasedAlgorithm : AbstractAlgorithm
    {
        // Holds the JNI class and method lookups for the bound Java class; every Invoke… call in
        // this class resolves its target through this object by the string it is given.
        static readonly JniPeerMembers _members = new XAPeerMembers("com/google/maps/android/clustering/algo/NonHierarchicalDistanceBasedAlgorithm", typeof(NonHierarchicalDistanceBasedAlgorithm));

        // Holds one cached callback delegate for each Java method a managed subclass may override.
        // Each stays null until its Get…Handler first runs, and the same delegate is returned to
        // every later request.
        static System.Delegate? cb_getItems;
        static System.Delegate? cb_getMaxDistanceBetweenClusteredItems;
        static System.Delegate? cb_setMaxDistanceBetweenClusteredItems_I;
        static System.Delegate? cb_addItem_Lcom_google_maps_android_clustering_ClusterItem_;
        static System.Delegate? cb_addItems_Ljava_util_Collection_;
        static System.Delegate? cb_clearItems;
        static System.Delegate? cb_getClusteringItems_Lcom_google_maps_android_quadtree_PointQuadTree_F;
        static System.Delegate? cb_getClusters_F;
        static System.Delegate? cb_removeItem_Lcom_google_maps_android_clustering_ClusterItem_;
        static System.Delegate? cb_removeItems_Ljava_util_Collection_;

        // Gives the raw JNI reference to the bound Java class, taken from the peer type in
        // _members rather than looked up on each use.
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        // ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
        // managed type this wrapper binds, so it can tell an instance of exactly this type from
        // one of a managed subclass.
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        // Used when the runtime wraps a Java object that already exists; transfer says whether
        // this wrapper takes over the given reference or leaves it with the caller.
        protected NonHierarchicalDistanceBasedAlgorithm(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe NonHierarchicalDistanceBasedAlgorithm() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A subclass constructor that has already created and bound its own Java object
            // arrives here with a nonzero handle, and returning stops a second Java object from
            // being made.
            if (Handle != IntPtr.Zero)
                return;

            // GetType() is passed instead of this class, so a managed subclass gets an instance of
            // its own Java counterpart, whose overridden methods call back into managed code.
            var instance = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            // The wrapper takes ownership of the local reference returned for the new object and
            // binds itself to it before FinishCreateInstance is given this as the instance.
            SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        // Named in the Register attribute on Items. The runtime calls it to get the delegate it
        // links to Java's getItems when a managed subclass overrides Items.
        static System.Delegate GetGetItemsHandler()
        {
            if (cb_getItems == null)
                cb_getItems = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetItems));
            return cb_getItems;
        }

        // Finds the managed peer of the Java receiver without taking over the caller's reference.
        // It then reads Items, so a managed override runs, and returns the result to Java as a new
        // local reference.
        static IntPtr n_GetItems(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<NonHierarchicalDistanceBasedAlgorithm>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JavaCollection.ToLocalJniHandle(__this!.Items);
        }

        public override unsafe ICollection? Items
        {
            [Register("getItems", "()Ljava/util/Collection;", "GetGetItemsHandler")]
            get
            {
                // Dispatches virtually on the Java side, so an override in a Java subclass runs.
                // The wrapper takes ownership of the returned local reference.
                var result = _members.InstanceMethods.InvokeVirtualObjectMethod("getItems.()Ljava/util/Collection;", this, null);
                return JavaCollection.FromJniHandle(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static System.Delegate GetGetMaxDistanceBetweenClusteredItemsHandler()
        {
            if (cb_getMaxDistanceBetweenClusteredItems == null)
                cb_getMaxDistanceBetweenClusteredItems = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_GetMaxDistanceBetweenClusteredItems));
            return cb_getMaxDistanceBetweenClusteredItems;
        }

        // Uses the same bridge as n_GetItems, but the result is a plain int, so no reference
        // handling is needed.
        static int n_GetMaxDistanceBetweenClusteredItems(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<NonHierarchicalDistanceBasedAlgorithm>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this!.MaxDistanceBetweenClusteredItems;
        }

        static System.Delegate GetSetMaxDistanceBetweenClusteredItems_IHandler()
        {
            if (cb_setMaxDistanceBetweenClusteredItems_I == null)
                cb_setMaxDistanceBetweenClusteredItems_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPI_V(n_SetMaxDistanceBetweenClusteredItems_I));
            return cb_setMaxDistanceBetweenClusteredItems_I;
        }

        // Forwards a Java call of the setter to the managed property, so a managed override sees
        // the new value.
        static void n_SetMaxDistanceBetweenClusteredItems_I(IntPtr jnienv, IntPtr native__this, int maxDistance)
        {
            var __this = Java.Lang.Object.GetObject<NonHierarchicalDistanceBasedAlgorithm>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this!.MaxDistanceBetweenClusteredItems = maxDistance;
        }

        public override unsafe int MaxDistanceBetweenClusteredItems
        {
            [Register("getMaxDistanceBetweenClusteredItems", "()I", "GetGetMaxDistanceBetweenClusteredItemsHandler")]
            get
            {
                // The value is read from the Java object on every call; nothing is cached on the
                // managed side.
                return _members.InstanceMethods.InvokeVirtualInt32Method("getMaxDistanceBetweenClusteredItems.()I", this, null);
            }
            [Register("setMaxDistanceBetweenClusteredItems", "(I)V", "GetSetMaxDistanceBetweenClusteredItems_IHandler")]
            set
            {
                // One stack-allocated JNI argument slot holds the int; no reference is created, so
                // nothing has to be freed afterwards.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setMaxDistanceBetweenClusteredItems.(I)V", this, __args);
            }
        }

        static System.Delegate GetAddItem_Lcom_google_maps_android_clustering_ClusterItem_Handler()
        {
            if (cb_addItem_Lcom_google_maps_android_clustering_ClusterItem_ == null)
                cb_addItem_Lcom_google_maps_android_clustering_ClusterItem_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_AddItem_Lcom_google_maps_android_clustering_ClusterItem_));
            return cb_addItem_Lcom_google_maps_android_clustering_ClusterItem_;
        }

        static void n_AddItem_Lcom_google_maps_android_clustering_ClusterItem_(IntPtr jnienv, IntPtr native__this, IntPtr native_item)
        {
            var __this = Java.Lang.Object.GetObject<NonHierarchicalDistanceBasedAlgorithm>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wraps the item as a plain Java.Lang.Object, the type AddItem takes, and leaves the
            // caller's reference with the caller.
            var item = Java.Lang.Object.GetObject<Java.Lang.Object>(native_item, JniHandleOwnership.DoNotTransfer);
            __this!.AddItem(item);
        }

        [Register("addItem", "(Lcom/google/maps/android/clustering/ClusterItem;)V", "GetAddItem_Lcom_google_maps_android_clustering_ClusterItem_Handler")]
        public override unsafe void AddItem(Java.Lang.Object? item)
        {
            // Makes a new local reference for the call. The finally block deletes it even if the
            // call throws, so repeated calls do not pile up local references. GC.KeepAlive stops
            // the collector from finalizing item while Java may still use its handle.
            IntPtr native_item = JNIEnv.ToLocalJniHandle(item);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_item);
                _members.InstanceMethods.InvokeVirtualVoidMethod("addItem.(Lcom/google/maps/android/clustering/ClusterItem;)V", this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_item);
                System.GC.KeepAlive(item);
            }
        }

        static System.Delegate GetAddItems_Ljava_util_Collection_Handler()
        {
            if (cb_addItems_Ljava_util_Collection_ == null)
                cb_addItems_Ljava_util_Collection_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_AddItems_Ljava_util_Collection_));
            return cb_addItems_Ljava_util_Collection_;
        }

        static void n_AddItems_Ljava_util_Collection_(IntPtr jnienv, IntPtr native__this, IntPtr native_items)
        {
            var __this = Java.Lang.Object.GetObject<NonHierarchicalDistanceBasedAlgorithm>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wraps the incoming Java collection for managed code without taking over the caller's
            // reference.
            var items = JavaCollection.FromJniHandle(native_items, JniHandleOwnership.DoNotTransfer);
            __this!.AddItems(items);
        }

        [Register("addItems", "(Ljava/util/Collection;)V", "GetAddItems_Ljava_util_Collection_Handler")]
        public override unsafe void AddItems(ICollection? items)
        {
            // Converts the managed collection to a Java collection handle for the call. As in
            // AddItem, that local reference is deleted in finally and items stays reachable until
            // Java returns.
            IntPtr native_items = JavaCollection.ToLocalJniHandle(items);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_items);
                _members.InstanceMethods.InvokeVirtualVoidMethod("addItems.(Ljava/util/Collection;)V", this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_items);
                System.GC.KeepAlive(items);
            }
        }

        static System.Delegate GetClearItemsHandler()
        {
            if (cb_clearItems == null)
                cb_clearItems = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_ClearItems));
            return cb_clearItems;
        }

        static void n_ClearItems(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<NonHierarchicalDistanceBasedAlgorithm>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this!.ClearItems();
        }

        [Register("clearItems", "()V", "GetClearItemsHandler")]
        public override unsafe void ClearItems()
        {
            _members.InstanceMethods.InvokeVirtualVoidMethod("clearItems.()V", this, null);
        }

        static System.Delegate GetGetClusteringItems_Lcom_google_maps_android_quadtree_PointQuadTree_FHandler()
        {
            if (cb_getClusteringItems_Lcom_google_maps_android_quadtree_PointQuadTree_F == null)
                cb_getClusteringItems_Lcom_google_maps_android_quadtree_PointQuadTree_F = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLF_L(n_GetClusteringItems_Lcom_google_maps_android_quadtree_PointQuadTree_F));
            return cb_getClusteringItems_Lcom_google_maps_android_quadtree_PointQuadTree_F;
        }

        // Java calls this when a managed subclass overrides GetClusteringItems. The tree and zoom
        // pass through unchanged, and the returned collection goes back as a new local reference.
        static IntPtr n_GetClusteringItems_Lcom_google_maps_android_quadtree_PointQuadTree_F(IntPtr jnienv, IntPtr native__this, IntPtr native_quadTree, float zoom)
        {
            var __this = Java.Lang.Object.GetObject<NonHierarchicalDistanceBasedAlgorithm>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var quadTree = Java.Lang.Object.GetObject<PointQuadTree>(native_quadTree, JniHandleOwnership.DoNotTransfer);
            return JavaCollection.ToLocalJniHandle(__this!.GetClusteringItems(quadTree, zoom));
        }

        [Register("getClusteringItems", "(Lcom/google/maps/android/quadtree/PointQuadTree;F)Ljava/util/Collection;", "GetGetClusteringItems_Lcom_google_maps_android_quadtree_PointQuadTree_FHandler")]
        protected virtual unsafe ICollection? GetClusteringItems(PointQuadTree? quadTree, float zoom)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[2];
            // A null tree is sent as a zero handle, which Java sees as null. Otherwise the tree's
            // existing handle is borrowed, so no local reference is created here and none needs
            // deleting.
            __args[0] = new JniArgumentValue(quadTree == null ? IntPtr.Zero : quadTree.Handle);
            __args[1] = new JniArgumentValue(zoom);
            var result = _members.InstanceMethods.InvokeVirtualObjectMethod("getClusteringItems.(Lcom/google/maps/android/quadtree/PointQuadTree;F)Ljava/util/Collection;", this, __args);
            var items = JavaCollection.FromJniHandle(result.Handle, JniHandleOwnership.TransferLocalRef);
            // Keeps the tree's managed peer, and with it the borrowed handle, alive until the Java
            // call and the conversion of its result have both finished.
            System.GC.KeepAlive(quadTree);
            return items;
        }

        static System.Delegate GetGetClusters_FHandler()
        {
            if (cb_getClusters_F == null)
                cb_getClusters_F = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPF_L(n_GetClusters_F));
            return cb_getClusters_F;
        }

        static IntPtr n_GetClusters_F(IntPtr jnienv, IntPtr native__this, float zoom)
        {
            var __this = Java.Lang.Object.GetObject<NonHierarchicalDistanceBasedAlgorithm>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Java declares a Set return, so the managed result is converted with JavaSet rather
            // than JavaCollection.
            return JavaSet.ToLocalJniHandle(__this!.GetClusters(zoom));
        }

        [Register("getClusters", "(F)Ljava/util/Set;", "GetGetClusters_FHandler")]
        public override unsafe ICollection? GetClusters(float zoom)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(zoom);
            // Zoom travels as a JNI float. The Set returned by Java is exposed as ICollection to
            // match the overridden signature, and the wrapper takes ownership of its local
            // reference.
            var result = _members.InstanceMethods.InvokeVirtualObjectMethod("getClusters.(F)Ljava/util/Set;", this, __args);
            return JavaSet.FromJniHandle(result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        static System.Delegate GetRemoveItem_Lcom_google_maps_android_clustering_ClusterItem_Handler()
        {
            if (cb_removeItem_Lcom_google_maps_android_clustering_ClusterItem_ == null)
                cb_removeItem_Lcom_google_maps_android_clustering_ClusterItem_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_RemoveItem_Lcom_google_maps_android_clustering_ClusterItem_));
            return cb_removeItem_Lcom_google_maps_android_clustering_ClusterItem_;
        }

        static void n_RemoveItem_Lcom_google_maps_android_clustering_ClusterItem_(IntPtr jnienv, IntPtr native__this, IntPtr native_item)
        {
            var __this = Java.Lang.Object.GetObject<NonHierarchicalDistanceBasedAlgorithm>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wraps the item as a plain Java.Lang.Object without taking over the caller's
            // reference, the same way as the addItem callback.
            var item = Java.Lang.Object.GetObject<Java.Lang.Object>(native_item, JniHandleOwnership.DoNotTransfer);
            __this!.RemoveItem(item);
        }

        [Register("removeItem", "(Lcom/google/maps/android/clustering/ClusterItem;)V", "GetRemoveItem_Lcom_google_maps_android_clustering_ClusterItem_Handler")]
        public override unsafe void RemoveItem(Java.Lang.Object? item)
        {
            // Uses the same reference handling as AddItem: the local reference is deleted, and
            // item is kept alive, in finally whether or not the call throws.
            IntPtr native_item = JNIEnv.ToLocalJniHandle(item);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_item);
                _members.InstanceMethods.InvokeVirtualVoidMethod("removeItem.(Lcom/google/maps/android/clustering/ClusterItem;)V", this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_item);
                System.GC.KeepAlive(item);
            }
        }

        static System.Delegate GetRemoveItems_Ljava_util_Collection_Handler()
        {
            if (cb_removeItems_Ljava_util_Collection_ == null)
                cb_removeItems_Ljava_util_Collection_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_RemoveItems_Ljava_util_Collection_));
            return cb_removeItems_Ljava_util_Collection_;
        }

        static void n_RemoveItems_Ljava_util_Collection_(IntPtr jnienv, IntPtr native__this, IntPtr native_items)
        {
            var __this = Java.Lang.Object.GetObject<NonHierarchicalDistanceBasedAlgorithm>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wraps the Java collection without taking its reference, the same way as the addItems
            // callback.
            var items = JavaCollection.FromJniHandle(native_items, JniHandleOwnership.DoNotTransfer);
            __this!.RemoveItems(items);
        }

        [Register("removeItems", "(Ljava/util/Collection;)V", "GetRemoveItems_Ljava_util_Collection_Handler")]
        public override unsafe void RemoveItems(ICollection? items)
        {
            // Uses the same conversion and cleanup as AddItems: the local collection handle is
            // freed in finally, and items stays reachable until Java returns.
            IntPtr native_items = JavaCollection.ToLocalJniHandle(items);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_items);
                _members.InstanceMethods.InvokeVirtualVoidMethod("removeItems.(Ljava/util/Collection;)V", this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_items);
                System.GC.KeepAlive(items);
            }
        }

        // Binds the nested Java class, which implements both the cluster interface and the point
        // quadtree item interface. Its only constructor takes an existing handle, so managed code
        // never creates one; instances appear only by wrapping Java objects.
        [Register("com/google/maps/android/clustering/algo/NonHierarchicalDistanceBasedAlgorithm$QuadItem", DoNotGenerateAcw = true)]
        [JavaTypeParameters(new string[] { "T extends com.google.maps.android.clustering.ClusterItem" })]
        protected internal class QuadItem : Java.Lang.Object, ICluster, PointQuadTree.IItem
        {
            // A lookup table separate from the outer class's table, so these calls resolve against
            // the nested Java class.
            static readonly JniPeerMembers _members = new XAPeerMembers("com/google/maps/android/clustering/algo/NonHierarchicalDistanceBasedAlgorithm$QuadItem", typeof(QuadItem));

            // Caches the callback delegates for QuadItem's overridable getters, each filled on
            // first request as in the outer class.
            static System.Delegate? cb_getItems;
            static System.Delegate? cb_getPoint;
            static System.Delegate? cb_getPosition;
            static System.Delegate? cb_getSize;

            internal static IntPtr class_ref
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            public override JniPeerMembers JniPeerMembers
            {
                get { return _members; }
            }

            protected override IntPtr ThresholdClass
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            protected override System.Type ThresholdType
            {
                get { return _members.ManagedPeerType; }
            }

            protected QuadItem(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            static System.Delegate GetGetItemsHandler()
            {
                if (cb_getItems == null)
                    cb_getItems = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetItems));
                return cb_getItems;
            }

            static IntPtr n_GetItems(IntPtr jnienv, IntPtr native__this)
            {
                var __this = Java.Lang.Object.GetObject<QuadItem>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // Java declares getItems here as returning Set, not Collection as in the outer
                // class, so JavaSet is used in both directions.
                return JavaSet.ToLocalJniHandle(__this!.Items);
            }

            public virtual unsafe ICollection? Items
            {
                [Register("getItems", "()Ljava/util/Set;", "GetGetItemsHandler")]
                get
                {
                    var result = _members.InstanceMethods.InvokeVirtualObjectMethod("getItems.()Ljava/util/Set;", this, null);
                    return JavaSet.FromJniHandle(result.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            static System.Delegate GetGetPointHandler()
            {
                if (cb_getPoint == null)
                    cb_getPoint = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetPoint));
                return cb_getPoint;
            }

            static IntPtr n_GetPoint(IntPtr jnienv, IntPtr native__this)
            {
                var __this = Java.Lang.Object.GetObject<QuadItem>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // Point is a Java object, so it goes back to Java as a new local reference that
                // the Java caller then owns.
                return JNIEnv.ToLocalJniHandle(__this!.Point);
            }

            public virtual unsafe Point? Point
            {
                [Register("getPoint", "()Lcom/google/maps/android/geometry/Point;", "GetGetPointHandler")]
                get
                {
                    var result = _members.InstanceMethods.InvokeVirtualObjectMethod("getPoint.()Lcom/google/maps/android/geometry/Point;", this, null);
                    // Wraps the returned reference as a geometry Point and takes ownership of it.
                    return Java.Lang.Object.GetObject<Point>(result.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            static System.Delegate GetGetPositionHandler()
            {
                if (cb_getPosition == null)
                    cb_getPosition = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetPosition));
                return cb_getPosition;
            }

            static IntPtr n_GetPosition(IntPtr jnienv, IntPtr native__this)
            {
                var __this = Java.Lang.Object.GetObject<QuadItem>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // LatLng is handed back to Java as a new local reference, just like Point.
                return JNIEnv.ToLocalJniHandle(__this!.Position);
            }

            public virtual unsafe LatLng? Position
            {
                [Register("getPosition", "()Lcom/google/android/gms/maps/model/LatLng;", "GetGetPositionHandler")]
                get
                {
                    var result = _members.InstanceMethods.InvokeVirtualObjectMethod("getPosition.()Lcom/google/android/gms/maps/model/LatLng;", this, null);
                    return Java.Lang.Object.GetObject<LatLng>(result.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            static System.Delegate GetGetSizeHandler()
            {
                if (cb_getSize == null)
                    cb_getSize = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_GetSize));
                return cb_getSize;
            }

            static int n_GetSize(IntPtr jnienv, IntPtr native__this)
            {
                var __this = Java.Lang.Object.GetObject<QuadItem>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return __this!.Size;
            }

            public virtual unsafe int Size
            {
                [Register("getSize", "()I", "GetGetSizeHandler")]
                get
                {
                    // Size is read from the Java object on each call; nothing is cached on the
                    // managed side.
                    return _members.InstanceMethods.InvokeVirtualInt32Method("getSize.()I", this, null);
                }
            }
        }
    }
}

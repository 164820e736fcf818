/*
 * Wraps a Java cluster renderer object so managed code can call its methods and a managed subclass
 * can override them. Outgoing calls go through the shared _members table, which finds each Java
 * method by a "name.signature" key and invokes it on the Java instance behind this wrapper.
 * Incoming calls arrive through the Register attributes: each one names a static handler getter
 * that builds and caches a delegate around a static n_ callback. That callback finds the managed
 * peer of the Java this and calls the matching virtual member, so an override answers in place of
 * the Java code. Object arguments cross as JNI handles, null crosses as IntPtr.Zero, and
 * GC.KeepAlive holds each managed wrapper until its raw handle has been used.
 */
using System;
using System.Collections;
using Android.Content;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using Android.Runtime;
using Java.Interop;

namespace Android.Gms.Maps.Utils.Clustering.View
{
    /// <summary>
    /// Register ties this managed type to the named Java class, and DoNotGenerateAcw stops a Java
    /// wrapper class from being built for this type itself. The Java class is generic in T bounded
    /// by ClusterItem; that parameter is erased here, so every member that takes or returns an item
    /// uses Java.Lang.Object.
    /// </summary>
    [Register("com/google/maps/android/clustering/view/DefaultClusterRenderer", DoNotGenerateAcw = true)]
    [JavaTypeParameters(new string[] { "T extends com.google.maps.android.clustering.ClusterItem" })]
    public class DefaultClusterRenderer : Java.Lang.Object, IClusterRenderer
    {
        // The one lookup table behind every call in this class; it caches Java method IDs by their
        // "name.signature" strings. The managed type given here is what the invoke helpers compare
        // against the runtime type. When they match, the call is a normal virtual call. For a
        // subclass, the call goes straight to this Java class's implementation, so an override
        // that calls base does not loop back into itself through n_.
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/google/maps/android/clustering/view/DefaultClusterRenderer", typeof(DefaultClusterRenderer));

        // Each cb_ field starts null and is filled the first time its handler getter runs, then
        // reused for every instance. The suffix after the Java method name encodes its parameter
        // types, which keeps the two getMarker overloads on separate fields.
        private static Delegate cb_getMinClusterSize;
        private static Delegate cb_setMinClusterSize_I;
        private static Delegate cb_getBucket_Lcom_google_maps_android_clustering_Cluster_;
        private static Delegate cb_getCluster_Lcom_google_android_gms_maps_model_Marker_;
        private static Delegate cb_getClusterItem_Lcom_google_android_gms_maps_model_Marker_;
        private static Delegate cb_getClusterText_I;
        private static Delegate cb_getColor_I;
        // getMarker taking a Cluster; the field below is for the getMarker that takes a
        // ClusterItem, and the two must not be swapped.
        private static Delegate cb_getMarker_Lcom_google_maps_android_clustering_Cluster_;
        private static Delegate cb_getMarker_Lcom_google_maps_android_clustering_ClusterItem_;
        private static Delegate cb_onAdd;
        private static Delegate cb_onBeforeClusterItemRendered_Lcom_google_maps_android_clustering_ClusterItem_Lcom_google_android_gms_maps_model_MarkerOptions_;
        private static Delegate cb_onBeforeClusterRendered_Lcom_google_maps_android_clustering_Cluster_Lcom_google_android_gms_maps_model_MarkerOptions_;
        private static Delegate cb_onClusterItemRendered_Lcom_google_maps_android_clustering_ClusterItem_Lcom_google_android_gms_maps_model_Marker_;
        private static Delegate cb_onClusterRendered_Lcom_google_maps_android_clustering_Cluster_Lcom_google_android_gms_maps_model_Marker_;
        private static Delegate cb_onClustersChanged_Ljava_util_Set_;
        private static Delegate cb_onRemove;
        private static Delegate cb_setAnimation_Z;
        private static Delegate cb_setOnClusterClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterClickListener_;
        private static Delegate cb_setOnClusterInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterInfoWindowClickListener_;
        private static Delegate cb_setOnClusterItemClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemClickListener_;
        private static Delegate cb_setOnClusterItemInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemInfoWindowClickListener_;
        private static Delegate cb_shouldRenderAsCluster_Lcom_google_maps_android_clustering_Cluster_;

        // Raw JNI handle of the Java class, read from the same table used for method calls.
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        // Hands the base object machinery this class's lookup table instead of the one for
        // Java.Lang.Object.
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        // ThresholdClass and ThresholdType report the Java class and the managed type at which
        // this binding sits, both taken from _members.
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        // Wraps a Java reference that already exists rather than creating a new Java object;
        // transfer states whether this wrapper takes ownership of that reference.
        protected DefaultClusterRenderer(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        // The JNI signature lists three object parameters, Context, GoogleMap and ClusterManager,
        // and the trailing V means the constructor returns void. The same string must be passed to
        // both StartCreateInstance and FinishCreateInstance so they resolve the same Java
        // constructor.
        [Register(".ctor", "(Landroid/content/Context;Lcom/google/android/gms/maps/GoogleMap;Lcom/google/maps/android/clustering/ClusterManager;)V", "")]
        public unsafe DefaultClusterRenderer(Context context, GoogleMap map, ClusterManager clusterManager) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "(Landroid/content/Context;Lcom/google/android/gms/maps/GoogleMap;Lcom/google/maps/android/clustering/ClusterManager;)V";

            // A non-zero handle means this managed object is already bound to a Java instance, for
            // example when the Java side created the object first. Going on would create a second
            // Java object and replace the binding, so the constructor returns and keeps the
            // existing handle.
            if (Handle != IntPtr.Zero)
            {
                return;
            }

            // Three argument slots on the stack; the pointer is only valid inside this
            // constructor, which is enough because both creation steps run here.
            JniArgumentValue* args = stackalloc JniArgumentValue[3];
            // A null argument is sent as a Java null through IntPtr.Zero and is not rejected on
            // the managed side; the same applies to map and clusterManager.
            args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);
            args[1] = new JniArgumentValue(map == null ? IntPtr.Zero : map.Handle);
            args[2] = new JniArgumentValue(clusterManager == null ? IntPtr.Zero : clusterManager.Handle);
            // GetType() is the runtime type, not DefaultClusterRenderer, so a managed subclass is
            // created as its own Java counterpart. Start returns the new Java object reference
            // before construction is finished.
            JniObjectReference instance = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
            // SetHandle must run before FinishCreateInstance, so that the peer is already bound
            // when the Java constructor runs and any callback into an n_ handler during
            // construction can find this object. TransferLocalRef makes the wrapper take over the
            // returned local reference, so that reference is not deleted separately.
            SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(signature, this, args);
            // Keeps each argument wrapper reachable until both JNI steps are done; otherwise it
            // could be collected and its handle released while Java was still using the raw value.
            GC.KeepAlive(context);
            GC.KeepAlive(map);
            GC.KeepAlive(clusterManager);
        }

        // Runs when Java's getMinClusterSize is bound to managed code, which happens only for
        // subclasses that override it. The Register attribute looks this method up by its name
        // string, so renaming it breaks that binding. JNINativeWrapper wraps n_GetMinClusterSize
        // so that managed exceptions are handled at the JNI boundary; caching the delegate in a
        // static field keeps it from being collected while native code holds it.
        private static Delegate GetGetMinClusterSizeHandler()
        {
            if (cb_getMinClusterSize == null)
            {
                cb_getMinClusterSize = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_GetMinClusterSize);
            }
            return cb_getMinClusterSize;
        }

        // Entry point when Java calls getMinClusterSize. native__this is the Java object;
        // GetObject with DoNotTransfer finds its managed peer without taking ownership of the
        // JVM's reference. Reading the virtual property lets an override supply the value, and the
        // int goes back to Java unchanged.
        private static int n_GetMinClusterSize(IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<DefaultClusterRenderer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).MinClusterSize;
        }

        private static Delegate GetSetMinClusterSize_IHandler()
        {
            if (cb_setMinClusterSize_I == null)
            {
                cb_setMinClusterSize_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int>)n_SetMinClusterSize_I);
            }
            return cb_setMinClusterSize_I;
        }

        // Same lookup as the getter callback; the jint from Java is assigned through the virtual
        // setter, so an override of the setter sees it.
        private static void n_SetMinClusterSize_I(IntPtr jnienv, IntPtr native__this, int minClusterSize)
        {
            Java.Lang.Object.GetObject<DefaultClusterRenderer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).MinClusterSize = minClusterSize;
        }

        public virtual unsafe int MinClusterSize
        {
            [Register("getMinClusterSize", "()I", "GetGetMinClusterSizeHandler")]
            get
            {
                return _members.InstanceMethods.InvokeVirtualInt32Method("getMinClusterSize.()I", this, null);
            }
            [Register("setMinClusterSize", "(I)V", "GetSetMinClusterSize_IHandler")]
            set
            {
                // "(I)V" takes one int and returns void; setting 4 places 4 in the single slot and
                // sends it as the jint.
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setMinClusterSize.(I)V", this, args);
            }
        }

        // Lazily creates and caches the delegate through which Java's getBucket reaches an
        // override; same pattern as the other handler getters.
        private static Delegate GetGetBucket_Lcom_google_maps_android_clustering_Cluster_Handler()
        {
            if (cb_getBucket_Lcom_google_maps_android_clustering_Cluster_ == null)
            {
                cb_getBucket_Lcom_google_maps_android_clustering_Cluster_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, int>)n_GetBucket_Lcom_google_maps_android_clustering_Cluster_);
            }
            return cb_getBucket_Lcom_google_maps_android_clustering_Cluster_;
        }

        // Both the renderer and the incoming cluster are resolved with DoNotTransfer, because the
        // JVM still owns those references for the rest of the call.
        private static int n_GetBucket_Lcom_google_maps_android_clustering_Cluster_(IntPtr jnienv, IntPtr native__this, IntPtr native_cluster)
        {
            var renderer = Java.Lang.Object.GetObject<DefaultClusterRenderer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var cluster = Java.Lang.Object.GetObject<ICluster>(native_cluster, JniHandleOwnership.DoNotTransfer);
            return renderer.GetBucket(cluster);
        }

        // Protected because the Java renderer calls it while drawing rather than user code.
        // Without an override, the int comes from the Java implementation; an override receives
        // the cluster through n_GetBucket. The int it returns is the bucket passed to
        // GetClusterText.
        [Register("getBucket", "(Lcom/google/maps/android/clustering/Cluster;)I", "GetGetBucket_Lcom_google_maps_android_clustering_Cluster_Handler")]
        protected virtual unsafe int GetBucket(ICluster cluster)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(cluster == null ? IntPtr.Zero : cluster.Handle);
            int result = _members.InstanceMethods.InvokeVirtualInt32Method("getBucket.(Lcom/google/maps/android/clustering/Cluster;)I", this, args);
            // Runs after the call so the cluster wrapper's handle stays valid for the whole Java
            // call; it is not in a finally, so it does not run if the call throws.
            GC.KeepAlive(cluster);
            return result;
        }

        private static Delegate GetGetCluster_Lcom_google_android_gms_maps_model_Marker_Handler()
        {
            if (cb_getCluster_Lcom_google_android_gms_maps_model_Marker_ == null)
            {
                cb_getCluster_Lcom_google_android_gms_maps_model_Marker_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_GetCluster_Lcom_google_android_gms_maps_model_Marker_);
            }
            return cb_getCluster_Lcom_google_android_gms_maps_model_Marker_;
        }

        // ToLocalJniHandle turns the managed result into a new local reference, which passes to
        // the JVM as this callback's return value.
        private static IntPtr n_GetCluster_Lcom_google_android_gms_maps_model_Marker_(IntPtr jnienv, IntPtr native__this, IntPtr native_marker)
        {
            var renderer = Java.Lang.Object.GetObject<DefaultClusterRenderer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var marker = Java.Lang.Object.GetObject<Marker>(native_marker, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(renderer.GetCluster(marker));
        }

        // Maps a marker to its cluster on the Java side. The returned local reference is owned by
        // the caller, so TransferLocalRef lets the result wrapper take it over instead of leaving
        // it behind in the local reference table.
        [Register("getCluster", "(Lcom/google/android/gms/maps/model/Marker;)Lcom/google/maps/android/clustering/Cluster;", "GetGetCluster_Lcom_google_android_gms_maps_model_Marker_Handler")]
        public virtual unsafe ICluster GetCluster(Marker marker)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(marker == null ? IntPtr.Zero : marker.Handle);
            JniObjectReference reference = _members.InstanceMethods.InvokeVirtualObjectMethod("getCluster.(Lcom/google/android/gms/maps/model/Marker;)Lcom/google/maps/android/clustering/Cluster;", this, args);
            ICluster result = Java.Lang.Object.GetObject<ICluster>(reference.Handle, JniHandleOwnership.TransferLocalRef);
            GC.KeepAlive(marker);
            return result;
        }

        private static Delegate GetGetClusterItem_Lcom_google_android_gms_maps_model_Marker_Handler()
        {
            if (cb_getClusterItem_Lcom_google_android_gms_maps_model_Marker_ == null)
            {
                cb_getClusterItem_Lcom_google_android_gms_maps_model_Marker_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_GetClusterItem_Lcom_google_android_gms_maps_model_Marker_);
            }
            return cb_getClusterItem_Lcom_google_android_gms_maps_model_Marker_;
        }

        // The same marker lookup as n_GetCluster, but dispatched to GetClusterItem.
        private static IntPtr n_GetClusterItem_Lcom_google_android_gms_maps_model_Marker_(IntPtr jnienv, IntPtr native__this, IntPtr native_marker)
        {
            var renderer = Java.Lang.Object.GetObject<DefaultClusterRenderer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var marker = Java.Lang.Object.GetObject<Marker>(native_marker, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(renderer.GetClusterItem(marker));
        }

        // Returns Java.Lang.Object because the item type T is erased; callers convert the result
        // to their own item type.
        [Register("getClusterItem", "(Lcom/google/android/gms/maps/model/Marker;)Lcom/google/maps/android/clustering/ClusterItem;", "GetGetClusterItem_Lcom_google_android_gms_maps_model_Marker_Handler")]
        public virtual unsafe Java.Lang.Object GetClusterItem(Marker marker)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(marker == null ? IntPtr.Zero : marker.Handle);
            JniObjectReference reference = _members.InstanceMethods.InvokeVirtualObjectMethod("getClusterItem.(Lcom/google/android/gms/maps/model/Marker;)Lcom/google/maps/android/clustering/ClusterItem;", this, args);
            Java.Lang.Object result = Java.Lang.Object.GetObject<Java.Lang.Object>(reference.Handle, JniHandleOwnership.TransferLocalRef);
            GC.KeepAlive(marker);
            return result;
        }

        private static Delegate GetGetClusterText_IHandler()
        {
            if (cb_getClusterText_I == null)
            {
                cb_getClusterText_I = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int, IntPtr>)n_GetClusterText_I);
            }
            return cb_getClusterText_I;
        }

        // NewString copies the managed string into a new Java string, and the returned local
        // reference goes to the JVM as the result.
        private static IntPtr n_GetClusterText_I(IntPtr jnienv, IntPtr native__this, int bucket)
        {
            var renderer = Java.Lang.Object.GetObject<DefaultClusterRenderer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(renderer.GetClusterText(bucket));
        }

        // "(I)Ljava/lang/String;" takes an int bucket and returns a Java String. GetString with
        // TransferLocalRef reads the characters into a managed string and releases the local
        // reference afterwards. No KeepAlive is needed because the only argument is an int.
        [Register("getClusterText", "(I)Ljava/lang/String;", "GetGetClusterText_IHandler")]
        protected virtual unsafe string GetClusterText(int bucket)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(bucket);
            JniObjectReference reference = _members.InstanceMethods.InvokeVirtualObjectMethod("getClusterText.(I)Ljava/lang/String;", this, args);
            return JNIEnv.GetString(reference.Handle, JniHandleOwnership.TransferLocalRef);
        }

        private static Delegate GetGetColor_IHandler()
        {
            if (cb_getColor_I == null)
            {
                cb_getColor_I = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int, int>)n_GetColor_I);
            }
            return cb_getColor_I;
        }

        // An int goes in and an int comes out, so no objects are resolved besides the renderer
        // itself.
        private static int n_GetColor_I(IntPtr jnienv, IntPtr native__this, int clusterSize)
        {
            return Java.Lang.Object.GetObject<DefaultClusterRenderer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetColor(clusterSize);
        }

        // "(I)I" sends the cluster size and returns the Java int unchanged. Only primitives cross,
        // so nothing needs to be kept alive or released.
        [Register("getColor", "(I)I", "GetGetColor_IHandler")]
        protected virtual unsafe int GetColor(int clusterSize)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(clusterSize);
            return _members.InstanceMethods.InvokeVirtualInt32Method("getColor.(I)I", this, args);
        }

        private static Delegate GetGetMarker_Lcom_google_maps_android_clustering_Cluster_Handler()
        {
            if (cb_getMarker_Lcom_google_maps_android_clustering_Cluster_ == null)
            {
                cb_getMarker_Lcom_google_maps_android_clustering_Cluster_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_GetMarker_Lcom_google_maps_android_clustering_Cluster_);
            }
            return cb_getMarker_Lcom_google_maps_android_clustering_Cluster_;
        }

        // Resolves the cluster as ICluster so that the ICluster overload of GetMarker is chosen,
        // not the Java.Lang.Object one.
        private static IntPtr n_GetMarker_Lcom_google_maps_android_clustering_Cluster_(IntPtr jnienv, IntPtr native__this, IntPtr native_cluster)
        {
            var renderer = Java.Lang.Object.GetObject<DefaultClusterRenderer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var cluster = Java.Lang.Object.GetObject<ICluster>(native_cluster, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(renderer.GetMarker(cluster));
        }

        // Both getMarker overloads share a Java name, so only the signature in the key tells them
        // apart. C# picks the overload from the argument's static type: a cluster held in a
        // variable typed Java.Lang.Object would go to the item overload and reach Java's
        // ClusterItem getMarker.
        [Register("getMarker", "(Lcom/google/maps/android/clustering/Cluster;)Lcom/google/android/gms/maps/model/Marker;", "GetGetMarker_Lcom_google_maps_android_clustering_Cluster_Handler")]
        public virtual unsafe Marker GetMarker(ICluster cluster)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(cluster == null ? IntPtr.Zero : cluster.Handle);
            JniObjectReference reference = _members.InstanceMethods.InvokeVirtualObjectMethod("getMarker.(Lcom/google/maps/android/clustering/Cluster;)Lcom/google/android/gms/maps/model/Marker;", this, args);
            Marker result = Java.Lang.Object.GetObject<Marker>(reference.Handle, JniHandleOwnership.TransferLocalRef);
            GC.KeepAlive(cluster);
            return result;
        }

        private static Delegate GetGetMarker_Lcom_google_maps_android_clustering_ClusterItem_Handler()
        {
            if (cb_getMarker_Lcom_google_maps_android_clustering_ClusterItem_ == null)
            {
                cb_getMarker_Lcom_google_maps_android_clustering_ClusterItem_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_GetMarker_Lcom_google_maps_android_clustering_ClusterItem_);
            }
            return cb_getMarker_Lcom_google_maps_android_clustering_ClusterItem_;
        }

        // The item arrives as Java.Lang.Object because T is erased; its static type sends the call
        // to the item overload.
        private static IntPtr n_GetMarker_Lcom_google_maps_android_clustering_ClusterItem_(IntPtr jnienv, IntPtr native__this, IntPtr native_clusterItem)
        {
            var renderer = Java.Lang.Object.GetObject<DefaultClusterRenderer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var clusterItem = Java.Lang.Object.GetObject<Java.Lang.Object>(native_clusterItem, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(renderer.GetMarker(clusterItem));
        }

        // Unlike the ICluster overload, this one builds its argument with ToLocalJniHandle, which
        // creates a new local reference. The try/finally deletes that reference even when the Java
        // call throws, so repeated calls do not fill the thread's limited local reference table.
        [Register("getMarker", "(Lcom/google/maps/android/clustering/ClusterItem;)Lcom/google/android/gms/maps/model/Marker;", "GetGetMarker_Lcom_google_maps_android_clustering_ClusterItem_Handler")]
        public virtual unsafe Marker GetMarker(Java.Lang.Object clusterItem)
        {
            IntPtr nativeClusterItem = JNIEnv.ToLocalJniHandle(clusterItem);
            Marker result;
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeClusterItem);
                JniObjectReference reference = _members.InstanceMethods.InvokeVirtualObjectMethod("getMarker.(Lcom/google/maps/android/clustering/ClusterItem;)Lcom/google/android/gms/maps/model/Marker;", this, args);
                // The wrapper takes over the returned local reference; the reference deleted in
                // finally is only the argument's.
                result = Java.Lang.Object.GetObject<Marker>(reference.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeClusterItem);
            }
            GC.KeepAlive(clusterItem);
            return result;
        }

        private static Delegate GetOnAddHandler()
        {
            if (cb_onAdd == null)
            {
                cb_onAdd = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_OnAdd);
            }
            return cb_onAdd;
        }

        // "()V" takes no arguments; the callback only resolves the peer and calls the virtual
        // OnAdd.
        private static void n_OnAdd(IntPtr jnienv, IntPtr native__this)
        {
            Java.Lang.Object.GetObject<DefaultClusterRenderer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnAdd();
        }

        // Called from managed code, or from an override through base, to run Java's onAdd with no
        // arguments.
        [Register("onAdd", "()V", "GetOnAddHandler")]
        public virtual unsafe void OnAdd()
        {
            _members.InstanceMethods.InvokeVirtualVoidMethod("onAdd.()V", this, null);
        }

        private static Delegate GetOnBeforeClusterItemRendered_Lcom_google_maps_android_clustering_ClusterItem_Lcom_google_android_gms_maps_model_MarkerOptions_Handler()
        {
            if (cb_onBeforeClusterItemRendered_Lcom_google_maps_android_clustering_ClusterItem_Lcom_google_android_gms_maps_model_MarkerOptions_ == null)
            {
                cb_onBeforeClusterItemRendered_Lcom_google_maps_android_clustering_ClusterItem_Lcom_google_android_gms_maps_model_MarkerOptions_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr>)n_OnBeforeClusterItemRendered_Lcom_google_maps_android_clustering_ClusterItem_Lcom_google_android_gms_maps_model_MarkerOptions_);
            }
            return cb_onBeforeClusterItemRendered_Lcom_google_maps_android_clustering_ClusterItem_Lcom_google_android_gms_maps_model_MarkerOptions_;
        }

        // An override receives wrappers over the same Java objects the caller passed. Changes made
        // through markerOptions therefore act on the Java MarkerOptions that the caller goes on to
        // use.
        private static void n_OnBeforeClusterItemRendered_Lcom_google_maps_android_clustering_ClusterItem_Lcom_google_android_gms_maps_model_MarkerOptions_(IntPtr jnienv, IntPtr native__this, IntPtr native_item, IntPtr native_markerOptions)
        {
            var renderer = Java.Lang.Object.GetObject<DefaultClusterRenderer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var item = Java.Lang.Object.GetObject<Java.Lang.Object>(native_item, JniHandleOwnership.DoNotTransfer);
            var markerOptions = Java.Lang.Object.GetObject<MarkerOptions>(native_markerOptions, JniHandleOwnership.DoNotTransfer);
            renderer.OnBeforeClusterItemRendered(item, markerOptions);
        }

        // The item goes through ToLocalJniHandle, so it needs the try/finally; markerOptions is
        // passed by its existing Handle, so it does not.
        [Register("onBeforeClusterItemRendered", "(Lcom/google/maps/android/clustering/ClusterItem;Lcom/google/android/gms/maps/model/MarkerOptions;)V", "GetOnBeforeClusterItemRendered_Lcom_google_maps_android_clustering_ClusterItem_Lcom_google_android_gms_maps_model_MarkerOptions_Handler")]
        protected virtual unsafe void OnBeforeClusterItemRendered(Java.Lang.Object item, MarkerOptions markerOptions)
        {
            IntPtr nativeItem = JNIEnv.ToLocalJniHandle(item);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(nativeItem);
                args[1] = new JniArgumentValue(markerOptions == null ? IntPtr.Zero : markerOptions.Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("onBeforeClusterItemRendered.(Lcom/google/maps/android/clustering/ClusterItem;Lcom/google/android/gms/maps/model/MarkerOptions;)V", this, args);
            }
            finally
            {
                // Deletion and both KeepAlive calls are in finally, so they also run when the Java
                // call throws.
                JNIEnv.DeleteLocalRef(nativeItem);
                GC.KeepAlive(item);
                GC.KeepAlive(markerOptions);
            }
        }

        private static Delegate GetOnBeforeClusterRendered_Lcom_google_maps_android_clustering_Cluster_Lcom_google_android_gms_maps_model_MarkerOptions_Handler()
        {
            if (cb_onBeforeClusterRendered_Lcom_google_maps_android_clustering_Cluster_Lcom_google_android_gms_maps_model_MarkerOptions_ == null)
            {
                cb_onBeforeClusterRendered_Lcom_google_maps_android_clustering_Cluster_Lcom_google_android_gms_maps_model_MarkerOptions_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr>)n_OnBeforeClusterRendered_Lcom_google_maps_android_clustering_Cluster_Lcom_google_android_gms_maps_model_MarkerOptions_);
            }
            return cb_onBeforeClusterRendered_Lcom_google_maps_android_clustering_Cluster_Lcom_google_android_gms_maps_model_MarkerOptions_;
        }

        private static void n_OnBeforeClusterRendered_Lcom_google_maps_android_clustering_Cluster_Lcom_google_android_gms_maps_model_MarkerOptions_(IntPtr jnienv, IntPtr native__this, IntPtr native_cluster, IntPtr native_markerOptions)
        {
            var renderer = Java.Lang.Object.GetObject<DefaultClusterRenderer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var cluster = Java.Lang.Object.GetObject<ICluster>(native_cluster, JniHandleOwnership.DoNotTransfer);
            var markerOptions = Java.Lang.Object.GetObject<MarkerOptions>(native_markerOptions, JniHandleOwnership.DoNotTransfer);
            renderer.OnBeforeClusterRendered(cluster, markerOptions);
        }

        // Both arguments are passed by their existing handles, so no local reference is created
        // and no try/finally is needed; the KeepAlive calls after the invoke are skipped if it
        // throws.
        [Register("onBeforeClusterRendered", "(Lcom/google/maps/android/clustering/Cluster;Lcom/google/android/gms/maps/model/MarkerOptions;)V", "GetOnBeforeClusterRendered_Lcom_google_maps_android_clustering_Cluster_Lcom_google_android_gms_maps_model_MarkerOptions_Handler")]
        protected virtual unsafe void OnBeforeClusterRendered(ICluster cluster, MarkerOptions markerOptions)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[2];
            args[0] = new JniArgumentValue(cluster == null ? IntPtr.Zero : cluster.Handle);
            args[1] = new JniArgumentValue(markerOptions == null ? IntPtr.Zero : markerOptions.Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod("onBeforeClusterRendered.(Lcom/google/maps/android/clustering/Cluster;Lcom/google/android/gms/maps/model/MarkerOptions;)V", this, args);
            GC.KeepAlive(cluster);
            GC.KeepAlive(markerOptions);
        }

        private static Delegate GetOnClusterItemRendered_Lcom_google_maps_android_clustering_ClusterItem_Lcom_google_android_gms_maps_model_Marker_Handler()
        {
            if (cb_onClusterItemRendered_Lcom_google_maps_android_clustering_ClusterItem_Lcom_google_android_gms_maps_model_Marker_ == null)
            {
                cb_onClusterItemRendered_Lcom_google_maps_android_clustering_ClusterItem_Lcom_google_android_gms_maps_model_Marker_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr>)n_OnClusterItemRendered_Lcom_google_maps_android_clustering_ClusterItem_Lcom_google_android_gms_maps_model_Marker_);
            }
            return cb_onClusterItemRendered_Lcom_google_maps_android_clustering_ClusterItem_Lcom_google_android_gms_maps_model_Marker_;
        }

        private static void n_OnClusterItemRendered_Lcom_google_maps_android_clustering_ClusterItem_Lcom_google_android_gms_maps_model_Marker_(IntPtr jnienv, IntPtr native__this, IntPtr native_clusterItem, IntPtr native_marker)
        {
            var renderer = Java.Lang.Object.GetObject<DefaultClusterRenderer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var clusterItem = Java.Lang.Object.GetObject<Java.Lang.Object>(native_clusterItem, JniHandleOwnership.DoNotTransfer);
            var marker = Java.Lang.Object.GetObject<Marker>(native_marker, JniHandleOwnership.DoNotTransfer);
            renderer.OnClusterItemRendered(clusterItem, marker);
        }

        // Same shape as OnBeforeClusterItemRendered: the erased item gets its own local reference,
        // and the marker is passed by its existing Handle.
        [Register("onClusterItemRendered", "(Lcom/google/maps/android/clustering/ClusterItem;Lcom/google/android/gms/maps/model/Marker;)V", "GetOnClusterItemRendered_Lcom_google_maps_android_clustering_ClusterItem_Lcom_google_android_gms_maps_model_Marker_Handler")]
        protected virtual unsafe void OnClusterItemRendered(Java.Lang.Object clusterItem, Marker marker)
        {
            IntPtr nativeClusterItem = JNIEnv.ToLocalJniHandle(clusterItem);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(nativeClusterItem);
                args[1] = new JniArgumentValue(marker == null ? IntPtr.Zero : marker.Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("onClusterItemRendered.(Lcom/google/maps/android/clustering/ClusterItem;Lcom/google/android/gms/maps/model/Marker;)V", this, args);
            }
            finally
            {
                // Releases only the item reference made above; the marker's handle belongs to its
                // wrapper.
                JNIEnv.DeleteLocalRef(nativeClusterItem);
                GC.KeepAlive(clusterItem);
                GC.KeepAlive(marker);
            }
        }

        private static Delegate GetOnClusterRendered_Lcom_google_maps_android_clustering_Cluster_Lcom_google_android_gms_maps_model_Marker_Handler()
        {
            if (cb_onClusterRendered_Lcom_google_maps_android_clustering_Cluster_Lcom_google_android_gms_maps_model_Marker_ == null)
            {
                cb_onClusterRendered_Lcom_google_maps_android_clustering_Cluster_Lcom_google_android_gms_maps_model_Marker_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr>)n_OnClusterRendered_Lcom_google_maps_android_clustering_Cluster_Lcom_google_android_gms_maps_model_Marker_);
            }
            return cb_onClusterRendered_Lcom_google_maps_android_clustering_Cluster_Lcom_google_android_gms_maps_model_Marker_;
        }

        private static void n_OnClusterRendered_Lcom_google_maps_android_clustering_Cluster_Lcom_google_android_gms_maps_model_Marker_(IntPtr jnienv, IntPtr native__this, IntPtr native_cluster, IntPtr native_marker)
        {
            var renderer = Java.Lang.Object.GetObject<DefaultClusterRenderer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var cluster = Java.Lang.Object.GetObject<ICluster>(native_cluster, JniHandleOwnership.DoNotTransfer);
            var marker = Java.Lang.Object.GetObject<Marker>(native_marker, JniHandleOwnership.DoNotTransfer);
            renderer.OnClusterRendered(cluster, marker);
        }

        // Both arguments are passed by their existing handles; the cluster and marker wrappers are
        // kept alive until the Java call returns.
        [Register("onClusterRendered", "(Lcom/google/maps/android/clustering/Cluster;Lcom/google/android/gms/maps/model/Marker;)V", "GetOnClusterRendered_Lcom_google_maps_android_clustering_Cluster_Lcom_google_android_gms_maps_model_Marker_Handler")]
        protected virtual unsafe void OnClusterRendered(ICluster cluster, Marker marker)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[2];
            args[0] = new JniArgumentValue(cluster == null ? IntPtr.Zero : cluster.Handle);
            args[1] = new JniArgumentValue(marker == null ? IntPtr.Zero : marker.Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod("onClusterRendered.(Lcom/google/maps/android/clustering/Cluster;Lcom/google/android/gms/maps/model/Marker;)V", this, args);
            GC.KeepAlive(cluster);
            GC.KeepAlive(marker);
        }

        private static Delegate GetOnClustersChanged_Ljava_util_Set_Handler()
        {
            if (cb_onClustersChanged_Ljava_util_Set_ == null)
            {
                cb_onClustersChanged_Ljava_util_Set_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_OnClustersChanged_Ljava_util_Set_);
            }
            return cb_onClustersChanged_Ljava_util_Set_;
        }

        // JavaSet.FromJniHandle presents the incoming java.util.Set as an ICollection.
        // DoNotTransfer leaves the reference with the JVM.
        private static void n_OnClustersChanged_Ljava_util_Set_(IntPtr jnienv, IntPtr native__this, IntPtr native_clusters)
        {
            var renderer = Java.Lang.Object.GetObject<DefaultClusterRenderer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            ICollection clusters = JavaSet.FromJniHandle(native_clusters, JniHandleOwnership.DoNotTransfer);
            renderer.OnClustersChanged(clusters);
        }

        // JavaSet.ToLocalJniHandle turns the managed collection into a Java Set local reference,
        // so the call carries a handle whatever the collection's managed type. The key's
        // (Ljava/util/Set;)V means a Set in and void out.
        [Register("onClustersChanged", "(Ljava/util/Set;)V", "GetOnClustersChanged_Ljava_util_Set_Handler")]
        public virtual unsafe void OnClustersChanged(ICollection clusters)
        {
            IntPtr nativeClusters = JavaSet.ToLocalJniHandle(clusters);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeClusters);
                _members.InstanceMethods.InvokeVirtualVoidMethod("onClustersChanged.(Ljava/util/Set;)V", this, args);
            }
            finally
            {
                // Deletes the Set reference made above even when the call throws, then keeps the
                // managed collection alive up to this point.
                JNIEnv.DeleteLocalRef(nativeClusters);
                GC.KeepAlive(clusters);
            }
        }

        private static Delegate GetOnRemoveHandler()
        {
            if (cb_onRemove == null)
            {
                cb_onRemove = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_OnRemove);
            }
            return cb_onRemove;
        }

        // Same no-argument pattern as n_OnAdd, dispatched to the virtual OnRemove.
        private static void n_OnRemove(IntPtr jnienv, IntPtr native__this)
        {
            Java.Lang.Object.GetObject<DefaultClusterRenderer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnRemove();
        }

        [Register("onRemove", "()V", "GetOnRemoveHandler")]
        public virtual unsafe void OnRemove()
        {
            _members.InstanceMethods.InvokeVirtualVoidMethod("onRemove.()V", this, null);
        }

        private static Delegate GetSetAnimation_ZHandler()
        {
            if (cb_setAnimation_Z == null)
            {
                cb_setAnimation_Z = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, bool>)n_SetAnimation_Z);
            }
            return cb_setAnimation_Z;
        }

        // The JNI boolean arrives already as a C# bool through the delegate's Action<IntPtr,
        // IntPtr, bool> type.
        private static void n_SetAnimation_Z(IntPtr jnienv, IntPtr native__this, bool animate)
        {
            Java.Lang.Object.GetObject<DefaultClusterRenderer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetAnimation(animate);
        }

        // "(Z)V" takes a boolean and returns void; SetAnimation(true) places true in the single
        // slot and sends it to Java's setAnimation.
        [Register("setAnimation", "(Z)V", "GetSetAnimation_ZHandler")]
        public virtual unsafe void SetAnimation(bool animate)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(animate);
            _members.InstanceMethods.InvokeVirtualVoidMethod("setAnimation.(Z)V", this, args);
        }

        private static Delegate GetSetOnClusterClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterClickListener_Handler()
        {
            if (cb_setOnClusterClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterClickListener_ == null)
            {
                cb_setOnClusterClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterClickListener_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetOnClusterClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterClickListener_);
            }
            return cb_setOnClusterClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterClickListener_;
        }

        // The listener arrives as a Java object and is resolved as the managed listener interface,
        // so an override can inspect or wrap it.
        private static void n_SetOnClusterClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterClickListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
        {
            var renderer = Java.Lang.Object.GetObject<DefaultClusterRenderer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var listener = Java.Lang.Object.GetObject<ClusterManager.IOnClusterClickListener>(native_listener, JniHandleOwnership.DoNotTransfer);
            renderer.SetOnClusterClickListener(listener);
        }

        // The listener must be backed by a Java object, because only its Handle is sent; a null
        // listener is sent as a Java null. KeepAlive covers only this call.
        [Register("setOnClusterClickListener", "(Lcom/google/maps/android/clustering/ClusterManager$OnClusterClickListener;)V", "GetSetOnClusterClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterClickListener_Handler")]
        public virtual unsafe void SetOnClusterClickListener(ClusterManager.IOnClusterClickListener listener)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(listener == null ? IntPtr.Zero : listener.Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod("setOnClusterClickListener.(Lcom/google/maps/android/clustering/ClusterManager$OnClusterClickListener;)V", this, args);
            GC.KeepAlive(listener);
        }

        private static Delegate GetSetOnClusterInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterInfoWindowClickListener_Handler()
        {
            if (cb_setOnClusterInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterInfoWindowClickListener_ == null)
            {
                cb_setOnClusterInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterInfoWindowClickListener_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetOnClusterInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterInfoWindowClickListener_);
            }
            return cb_setOnClusterInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterInfoWindowClickListener_;
        }

        // The same pattern as the cluster click listener, for the info window listener type.
        private static void n_SetOnClusterInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterInfoWindowClickListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
        {
            var renderer = Java.Lang.Object.GetObject<DefaultClusterRenderer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var listener = Java.Lang.Object.GetObject<ClusterManager.IOnClusterInfoWindowClickListener>(native_listener, JniHandleOwnership.DoNotTransfer);
            renderer.SetOnClusterInfoWindowClickListener(listener);
        }

        // Only the listener's Handle crosses to Java; the
        // ClusterManager$OnClusterInfoWindowClickListener in the key is the JNI form of the nested
        // Java interface.
        [Register("setOnClusterInfoWindowClickListener", "(Lcom/google/maps/android/clustering/ClusterManager$OnClusterInfoWindowClickListener;)V", "GetSetOnClusterInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterInfoWindowClickListener_Handler")]
        public virtual unsafe void SetOnClusterInfoWindowClickListener(ClusterManager.IOnClusterInfoWindowClickListener listener)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(listener == null ? IntPtr.Zero : listener.Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod("setOnClusterInfoWindowClickListener.(Lcom/google/maps/android/clustering/ClusterManager$OnClusterInfoWindowClickListener;)V", this, args);
            GC.KeepAlive(listener);
        }

        private static Delegate GetSetOnClusterItemClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemClickListener_Handler()
        {
            if (cb_setOnClusterItemClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemClickListener_ == null)
            {
                cb_setOnClusterItemClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemClickListener_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetOnClusterItemClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemClickListener_);
            }
            return cb_setOnClusterItemClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemClickListener_;
        }

        // Resolves the incoming listener as the item click listener interface before calling the
        // virtual setter.
        private static void n_SetOnClusterItemClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemClickListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
        {
            var renderer = Java.Lang.Object.GetObject<DefaultClusterRenderer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var listener = Java.Lang.Object.GetObject<ClusterManager.IOnClusterItemClickListener>(native_listener, JniHandleOwnership.DoNotTransfer);
            renderer.SetOnClusterItemClickListener(listener);
        }

        // Same handle-only passing as the other listener setters; null becomes a Java null.
        [Register("setOnClusterItemClickListener", "(Lcom/google/maps/android/clustering/ClusterManager$OnClusterItemClickListener;)V", "GetSetOnClusterItemClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemClickListener_Handler")]
        public virtual unsafe void SetOnClusterItemClickListener(ClusterManager.IOnClusterItemClickListener listener)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(listener == null ? IntPtr.Zero : listener.Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod("setOnClusterItemClickListener.(Lcom/google/maps/android/clustering/ClusterManager$OnClusterItemClickListener;)V", this, args);
            GC.KeepAlive(listener);
        }

        private static Delegate GetSetOnClusterItemInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemInfoWindowClickListener_Handler()
        {
            if (cb_setOnClusterItemInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemInfoWindowClickListener_ == null)
            {
                cb_setOnClusterItemInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemInfoWindowClickListener_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetOnClusterItemInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemInfoWindowClickListener_);
            }
            return cb_setOnClusterItemInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemInfoWindowClickListener_;
        }

        // Resolves the item info window listener and calls the virtual setter, so an override sees
        // each listener set from Java.
        private static void n_SetOnClusterItemInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemInfoWindowClickListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
        {
            var renderer = Java.Lang.Object.GetObject<DefaultClusterRenderer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var listener = Java.Lang.Object.GetObject<ClusterManager.IOnClusterItemInfoWindowClickListener>(native_listener, JniHandleOwnership.DoNotTransfer);
            renderer.SetOnClusterItemInfoWindowClickListener(listener);
        }

        // The last of the four listener setters; each sends one handle and keeps the listener
        // wrapper alive until the call returns.
        [Register("setOnClusterItemInfoWindowClickListener", "(Lcom/google/maps/android/clustering/ClusterManager$OnClusterItemInfoWindowClickListener;)V", "GetSetOnClusterItemInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemInfoWindowClickListener_Handler")]
        public virtual unsafe void SetOnClusterItemInfoWindowClickListener(ClusterManager.IOnClusterItemInfoWindowClickListener listener)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(listener == null ? IntPtr.Zero : listener.Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod("setOnClusterItemInfoWindowClickListener.(Lcom/google/maps/android/clustering/ClusterManager$OnClusterItemInfoWindowClickListener;)V", this, args);
            GC.KeepAlive(listener);
        }

        private static Delegate GetShouldRenderAsCluster_Lcom_google_maps_android_clustering_Cluster_Handler()
        {
            if (cb_shouldRenderAsCluster_Lcom_google_maps_android_clustering_Cluster_ == null)
            {
                cb_shouldRenderAsCluster_Lcom_google_maps_android_clustering_Cluster_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, bool>)n_ShouldRenderAsCluster_Lcom_google_maps_android_clustering_Cluster_);
            }
            return cb_shouldRenderAsCluster_Lcom_google_maps_android_clustering_Cluster_;
        }

        // The bool returned by the virtual method goes back to Java as the jboolean result, so an
        // override decides how Java draws this cluster.
        private static bool n_ShouldRenderAsCluster_Lcom_google_maps_android_clustering_Cluster_(IntPtr jnienv, IntPtr native__this, IntPtr native_cluster)
        {
            var renderer = Java.Lang.Object.GetObject<DefaultClusterRenderer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var cluster = Java.Lang.Object.GetObject<ICluster>(native_cluster, JniHandleOwnership.DoNotTransfer);
            return renderer.ShouldRenderAsCluster(cluster);
        }

        // "(Lcom/google/maps/android/clustering/Cluster;)Z" takes a cluster and returns a boolean.
        // Without an override, the answer comes from Java's shouldRenderAsCluster.
        [Register("shouldRenderAsCluster", "(Lcom/google/maps/android/clustering/Cluster;)Z", "GetShouldRenderAsCluster_Lcom_google_maps_android_clustering_Cluster_Handler")]
        protected virtual unsafe bool ShouldRenderAsCluster(ICluster cluster)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(cluster == null ? IntPtr.Zero : cluster.Handle);
            bool result = _members.InstanceMethods.InvokeVirtualBooleanMethod("shouldRenderAsCluster.(Lcom/google/maps/android/clustering/Cluster;)Z", this, args);
            // Keeps the cluster wrapper reachable until after the Java call has read its handle.
            GC.KeepAlive(cluster);
            return result;
        }
    }
}

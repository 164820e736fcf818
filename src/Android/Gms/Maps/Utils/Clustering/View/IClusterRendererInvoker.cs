/*
 * Wraps a Java ClusterRenderer so C# can drive it, and lets Java call into a managed renderer.
 * Every member comes as a pair. The public method packs its arguments into a stackalloc'd
 * JniArgumentValue array and invokes the abstract Java method named by its __id key. The static n_
 * method is what Java reaches through a cached delegate: it resolves the managed renderer from
 * native__this, converts the Java arguments and calls the same interface member. Reference
 * arguments sent to Java either go by their existing handle, with GC.KeepAlive holding the managed
 * object until the call returns, or become a temporary local reference that a finally block
 * deletes.
 */
using System;
using Android.Runtime;

using Java.Interop;

namespace Android.Gms.Maps.Utils.Clustering.View {

	[global::Android.Runtime.Register ("com/google/maps/android/clustering/view/ClusterRenderer", DoNotGenerateAcw=true)]
	internal partial class IClusterRendererInvoker : global::Java.Lang.Object, global::Android.Gms.Maps.Utils.Clustering.View.IClusterRenderer {

		/// <summary>
		/// One static description of the Java ClusterRenderer interface, shared by every instance;
		/// the __id keys below are resolved against it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/maps/android/clustering/view/ClusterRenderer", typeof (IClusterRendererInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; the ownership value says whether this wrapper takes over
		/// the given reference or leaves it with the caller.
		/// </summary>
		public IClusterRendererInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		static Delegate cb_onAdd;
#pragma warning disable 0169
		static Delegate GetOnAddHandler ()
		{
			// The delegate type name follows the native shape. In _JniMarshal_PP_V, the two Ps are
			// the JNIEnv pointer and the Java this, and the V after the underscore is a void
			// result. _JniMarshal_PPL_V below adds one object reference argument, and
			// _JniMarshal_PPZ_V adds one boolean.
			if (cb_onAdd == null)
				cb_onAdd = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnAdd);
			return cb_onAdd;
		}

		static void n_OnAdd (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer, because native__this is owned by the JNI frame of the incoming call;
			// the lookup yields the managed renderer that Java is calling.
			var __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Clustering.View.IClusterRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnAdd ();
		}
#pragma warning restore 0169

		public unsafe void OnAdd ()
		{
			// The key is the Java method name, a dot, then its JNI descriptor; ()V means no
			// parameters and a void result.
			const string __id = "onAdd.()V";
			try {
				// No parameters, so null is passed instead of an argument array.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate cb_onClustersChanged_Ljava_util_Set_;
#pragma warning disable 0169
		static Delegate GetOnClustersChanged_Ljava_util_Set_Handler ()
		{
			// Cached after the first request, as with the other handlers, so the wrapper delegate
			// is built only once and stays reachable through the static field.
			if (cb_onClustersChanged_Ljava_util_Set_ == null)
				cb_onClustersChanged_Ljava_util_Set_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnClustersChanged_Ljava_util_Set_);
			return cb_onClustersChanged_Ljava_util_Set_;
		}

		static void n_OnClustersChanged_Ljava_util_Set_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Clustering.View.IClusterRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming java.util.Set is wrapped without taking over its reference, which
			// belongs to the JNI frame; a zero handle gives a null collection, so
			// OnClustersChanged can receive null.
			var p0 = global::Android.Runtime.JavaSet.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnClustersChanged (p0);
		}
#pragma warning restore 0169

		public unsafe void OnClustersChanged (global::System.Collections.ICollection p0)
		{
			// (Ljava/util/Set;)V means one java.util.Set parameter and a void result, so the
			// managed collection has to be turned into a Set reference before the call.
			const string __id = "onClustersChanged.(Ljava/util/Set;)V";
			// Created before the try so that the finally block can delete it after the call. Each
			// call makes one new local reference, and without the delete these would accumulate
			// until the JNI frame ends.
			IntPtr native_p0 = global::Android.Runtime.JavaSet.ToLocalJniHandle (p0);
			try {
				// One argument slot on the stack; it lives until this method returns, which covers
				// the whole Java call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				// Keeps the managed collection reachable until both the call and the reference
				// cleanup above have finished.
				GC.KeepAlive (p0);
			}
		}

		static Delegate cb_onRemove;
#pragma warning disable 0169
		static Delegate GetOnRemoveHandler ()
		{
			if (cb_onRemove == null)
				cb_onRemove = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnRemove);
			return cb_onRemove;
		}

		static void n_OnRemove (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Clustering.View.IClusterRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnRemove ();
		}
#pragma warning restore 0169

		public unsafe void OnRemove ()
		{
			// Same shape as OnAdd: no arguments and a void result, so there is no argument array
			// and nothing to release.
			const string __id = "onRemove.()V";
			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate cb_setAnimation_Z;
#pragma warning disable 0169
		static Delegate GetSetAnimation_ZHandler ()
		{
			if (cb_setAnimation_Z == null)
				cb_setAnimation_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetAnimation_Z);
			return cb_setAnimation_Z;
		}

		static void n_SetAnimation_Z (IntPtr jnienv, IntPtr native__this, bool native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Clustering.View.IClusterRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Z slot of _JniMarshal_PPZ_V delivers the Java boolean already as a C# bool, so
			// no conversion is needed.
			var p0 = native_p0;
			__this.SetAnimation (p0);
		}
#pragma warning restore 0169

		public unsafe void SetAnimation (bool p0)
		{
			const string __id = "setAnimation.(Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The bool is stored directly in the argument slot; the Z in (Z)V tells JNI it is
				// a Java boolean.
				__args [0] = new JniArgumentValue (p0);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate cb_setOnClusterClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterClickListener_;
#pragma warning disable 0169
		static Delegate GetSetOnClusterClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterClickListener_Handler ()
		{
			if (cb_setOnClusterClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterClickListener_ == null)
				cb_setOnClusterClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterClickListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOnClusterClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterClickListener_);
			return cb_setOnClusterClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterClickListener_;
		}

		static void n_SetOnClusterClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterClickListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Clustering.View.IClusterRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java listener as a managed IOnClusterClickListener without taking
			// ownership of the argument reference; a zero handle gives null, which is passed on
			// unchanged.
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Clustering.ClusterManager.IOnClusterClickListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetOnClusterClickListener (p0);
		}
#pragma warning restore 0169

		public unsafe void SetOnClusterClickListener (global::Android.Gms.Maps.Utils.Clustering.ClusterManager.IOnClusterClickListener p0)
		{
			// ClusterManager$OnClusterClickListener is the JNI spelling of a nested type: the $
			// separates the outer ClusterManager class from the inner listener interface.
			const string __id = "setOnClusterClickListener.(Lcom/google/maps/android/clustering/ClusterManager$OnClusterClickListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null listener goes to Java as a zero handle, which is Java null. A non-null
				// one is passed by its existing handle, so no extra reference is created and
				// nothing needs deleting afterwards.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Nothing here uses p0 after its Handle has been read, so without this it could be
				// collected while Java is still working with that handle.
				GC.KeepAlive (p0);
			}
		}

		static Delegate cb_setOnClusterInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterInfoWindowClickListener_;
#pragma warning disable 0169
		static Delegate GetSetOnClusterInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterInfoWindowClickListener_Handler ()
		{
			if (cb_setOnClusterInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterInfoWindowClickListener_ == null)
				cb_setOnClusterInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterInfoWindowClickListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOnClusterInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterInfoWindowClickListener_);
			return cb_setOnClusterInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterInfoWindowClickListener_;
		}

		static void n_SetOnClusterInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterInfoWindowClickListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Clustering.View.IClusterRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converted by the same rules as the cluster click listener: the argument reference
			// stays with the JNI frame, and a zero handle gives null.
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Clustering.ClusterManager.IOnClusterInfoWindowClickListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetOnClusterInfoWindowClickListener (p0);
		}
#pragma warning restore 0169

		public unsafe void SetOnClusterInfoWindowClickListener (global::Android.Gms.Maps.Utils.Clustering.ClusterManager.IOnClusterInfoWindowClickListener p0)
		{
			const string __id = "setOnClusterInfoWindowClickListener.(Lcom/google/maps/android/clustering/ClusterManager$OnClusterInfoWindowClickListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passed by handle as in SetOnClusterClickListener, with null mapped to a zero
				// handle.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		static Delegate cb_setOnClusterItemClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemClickListener_;
#pragma warning disable 0169
		static Delegate GetSetOnClusterItemClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemClickListener_Handler ()
		{
			if (cb_setOnClusterItemClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemClickListener_ == null)
				cb_setOnClusterItemClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemClickListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOnClusterItemClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemClickListener_);
			return cb_setOnClusterItemClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemClickListener_;
		}

		static void n_SetOnClusterItemClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemClickListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Clustering.View.IClusterRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wrapped as IOnClusterItemClickListener by the same rules as the other listener
			// callbacks.
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Clustering.ClusterManager.IOnClusterItemClickListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetOnClusterItemClickListener (p0);
		}
#pragma warning restore 0169

		public unsafe void SetOnClusterItemClickListener (global::Android.Gms.Maps.Utils.Clustering.ClusterManager.IOnClusterItemClickListener p0)
		{
			const string __id = "setOnClusterItemClickListener.(Lcom/google/maps/android/clustering/ClusterManager$OnClusterItemClickListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null becomes a zero handle here too; GC.KeepAlive in the finally block holds the
				// listener until the call has returned.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		static Delegate cb_setOnClusterItemInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemInfoWindowClickListener_;
#pragma warning disable 0169
		static Delegate GetSetOnClusterItemInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemInfoWindowClickListener_Handler ()
		{
			if (cb_setOnClusterItemInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemInfoWindowClickListener_ == null)
				cb_setOnClusterItemInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemInfoWindowClickListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOnClusterItemInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemInfoWindowClickListener_);
			return cb_setOnClusterItemInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemInfoWindowClickListener_;
		}

		static void n_SetOnClusterItemInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemInfoWindowClickListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Clustering.View.IClusterRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Clustering.ClusterManager.IOnClusterItemInfoWindowClickListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetOnClusterItemInfoWindowClickListener (p0);
		}
#pragma warning restore 0169

		public unsafe void SetOnClusterItemInfoWindowClickListener (global::Android.Gms.Maps.Utils.Clustering.ClusterManager.IOnClusterItemInfoWindowClickListener p0)
		{
			// The descriptor has to match the Java method exactly, nested listener type included;
			// with any other parameter type, the lookup for this key would not find the method.
			const string __id = "setOnClusterItemInfoWindowClickListener.(Lcom/google/maps/android/clustering/ClusterManager$OnClusterItemInfoWindowClickListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}
	}
}

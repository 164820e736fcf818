/*
 * Wraps a Java cluster created at a LatLng center so .NET code can read its items, position and
 * size and add or remove single items. Each member calls the Java method matching its Register
 * signature through the shared _members cache and wraps the result. Add and Remove return Java's
 * boolean answer unchanged. When a managed subclass overrides a member, Java reaches the override
 * through the static n_ callback that the matching Get...Handler creates once and caches in its
 * cb_ field. Items, Position and Size are read from Java on each access.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Android.Gms.Maps.Model;
using Android.Gms.Maps.Utils.Clustering;

namespace Android.Gms.Maps.Utils.Clustering.Algorithm
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.maps.android.clustering.algo']/class[@name='StaticCluster']"
	[global::Android.Runtime.Register("com/google/maps/android/clustering/algo/StaticCluster", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T extends com.google.maps.android.clustering.ClusterItem"})]
	public class StaticCluster : global::Java.Lang.Object, global::Android.Gms.Maps.Utils.Clustering.ICluster {
		// Caches the Java class and the method IDs for this class, keyed by the __id strings
		// below.
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/maps/android/clustering/algo/StaticCluster", typeof (StaticCluster));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		// With ThresholdType, tells the base peer code which Java class and managed type this
		// binding is, so instances of managed subclasses can be told apart.
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Wraps a Java cluster that already exists; no new Java object is made.
		protected StaticCluster (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.maps.android.clustering.algo']/class[@name='StaticCluster']/constructor[@name='StaticCluster' and count(parameter)=1 and parameter[1][@type='com.google.android.gms.maps.model.LatLng']]"
		[Register (".ctor", "(Lcom/google/android/gms/maps/model/LatLng;)V", "")]
		public unsafe StaticCluster (global::Android.Gms.Maps.Model.LatLng center)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when Java created this object first and is now making its
			// managed peer; continuing would create a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Lcom/google/android/gms/maps/model/LatLng;)V";
			var __args = stackalloc JniArgumentValue [1];
			// Passes center's own handle, so no local reference is made; a null center becomes a
			// null Java reference.
			__args [0] = new JniArgumentValue ((center == null) ? IntPtr.Zero : ((global::Java.Lang.Object) center).Handle);
			// GetType() lets a managed subclass get its own Java class created instead of the base
			// one.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			// Takes ownership of the new object, replacing the returned local reference with the
			// handle this wrapper keeps.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			// Keeps center alive until construction finishes, since Java was given only its raw
			// handle.
			global::System.GC.KeepAlive (center);
		}

		static Delegate cb_getItems;
#pragma warning disable 0169
		static Delegate GetGetItemsHandler ()
		{
			// Built once on first request and reused; Java binds it when a managed subclass
			// overrides Items.
			if (cb_getItems == null)
				cb_getItems = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetItems);
			return cb_getItems;
		}

		static IntPtr n_GetItems (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Gms.Maps.Utils.Clustering.Algorithm.StaticCluster __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Clustering.Algorithm.StaticCluster> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the override's collection to Java as a new local reference, freed when the
			// native call returns.
			return JavaCollection.ToLocalJniHandle (__this.Items);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.clustering.algo']/class[@name='StaticCluster']/method[@name='getItems' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.ICollection Items {
			[Register ("getItems", "()Ljava/util/Collection;", "GetGetItemsHandler")]
			get {
				const string __id = "getItems.()Ljava/util/Collection;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef gives the returned reference to the collection wrapper;
					// each read of Items asks Java again.
					return global::Android.Runtime.JavaCollection.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getPosition;
#pragma warning disable 0169
		static Delegate GetGetPositionHandler ()
		{
			if (cb_getPosition == null)
				cb_getPosition = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPosition);
			return cb_getPosition;
		}

		static IntPtr n_GetPosition (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Gms.Maps.Utils.Clustering.Algorithm.StaticCluster __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Clustering.Algorithm.StaticCluster> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The override's LatLng is returned as a new local reference; a null position becomes
			// a null Java reference.
			return JNIEnv.ToLocalJniHandle (__this.Position);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.clustering.algo']/class[@name='StaticCluster']/method[@name='getPosition' and count(parameter)=0]"
		public virtual unsafe global::Android.Gms.Maps.Model.LatLng Position {
			[Register ("getPosition", "()Lcom/google/android/gms/maps/model/LatLng;", "GetGetPositionHandler")]
			get {
				const string __id = "getPosition.()Lcom/google/android/gms/maps/model/LatLng;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Looks up or creates the LatLng wrapper for the returned reference, which
					// that wrapper then owns.
					return global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Model.LatLng> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getSize;
#pragma warning disable 0169
		static Delegate GetGetSizeHandler ()
		{
			if (cb_getSize == null)
				cb_getSize = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetSize);
			return cb_getSize;
		}

		static int n_GetSize (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Gms.Maps.Utils.Clustering.Algorithm.StaticCluster __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Clustering.Algorithm.StaticCluster> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Hands the override's count back to Java as a JNI int.
			return __this.Size;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.clustering.algo']/class[@name='StaticCluster']/method[@name='getSize' and count(parameter)=0]"
		public virtual unsafe int Size {
			[Register ("getSize", "()I", "GetGetSizeHandler")]
			get {
				const string __id = "getSize.()I";
				try {
					// Size comes from Java on each read rather than being counted from Items on
					// the managed side.
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				} finally {
				}
			}
		}

		static Delegate cb_add_Lcom_google_maps_android_clustering_ClusterItem_;
#pragma warning disable 0169
		static Delegate GetAdd_Lcom_google_maps_android_clustering_ClusterItem_Handler ()
		{
			if (cb_add_Lcom_google_maps_android_clustering_ClusterItem_ == null)
				cb_add_Lcom_google_maps_android_clustering_ClusterItem_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Add_Lcom_google_maps_android_clustering_ClusterItem_);
			return cb_add_Lcom_google_maps_android_clustering_ClusterItem_;
		}

		static bool n_Add_Lcom_google_maps_android_clustering_ClusterItem_ (IntPtr jnienv, IntPtr native__this, IntPtr native_t)
		{
			global::Android.Gms.Maps.Utils.Clustering.Algorithm.StaticCluster __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Clustering.Algorithm.StaticCluster> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The item arrives as a plain Java.Lang.Object wrapper without ownership, since the
			// managed signature has no item type.
			global::Java.Lang.Object t = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_t, JniHandleOwnership.DoNotTransfer);
			return __this.Add (t);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.clustering.algo']/class[@name='StaticCluster']/method[@name='add' and count(parameter)=1 and parameter[1][@type='T']]"
		[Register ("add", "(Lcom/google/maps/android/clustering/ClusterItem;)Z", "GetAdd_Lcom_google_maps_android_clustering_ClusterItem_Handler")]
		public virtual unsafe bool Add (global::Java.Lang.Object t)
		{
			const string __id = "add.(Lcom/google/maps/android/clustering/ClusterItem;)Z";
			// A new local reference to t (IntPtr.Zero for null), released in finally so a Java
			// exception still frees it.
			IntPtr native_t = JNIEnv.ToLocalJniHandle (t);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_t);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				// The boolean from Java's add is returned unchanged; nothing here checks for
				// duplicates or null.
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_t);
				global::System.GC.KeepAlive (t);
			}
		}

		static Delegate cb_remove_Lcom_google_maps_android_clustering_ClusterItem_;
#pragma warning disable 0169
		static Delegate GetRemove_Lcom_google_maps_android_clustering_ClusterItem_Handler ()
		{
			if (cb_remove_Lcom_google_maps_android_clustering_ClusterItem_ == null)
				cb_remove_Lcom_google_maps_android_clustering_ClusterItem_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Remove_Lcom_google_maps_android_clustering_ClusterItem_);
			return cb_remove_Lcom_google_maps_android_clustering_ClusterItem_;
		}

		static bool n_Remove_Lcom_google_maps_android_clustering_ClusterItem_ (IntPtr jnienv, IntPtr native__this, IntPtr native_t)
		{
			global::Android.Gms.Maps.Utils.Clustering.Algorithm.StaticCluster __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Clustering.Algorithm.StaticCluster> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object t = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_t, JniHandleOwnership.DoNotTransfer);
			// Passes Java's item to the managed Remove, so an override decides the result Java
			// sees.
			return __this.Remove (t);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.clustering.algo']/class[@name='StaticCluster']/method[@name='remove' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("remove", "(Lcom/google/maps/android/clustering/ClusterItem;)Z", "GetRemove_Lcom_google_maps_android_clustering_ClusterItem_Handler")]
		public virtual unsafe bool Remove (global::Java.Lang.Object t)
		{
			const string __id = "remove.(Lcom/google/maps/android/clustering/ClusterItem;)Z";
			// Same reference handling as Add: a fresh local reference for the call, deleted in
			// finally.
			IntPtr native_t = JNIEnv.ToLocalJniHandle (t);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_t);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_t);
				// Keeps t reachable until after the Java call, so its handle stays valid while
				// Java uses it.
				global::System.GC.KeepAlive (t);
			}
		}

	}
}

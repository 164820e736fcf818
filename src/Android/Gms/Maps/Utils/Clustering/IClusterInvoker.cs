/*
 * Wraps a Java cluster object as ICluster and lets a managed ICluster be called from Java. Each of
 * the three properties has a cached delegate, an n_ callback and a getter. The callback receives a
 * Java call, finds the managed object and returns its value as a local JNI reference or an int.
 * The getter calls the abstract Java method and wraps what comes back.
 */
using System;
using Android.Runtime;

using Java.Interop;

namespace Android.Gms.Maps.Utils.Clustering {

	[global::Android.Runtime.Register ("com/google/maps/android/clustering/Cluster", DoNotGenerateAcw=true)]
	internal partial class IClusterInvoker : global::Java.Lang.Object, global::Android.Gms.Maps.Utils.Clustering.ICluster {

		/// <summary>
		/// Peer-member table for the Java Cluster interface, through which the getters look up
		/// their methods.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/maps/android/clustering/Cluster", typeof (IClusterInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public IClusterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		static Delegate cb_getItems;
#pragma warning disable 0169
		static Delegate GetGetItemsHandler ()
		{
			// Created once and then reused.
			if (cb_getItems == null)
				cb_getItems = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetItems);
			return cb_getItems;
		}

		static IntPtr n_GetItems (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Clustering.ICluster> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed Items collection is handed back as a local Java reference, which the
			// Java caller then owns.
			return global::Android.Runtime.JavaCollection.ToLocalJniHandle (__this.Items);
		}
#pragma warning restore 0169

		public unsafe global::System.Collections.ICollection Items {
			get {
				const string __id = "getItems.()Ljava/util/Collection;";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// FromJniHandle wraps the returned java.util.Collection, and TransferLocalRef
					// gives it the local reference.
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
			var __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Clustering.ICluster> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The LatLng goes back as a new local reference owned by the Java caller; null becomes
			// a null reference.
			return JNIEnv.ToLocalJniHandle (__this.Position);
		}
#pragma warning restore 0169

		public unsafe global::Android.Gms.Maps.Model.LatLng Position {
			get {
				const string __id = "getPosition.()Lcom/google/android/gms/maps/model/LatLng;";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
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
			var __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Clustering.ICluster> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// An int needs no conversion and crosses JNI as is.
			return __this.Size;
		}
#pragma warning restore 0169

		public unsafe int Size {
			get {
				const string __id = "getSize.()I";
				try {
					return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				} finally {
				}
			}
		}
	}
}

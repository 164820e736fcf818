/*
 * Gives C# access to a Java object that implements the clustering ClusterItem interface, and lets
 * Java call back into a managed implementation of it. Position, Snippet and Title each work in
 * both directions. The property getter calls the abstract Java method through JNI, found by a key
 * made of the method name and its descriptor. The static n_ method runs when Java calls that
 * getter on a managed object: it finds the object and returns the value as a fresh JNI reference.
 * GetGetPositionHandler and its siblings each build their callback delegate once and keep it in a
 * static field.
 */
using System;
using Android.Runtime;

using Java.Interop;

namespace Android.Gms.Maps.Utils.Clustering {

	[global::Android.Runtime.Register ("com/google/maps/android/clustering/ClusterItem", DoNotGenerateAcw=true)]
	internal partial class IClusterItemInvoker : global::Java.Lang.Object, global::Android.Gms.Maps.Utils.Clustering.IClusterItem {

		/// <summary>
		/// One static description of the Java ClusterItem type, shared by every instance; each __id
		/// key below is resolved against it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/maps/android/clustering/ClusterItem", typeof (IClusterItemInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The ownership value decides whether this wrapper takes over the given reference or
		/// leaves it with the caller.
		/// </summary>
		public IClusterItemInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		static Delegate cb_getPosition;
#pragma warning disable 0169
		static Delegate GetGetPositionHandler ()
		{
			// Built on the first request only; the static field then keeps the wrapper delegate
			// reachable, so later requests return the same delegate.
			if (cb_getPosition == null)
				cb_getPosition = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPosition);
			return cb_getPosition;
		}

		static IntPtr n_GetPosition (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer, because native__this belongs to the JNI frame of the incoming call
			// and must not be freed here.
			var __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Clustering.IClusterItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle makes a new local reference to the returned LatLng, which Java
			// receives as the method's result.
			return JNIEnv.ToLocalJniHandle (__this.Position);
		}
#pragma warning restore 0169

		public unsafe global::Android.Gms.Maps.Model.LatLng Position {
			get {
				const string __id = "getPosition.()Lcom/google/android/gms/maps/model/LatLng;";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// TransferLocalRef lets the LatLng wrapper own the local reference returned by
					// the call, so each read does not leave one behind.
					return global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Model.LatLng> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getSnippet;
#pragma warning disable 0169
		static Delegate GetGetSnippetHandler ()
		{
			if (cb_getSnippet == null)
				cb_getSnippet = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSnippet);
			return cb_getSnippet;
		}

		static IntPtr n_GetSnippet (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Clustering.IClusterItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Snippet);
		}
#pragma warning restore 0169

		public unsafe string Snippet {
			get {
				const string __id = "getSnippet.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getTitle;
#pragma warning disable 0169
		static Delegate GetGetTitleHandler ()
		{
			if (cb_getTitle == null)
				cb_getTitle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTitle);
			return cb_getTitle;
		}

		static IntPtr n_GetTitle (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Clustering.IClusterItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Title);
		}
#pragma warning restore 0169

		public unsafe string Title {
			get {
				const string __id = "getTitle.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
	}
}

/*
 * Wraps a Java object of the abstract clustering-algorithm class in a concrete managed type, so
 * managed code can call it through a handle. Each method or property accessor looks up its Java
 * method in the shared static _members table by an id string and calls it with the abstract invoke
 * variant. Reference arguments become local JNI references passed in a one-slot stack-allocated
 * array, and those references are deleted in finally blocks. Returned collections are wrapped with
 * ownership of the returned local reference.
 */
using System;
using Android.Runtime;

using Java.Interop;

namespace Android.Gms.Maps.Utils.Clustering.Algorithm {
	[global::Android.Runtime.Register ("com/google/maps/android/clustering/algo/AbstractAlgorithm", DoNotGenerateAcw=true)]
	internal class AbstractAlgorithmInvoker : AbstractAlgorithm {
		[Register ("addItem", "(Lcom/google/maps/android/clustering/ClusterItem;)V", "GetAddItem_Lcom_google_maps_android_clustering_ClusterItem_Handler")]
		public override unsafe void AddItem (global::Java.Lang.Object p0)
		{
			// The id pairs the Java method name with its JNI signature, and _members finds the
			// Java method by it, so it must match the Register attribute above.
			const string __id = "addItem.(Lcom/google/maps/android/clustering/ClusterItem;)V";
			// Gives the Java call its own local reference to p0, which this method owns and
			// releases in the finally block.
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			try {
				// One slot for the single argument; stackalloc keeps it in this call frame, which
				// is why the method is marked unsafe.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The abstract variant dispatches through the Java object's own class, because the
				// Java method here has no body to call directly.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Runs even when the Java call throws, so the local reference is never left
				// behind.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[Register ("removeItem", "(Lcom/google/maps/android/clustering/ClusterItem;)V", "GetRemoveItem_Lcom_google_maps_android_clustering_ClusterItem_Handler")]
		public override unsafe void RemoveItem (global::Java.Lang.Object p0)
		{
			const string __id = "removeItem.(Lcom/google/maps/android/clustering/ClusterItem;)V";
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		public AbstractAlgorithmInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		/// <summary>
		/// One table shared by every instance and bound to the Java class name; each __id string in
		/// this file is resolved against it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/maps/android/clustering/algo/AbstractAlgorithm", typeof (AbstractAlgorithmInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public override unsafe global::System.Collections.ICollection Items {
			[Register ("getItems", "()Ljava/util/Collection;", "GetGetItemsHandler")]
			get {
				const string __id = "getItems.()Ljava/util/Collection;";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// TransferLocalRef gives the returned local reference to the wrapper, so no
					// DeleteLocalRef follows here.
					return global::Android.Runtime.JavaCollection.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		public override unsafe int MaxDistanceBetweenClusteredItems {
			[Register ("getMaxDistanceBetweenClusteredItems", "()I", "GetGetMaxDistanceBetweenClusteredItemsHandler")]
			get {
				const string __id = "getMaxDistanceBetweenClusteredItems.()I";
				try {
					return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				} finally {
				}
			}
			[Register ("setMaxDistanceBetweenClusteredItems", "(I)V", "GetSetMaxDistanceBetweenClusteredItems_IHandler")]
			set {
				const string __id = "setMaxDistanceBetweenClusteredItems.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		[Register ("addItems", "(Ljava/util/Collection;)V", "GetAddItems_Ljava_util_Collection_Handler")]
		public override unsafe void AddItems (global::System.Collections.ICollection p0)
		{
			const string __id = "addItems.(Ljava/util/Collection;)V";
			// Turns the managed collection into a local JNI reference to a Java collection for the
			// duration of the call.
			IntPtr native_p0 = JavaCollection.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			// Keeps p0 reachable until the Java call has returned, so its managed object cannot be
			// collected while Java still uses the handle.
			GC.KeepAlive (p0);
			}
		}

		[Register ("clearItems", "()V", "GetClearItemsHandler")]
		public override unsafe void ClearItems ()
		{
			const string __id = "clearItems.()V";
			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		[Register ("getClusters", "(F)Ljava/util/Set;", "GetGetClusters_FHandler")]
		public override unsafe global::System.Collections.ICollection GetClusters (float p0)
		{
			const string __id = "getClusters.(F)Ljava/util/Set;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// Wrapped as a Java set to match the Set the Java method returns, although callers
				// see only ICollection.
				return global::Android.Runtime.JavaSet.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		[Register ("removeItems", "(Ljava/util/Collection;)V", "GetRemoveItems_Ljava_util_Collection_Handler")]
		public override unsafe void RemoveItems (global::System.Collections.ICollection p0)
		{
			const string __id = "removeItems.(Ljava/util/Collection;)V";
			IntPtr native_p0 = JavaCollection.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			GC.KeepAlive (p0);
			}
		}
	}
}

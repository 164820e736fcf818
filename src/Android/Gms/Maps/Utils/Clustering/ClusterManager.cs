/*
 * Exposes a Java clustering manager class to C# through JNI. Each instance member fills a stack
 * buffer with argument handles, calls the Java method named by its JNI signature through the
 * shared peer-member table, and wraps any returned reference as a managed peer. Four nested
 * listener interfaces describe callbacks, and each has an invoker class that works in both
 * directions. Its static n_ method receives calls from Java, turns the raw pointers into managed
 * objects and forwards them to the interface method. Its instance method calls the Java
 * implementation when the listener object lives in Java and is only wrapped here. A ClusterManager
 * must hold a Java handle, from either constructor, before any other member is called.
 */
using System;
using Android.Runtime;

using Java.Interop;

namespace Android.Gms.Maps.Utils.Clustering {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.maps.android.clustering']/class[@name='ClusterManager']"
	[global::Android.Runtime.Register ("com/google/maps/android/clustering/ClusterManager", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T extends com.google.maps.android.clustering.ClusterItem"})]
	public partial class ClusterManager : global::Java.Lang.Object {

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.maps.android.clustering']/interface[@name='ClusterManager.OnClusterClickListener']"
		[Register ("com/google/maps/android/clustering/ClusterManager$OnClusterClickListener", "", "Android.Gms.Maps.Utils.Clustering.ClusterManager/IOnClusterClickListenerInvoker")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T extends com.google.maps.android.clustering.ClusterItem"})]
		public partial interface IOnClusterClickListener : IJavaObject, IJavaPeerable {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.clustering']/interface[@name='ClusterManager.OnClusterClickListener']/method[@name='onClusterClick' and count(parameter)=1 and parameter[1][@type='com.google.maps.android.clustering.Cluster&lt;T&gt;']]"
			[Register ("onClusterClick", "(Lcom/google/maps/android/clustering/Cluster;)Z", "GetOnClusterClick_Lcom_google_maps_android_clustering_Cluster_Handler:Android.Gms.Maps.Utils.Clustering.ClusterManager/IOnClusterClickListenerInvoker, MapUtilBinding")]
			bool OnClusterClick (global::Android.Gms.Maps.Utils.Clustering.ICluster p0);
		}

		[global::Android.Runtime.Register ("com/google/maps/android/clustering/ClusterManager$OnClusterClickListener", DoNotGenerateAcw=true)]
		internal partial class IOnClusterClickListenerInvoker : global::Java.Lang.Object, global::Android.Gms.Maps.Utils.Clustering.ClusterManager.IOnClusterClickListener {

			/// <summary>
			/// Peer-member table for the Java listener interface, shared by every invoker instance;
			/// the instance methods below look up Java methods through it by name and JNI
			/// signature.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/maps/android/clustering/ClusterManager$OnClusterClickListener", typeof (IOnClusterClickListenerInvoker));

			/// <summary>
			/// Returning the interface's table makes base-class calls resolve against the listener
			/// interface rather than against java.lang.Object.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// The runtime compares an object's actual type with this one to decide how inherited
			/// Java methods are dispatched.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java listener reference; transfer states whether this wrapper
			/// takes ownership of the JNI handle or only borrows it.
			/// </summary>
			public IOnClusterClickListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
			{
			}

			/// <summary>
			/// Holds the native callback delegate once it is built, so the same delegate is reused
			/// and stays referenced for as long as Java may call it.
			/// </summary>
			static Delegate cb_onClusterClick_Lcom_google_maps_android_clustering_Cluster_;
#pragma warning disable 0169
			/// <summary>
			/// Reached by the runtime through the connector name in the interface method's Register
			/// attribute when a managed implementation is bound to Java; it returns the marshaling
			/// wrapper around n_OnClusterClick.
			/// </summary>
			static Delegate GetOnClusterClick_Lcom_google_maps_android_clustering_Cluster_Handler ()
			{
				// Built on the first request and returned as is afterwards.
				if (cb_onClusterClick_Lcom_google_maps_android_clustering_Cluster_ == null)
					cb_onClusterClick_Lcom_google_maps_android_clustering_Cluster_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_OnClusterClick_Lcom_google_maps_android_clustering_Cluster_);
				return cb_onClusterClick_Lcom_google_maps_android_clustering_Cluster_;
			}

			/// <summary>
			/// Entry point that Java calls: native__this is the receiving Java object and native_p0
			/// is the cluster argument, both raw references that belong to the caller.
			/// </summary>
			static bool n_OnClusterClick_Lcom_google_maps_android_clustering_Cluster_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// Finds the managed listener behind the Java reference; DoNotTransfer leaves the
				// caller's reference alone instead of releasing it here.
				var __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Clustering.ClusterManager.IOnClusterClickListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The cluster is wrapped as ICluster; a zero pointer gives null.
				var p0 = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Clustering.ICluster> (native_p0, JniHandleOwnership.DoNotTransfer);
				// The bool the managed handler returns goes back to Java as the method's boolean
				// result.
				return __this.OnClusterClick (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Used when the listener object was created in Java, so the call has to cross back
			/// over JNI.
			/// </summary>
			public unsafe bool OnClusterClick (global::Android.Gms.Maps.Utils.Clustering.ICluster p0)
			{
				// Method name plus JNI signature; the Cluster parameter and Z (boolean) return
				// must match the Java method exactly or the lookup fails when the call is made.
				const string __id = "onClusterClick.(Lcom/google/maps/android/clustering/Cluster;)Z";
				try {
					// One-slot argument buffer on the stack, valid only while this call runs.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null cluster is passed to Java as a null reference.
					__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
					// Abstract dispatch, because the target is an interface method with no body to
					// call non-virtually.
					return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
				} finally {
					// Keeps p0 reachable until the Java call has returned, so the collector cannot
					// finalize it and release its handle while Java still uses the reference.
					GC.KeepAlive (p0);
				}
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.maps.android.clustering']/interface[@name='ClusterManager.OnClusterInfoWindowClickListener']"
		[Register ("com/google/maps/android/clustering/ClusterManager$OnClusterInfoWindowClickListener", "", "Android.Gms.Maps.Utils.Clustering.ClusterManager/IOnClusterInfoWindowClickListenerInvoker")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T extends com.google.maps.android.clustering.ClusterItem"})]
		public partial interface IOnClusterInfoWindowClickListener : IJavaObject, IJavaPeerable {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.clustering']/interface[@name='ClusterManager.OnClusterInfoWindowClickListener']/method[@name='onClusterInfoWindowClick' and count(parameter)=1 and parameter[1][@type='com.google.maps.android.clustering.Cluster&lt;T&gt;']]"
			[Register ("onClusterInfoWindowClick", "(Lcom/google/maps/android/clustering/Cluster;)V", "GetOnClusterInfoWindowClick_Lcom_google_maps_android_clustering_Cluster_Handler:Android.Gms.Maps.Utils.Clustering.ClusterManager/IOnClusterInfoWindowClickListenerInvoker, MapUtilBinding")]
			void OnClusterInfoWindowClick (global::Android.Gms.Maps.Utils.Clustering.ICluster p0);
		}

		[global::Android.Runtime.Register ("com/google/maps/android/clustering/ClusterManager$OnClusterInfoWindowClickListener", DoNotGenerateAcw=true)]
		internal partial class IOnClusterInfoWindowClickListenerInvoker : global::Java.Lang.Object, global::Android.Gms.Maps.Utils.Clustering.ClusterManager.IOnClusterInfoWindowClickListener {

			/// <summary>
			/// Same role as the cluster-click table, for the info-window listener interface.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/maps/android/clustering/ClusterManager$OnClusterInfoWindowClickListener", typeof (IOnClusterInfoWindowClickListenerInvoker));

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			public IOnClusterInfoWindowClickListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
			{
			}

			/// <summary>
			/// Cached the same way as the cluster-click delegate.
			/// </summary>
			static Delegate cb_onClusterInfoWindowClick_Lcom_google_maps_android_clustering_Cluster_;
#pragma warning disable 0169
			static Delegate GetOnClusterInfoWindowClick_Lcom_google_maps_android_clustering_Cluster_Handler ()
			{
				// _JniMarshal_PPL_V takes two pointers and one reference and returns nothing,
				// matching this void callback.
				if (cb_onClusterInfoWindowClick_Lcom_google_maps_android_clustering_Cluster_ == null)
					cb_onClusterInfoWindowClick_Lcom_google_maps_android_clustering_Cluster_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnClusterInfoWindowClick_Lcom_google_maps_android_clustering_Cluster_);
				return cb_onClusterInfoWindowClick_Lcom_google_maps_android_clustering_Cluster_;
			}

			/// <summary>
			/// The same unwrapping as the cluster-click callback, but nothing is returned to Java.
			/// </summary>
			static void n_OnClusterInfoWindowClick_Lcom_google_maps_android_clustering_Cluster_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Clustering.ClusterManager.IOnClusterInfoWindowClickListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var p0 = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Clustering.ICluster> (native_p0, JniHandleOwnership.DoNotTransfer);
				// Any exception from the handler leaves through the JNINativeWrapper delegate
				// rather than through this method.
				__this.OnClusterInfoWindowClick (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Calls the Java implementation of the void info-window method.
			/// </summary>
			public unsafe void OnClusterInfoWindowClick (global::Android.Gms.Maps.Utils.Clustering.ICluster p0)
			{
				const string __id = "onClusterInfoWindowClick.(Lcom/google/maps/android/clustering/Cluster;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
					// The V in the signature selects the void invoke; the boolean form would not
					// match.
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (p0);
				}
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.maps.android.clustering']/interface[@name='ClusterManager.OnClusterItemClickListener']"
		[Register ("com/google/maps/android/clustering/ClusterManager$OnClusterItemClickListener", "", "Android.Gms.Maps.Utils.Clustering.ClusterManager/IOnClusterItemClickListenerInvoker")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T extends com.google.maps.android.clustering.ClusterItem"})]
		public partial interface IOnClusterItemClickListener : IJavaObject, IJavaPeerable {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.clustering']/interface[@name='ClusterManager.OnClusterItemClickListener']/method[@name='onClusterItemClick' and count(parameter)=1 and parameter[1][@type='T']]"
			[Register ("onClusterItemClick", "(Lcom/google/maps/android/clustering/ClusterItem;)Z", "GetOnClusterItemClick_Lcom_google_maps_android_clustering_ClusterItem_Handler:Android.Gms.Maps.Utils.Clustering.ClusterManager/IOnClusterItemClickListenerInvoker, MapUtilBinding")]
			bool OnClusterItemClick (global::Java.Lang.Object p0);
		}

		[global::Android.Runtime.Register ("com/google/maps/android/clustering/ClusterManager$OnClusterItemClickListener", DoNotGenerateAcw=true)]
		internal partial class IOnClusterItemClickListenerInvoker : global::Java.Lang.Object, global::Android.Gms.Maps.Utils.Clustering.ClusterManager.IOnClusterItemClickListener {

			/// <summary>
			/// Table for the item-click listener interface.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/maps/android/clustering/ClusterManager$OnClusterItemClickListener", typeof (IOnClusterItemClickListenerInvoker));

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			public IOnClusterItemClickListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
			{
			}

			/// <summary>
			/// Cached delegate for the item-click callback, reused after its first creation.
			/// </summary>
			static Delegate cb_onClusterItemClick_Lcom_google_maps_android_clustering_ClusterItem_;
#pragma warning disable 0169
			static Delegate GetOnClusterItemClick_Lcom_google_maps_android_clustering_ClusterItem_Handler ()
			{
				// _JniMarshal_PPL_Z returns a bool, as onClusterItemClick does.
				if (cb_onClusterItemClick_Lcom_google_maps_android_clustering_ClusterItem_ == null)
					cb_onClusterItemClick_Lcom_google_maps_android_clustering_ClusterItem_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_OnClusterItemClick_Lcom_google_maps_android_clustering_ClusterItem_);
				return cb_onClusterItemClick_Lcom_google_maps_android_clustering_ClusterItem_;
			}

			static bool n_OnClusterItemClick_Lcom_google_maps_android_clustering_ClusterItem_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Clustering.ClusterManager.IOnClusterItemClickListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The Java parameter is the type parameter T, so the item reaches the handler
				// typed only as Java.Lang.Object.
				var p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
				// The handler's bool is passed straight back as the Java return value.
				return __this.OnClusterItemClick (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Calls the Java implementation; the item is any Java object, passed by its handle.
			/// </summary>
			public unsafe bool OnClusterItemClick (global::Java.Lang.Object p0)
			{
				// The signature names ClusterItem, the bound of T, because the parameter is
				// declared as T in Java.
				const string __id = "onClusterItemClick.(Lcom/google/maps/android/clustering/ClusterItem;)Z";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
					// A boolean result from the abstract Java method is returned directly.
					return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (p0);
				}
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.maps.android.clustering']/interface[@name='ClusterManager.OnClusterItemInfoWindowClickListener']"
		[Register ("com/google/maps/android/clustering/ClusterManager$OnClusterItemInfoWindowClickListener", "", "Android.Gms.Maps.Utils.Clustering.ClusterManager/IOnClusterItemInfoWindowClickListenerInvoker")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T extends com.google.maps.android.clustering.ClusterItem"})]
		public partial interface IOnClusterItemInfoWindowClickListener : IJavaObject, IJavaPeerable {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.clustering']/interface[@name='ClusterManager.OnClusterItemInfoWindowClickListener']/method[@name='onClusterItemInfoWindowClick' and count(parameter)=1 and parameter[1][@type='T']]"
			[Register ("onClusterItemInfoWindowClick", "(Lcom/google/maps/android/clustering/ClusterItem;)V", "GetOnClusterItemInfoWindowClick_Lcom_google_maps_android_clustering_ClusterItem_Handler:Android.Gms.Maps.Utils.Clustering.ClusterManager/IOnClusterItemInfoWindowClickListenerInvoker, MapUtilBinding")]
			void OnClusterItemInfoWindowClick (global::Java.Lang.Object p0);
		}

		[global::Android.Runtime.Register ("com/google/maps/android/clustering/ClusterManager$OnClusterItemInfoWindowClickListener", DoNotGenerateAcw=true)]
		internal partial class IOnClusterItemInfoWindowClickListenerInvoker : global::Java.Lang.Object, global::Android.Gms.Maps.Utils.Clustering.ClusterManager.IOnClusterItemInfoWindowClickListener {

			/// <summary>
			/// Table for the item info-window listener interface.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/maps/android/clustering/ClusterManager$OnClusterItemInfoWindowClickListener", typeof (IOnClusterItemInfoWindowClickListenerInvoker));

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			public IOnClusterItemInfoWindowClickListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
			{
			}

			/// <summary>
			/// Cached delegate for the item info-window callback.
			/// </summary>
			static Delegate cb_onClusterItemInfoWindowClick_Lcom_google_maps_android_clustering_ClusterItem_;
#pragma warning disable 0169
			static Delegate GetOnClusterItemInfoWindowClick_Lcom_google_maps_android_clustering_ClusterItem_Handler ()
			{
				// _JniMarshal_PPL_V matches the void item info-window callback.
				if (cb_onClusterItemInfoWindowClick_Lcom_google_maps_android_clustering_ClusterItem_ == null)
					cb_onClusterItemInfoWindowClick_Lcom_google_maps_android_clustering_ClusterItem_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnClusterItemInfoWindowClick_Lcom_google_maps_android_clustering_ClusterItem_);
				return cb_onClusterItemInfoWindowClick_Lcom_google_maps_android_clustering_ClusterItem_;
			}

			static void n_OnClusterItemInfoWindowClick_Lcom_google_maps_android_clustering_ClusterItem_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Clustering.ClusterManager.IOnClusterItemInfoWindowClickListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// As with item clicks, the item stays typed as Java.Lang.Object.
				var p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnClusterItemInfoWindowClick (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Calls the Java implementation of the void item info-window method.
			/// </summary>
			public unsafe void OnClusterItemInfoWindowClick (global::Java.Lang.Object p0)
			{
				const string __id = "onClusterItemInfoWindowClick.(Lcom/google/maps/android/clustering/ClusterItem;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
					// Void abstract call, so no result is read back.
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (p0);
				}
			}
		}

		// Peer-member table for the ClusterManager class itself, used by the constructor,
		// properties and methods below.
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/maps/android/clustering/ClusterManager", typeof (ClusterManager));

		// Raw JNI handle of the Java class, for code in this assembly that needs a jclass
		// directly.
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		// Java counterpart of ThresholdType: the Java class that the runtime treats as this
		// binding's own.
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Used by the runtime to wrap a Java ClusterManager that already exists, without
		// constructing a new Java object.
		protected ClusterManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.maps.android.clustering']/class[@name='ClusterManager']/constructor[@name='ClusterManager' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.google.android.gms.maps.GoogleMap']]"
		[Register (".ctor", "(Landroid/content/Context;Lcom/google/android/gms/maps/GoogleMap;)V", "")]
		public unsafe ClusterManager (global::Android.Content.Context context, global::Android.Gms.Maps.GoogleMap map) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI signature of the Java constructor taking a Context and a GoogleMap.
			const string __id = "(Landroid/content/Context;Lcom/google/android/gms/maps/GoogleMap;)V";

			// A non-zero Handle means a Java object is already bound to this instance, so a second
			// one is not created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Two slots, one each for the context and the map handle.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : context.Handle);
				__args [1] = new JniArgumentValue (map == null ? IntPtr.Zero : map.Handle);
				// Passing the runtime type lets a managed subclass have its own Java peer class
				// constructed instead of the base class.
				var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// TransferLocalRef hands the new local reference to SetHandle, which keeps a
				// lasting handle and lets the local one go; this must come before
				// FinishCreateInstance so the object is already bound.
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the object now bound to this instance.
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Both arguments stay alive until the Java constructor has finished reading their
				// handles.
				GC.KeepAlive (context);
				GC.KeepAlive (map);
			}
		}

		// The marker manager that holds both collections below.
		public unsafe global::Android.Gms.Maps.Utils.MarkerManager MarkerManager {
			[Register ("getMarkerManager", "()Lcom/google/maps/android/MarkerManager;", "")]
			get {
				const string __id = "getMarkerManager.()Lcom/google/maps/android/MarkerManager;";
				// The getter has no parameters, so null is passed instead of an argument buffer.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef gives the returned local reference to the wrapper lookup; a
				// null result from Java gives null here.
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.MarkerManager> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// The markers of single items.
		public unsafe global::Android.Gms.Maps.Utils.MarkerManager.Collection MarkerCollection {
			[Register ("getMarkerCollection", "()Lcom/google/maps/android/MarkerManager$Collection;", "")]
			get {
				const string __id = "getMarkerCollection.()Lcom/google/maps/android/MarkerManager$Collection;";
				// Read afresh from Java on each access.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.MarkerManager.Collection> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// The markers of clusters.
		public unsafe global::Android.Gms.Maps.Utils.MarkerManager.Collection ClusterMarkerCollection {
			[Register ("getClusterMarkerCollection", "()Lcom/google/maps/android/MarkerManager$Collection;", "")]
			get {
				const string __id = "getClusterMarkerCollection.()Lcom/google/maps/android/MarkerManager$Collection;";
				// Read afresh from Java on each access, like MarkerCollection.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.MarkerManager.Collection> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Adds an item; it shows on the map from the next Cluster ().
		[Register ("addItem", "(Lcom/google/maps/android/clustering/ClusterItem;)V", "")]
		public unsafe void AddItem (global::Java.Lang.Object p0)
		{
			const string __id = "addItem.(Lcom/google/maps/android/clustering/ClusterItem;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The item travels as its Java handle, so it must be a Java peer; null becomes a
				// null reference.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				// Virtual dispatch, so a Java subclass's override of addItem is the one that runs.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Adds the items; the Java collection made for them is released after the call.
		[Register ("addItems", "(Ljava/util/Collection;)V", "")]
		public unsafe void AddItems (global::System.Collections.ICollection p0)
		{
			const string __id = "addItems.(Ljava/util/Collection;)V";
			// Converts the C# collection into a local reference to a java.util.Collection that the
			// Java method can read.
			IntPtr native_p0 = JavaCollection.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Deleting the local reference in finally frees it even when the Java call throws;
				// a native frame can hold only a limited number of local references.
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p0);
			}
		}

		// Removes an item.
		[Register ("removeItem", "(Lcom/google/maps/android/clustering/ClusterItem;)V", "")]
		public unsafe void RemoveItem (global::Java.Lang.Object p0)
		{
			const string __id = "removeItem.(Lcom/google/maps/android/clustering/ClusterItem;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Removal is by the item's Java handle.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Removes every item.
		[Register ("clearItems", "()V", "")]
		public unsafe void ClearItems ()
		{
			const string __id = "clearItems.()V";
			// No-parameter method, so null replaces the argument buffer.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		// Groups the items at the map's zoom and hands the clusters to the renderer.
		[Register ("cluster", "()V", "")]
		public unsafe void Cluster ()
		{
			const string __id = "cluster.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		// Replaces the algorithm; the items move over to it.
		[Register ("setAlgorithm", "(Lcom/google/maps/android/clustering/algo/Algorithm;)V", "")]
		public unsafe void SetAlgorithm (global::Android.Gms.Maps.Utils.Clustering.Algorithm.IAlgorithm p0)
		{
			const string __id = "setAlgorithm.(Lcom/google/maps/android/clustering/algo/Algorithm;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The algorithm is passed by its Java handle; null becomes a null reference.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Replaces the renderer; the new one gets the listeners set here.
		[Register ("setRenderer", "(Lcom/google/maps/android/clustering/view/ClusterRenderer;)V", "")]
		public unsafe void SetRenderer (global::Android.Gms.Maps.Utils.Clustering.View.IClusterRenderer p0)
		{
			const string __id = "setRenderer.(Lcom/google/maps/android/clustering/view/ClusterRenderer;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The renderer is passed by its Java handle; null becomes a null reference.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Passed on to the renderer, now and after SetRenderer.
		[Register ("setOnClusterClickListener", "(Lcom/google/maps/android/clustering/ClusterManager$OnClusterClickListener;)V", "")]
		public unsafe void SetOnClusterClickListener (global::Android.Gms.Maps.Utils.Clustering.ClusterManager.IOnClusterClickListener p0)
		{
			const string __id = "setOnClusterClickListener.(Lcom/google/maps/android/clustering/ClusterManager$OnClusterClickListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A managed listener is passed by its Handle, and Java calls it back through the
				// invoker's registered n_ method.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Passed on to the renderer like SetOnClusterClickListener.
		[Register ("setOnClusterInfoWindowClickListener", "(Lcom/google/maps/android/clustering/ClusterManager$OnClusterInfoWindowClickListener;)V", "")]
		public unsafe void SetOnClusterInfoWindowClickListener (global::Android.Gms.Maps.Utils.Clustering.ClusterManager.IOnClusterInfoWindowClickListener p0)
		{
			const string __id = "setOnClusterInfoWindowClickListener.(Lcom/google/maps/android/clustering/ClusterManager$OnClusterInfoWindowClickListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null clears nothing on this side; it is only passed to Java as a null reference.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Passed on to the renderer like SetOnClusterClickListener.
		[Register ("setOnClusterItemClickListener", "(Lcom/google/maps/android/clustering/ClusterManager$OnClusterItemClickListener;)V", "")]
		public unsafe void SetOnClusterItemClickListener (global::Android.Gms.Maps.Utils.Clustering.ClusterManager.IOnClusterItemClickListener p0)
		{
			const string __id = "setOnClusterItemClickListener.(Lcom/google/maps/android/clustering/ClusterManager$OnClusterItemClickListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A managed listener is passed by its Handle, as for cluster clicks.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Passed on to the renderer like SetOnClusterClickListener.
		[Register ("setOnClusterItemInfoWindowClickListener", "(Lcom/google/maps/android/clustering/ClusterManager$OnClusterItemInfoWindowClickListener;)V", "")]
		public unsafe void SetOnClusterItemInfoWindowClickListener (global::Android.Gms.Maps.Utils.Clustering.ClusterManager.IOnClusterItemInfoWindowClickListener p0)
		{
			const string __id = "setOnClusterItemInfoWindowClickListener.(Lcom/google/maps/android/clustering/ClusterManager$OnClusterItemInfoWindowClickListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A managed listener is passed by its Handle, as for cluster clicks.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}
	}
}

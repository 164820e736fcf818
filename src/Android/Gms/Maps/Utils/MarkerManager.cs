/*
 * Exposes the Java MarkerManager and its inner Collection class to C#, so managed code can create
 * marker groups on a GoogleMap and Java can call back into managed overrides. Each public member
 * packs its arguments into a stack-allocated JniArgumentValue array and calls the Java method
 * named by a "name.signature" string through a shared JniPeerMembers table. It then wraps any
 * returned reference and keeps managed arguments alive with GC.KeepAlive until the call ends. The
 * reverse path runs through one static n_ method per member, reached through a Get...Handler
 * method that builds its delegate once and caches it in a static field. A Collection needs an
 * existing MarkerManager, because its Java constructor takes the manager as its only argument.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Android.Gms.Maps.Utils {
	/// <summary>
	/// <para>Manages multiple collections of markers.</para>
	/// </summary>
	[global::Android.Runtime.Register ("com/google/maps/android/MarkerManager", DoNotGenerateAcw=true)]
	public class MarkerManager : global::Java.Lang.Object, global::Android.Gms.Maps.GoogleMap.IInfoWindowAdapter, global::Android.Gms.Maps.GoogleMap.IOnInfoWindowClickListener, global::Android.Gms.Maps.GoogleMap.IOnMarkerClickListener, global::Android.Gms.Maps.GoogleMap.IOnMarkerDragListener {
		/// <summary>
		/// One table for the MarkerManager Java class. It resolves the class reference and looks up
		/// method IDs by the "name.signature" strings that each member passes, so every call in
		/// this class goes through it. The nested Collection keeps a table of its own.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/maps/android/MarkerManager", typeof (MarkerManager));

		/// <summary>
		/// Raw JNI handle of the Java class, read from the peer table on each access rather than
		/// stored separately.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the Java.Lang.Object base this class's peer table, so calls the base makes resolve
		/// against the MarkerManager Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// which managed type this binding stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java MarkerManager that already exists, given its handle; transfer states
		/// whether this wrapper takes over that reference. The runtime uses this form when it must
		/// turn a Java handle into a managed MarkerManager.
		/// </summary>
		protected MarkerManager (global::System.IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Creates a new Java MarkerManager bound to map. A null map is not rejected here; it is
		/// passed on as a Java null.
		/// </summary>
		[Register (".ctor", "(Lcom/google/android/gms/maps/GoogleMap;)V", "")]
		public unsafe MarkerManager (global::Android.Gms.Maps.GoogleMap map) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI signature of the Java constructor: one GoogleMap parameter and a void return.
			const string __id = "(Lcom/google/android/gms/maps/GoogleMap;)V";

			// A handle is already set when the Java side created this object first and the runtime
			// attached it. In that case no second Java instance is made.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// One argument slot on the stack, so there is no heap allocation and nothing to free
			// after the call.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null map becomes IntPtr.Zero, which JNI reads as a Java null.
			__args [0] = new JniArgumentValue (map == null ? IntPtr.Zero : ((global::Java.Lang.Object) map).Handle);
			// Passing the runtime type rather than typeof(MarkerManager) lets a managed subclass
			// get an instance of its own Java counterpart class.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			// TransferLocalRef hands the new local reference to this wrapper. The call must come
			// before FinishCreateInstance, because the Java constructor then runs against the
			// handle bound here.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor on the allocated object, using the same argument array.
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			// Keeps the map wrapper reachable up to this point, so its handle cannot be released
			// while the native calls above still use it.
			GC.KeepAlive (map);
		}

		/// <summary>
		/// Delegate cache for the getCollection callback. The handler below fills it on first use
		/// and reuses it after that.
		/// </summary>
		[global::System.Runtime.CompilerServices.CompilerGenerated]
		static Delegate cb_getCollection_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate Java uses to reach n_GetCollection, building it only once.
		/// JNINativeWrapper.CreateDelegate wraps the target with the runtime's exception handling
		/// for calls that arrive from Java.
		/// </summary>
		static Delegate GetGetCollection_Ljava_lang_String_Handler ()
		{
			// If two threads arrive here at once, each may build a delegate. The last assignment
			// wins, and both delegates wrap the same method, so either one works.
			if (cb_getCollection_Ljava_lang_String_ == null)
				cb_getCollection_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetCollection_Ljava_lang_String_);
			return cb_getCollection_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point when Java calls getCollection on an object whose managed type overrides
		/// GetCollection. The string reference stays owned by the Java caller.
		/// </summary>
		static IntPtr n_GetCollection_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_id)
		{
			// DoNotTransfer finds or wraps the peer without taking over Java's reference to it.
			global::Android.Gms.Maps.Utils.MarkerManager __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.MarkerManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed string and leaves the JNI reference for Java
			// to release.
			string id = JNIEnv.GetString (native_id, JniHandleOwnership.DoNotTransfer);
			// The virtual call reaches the override. Its result becomes a fresh local reference,
			// which JNI returns to the Java caller.
			return JNIEnv.ToLocalJniHandle (__this.GetCollection (id));
		}
#pragma warning restore 0169

		/// <java-name>
		/// getCollection
		/// </java-name>
		[global::Android.Runtime.Register ("getCollection", "(Ljava/lang/String;)Lcom/google/maps/android/MarkerManager$Collection;", "GetGetCollection_Ljava_lang_String_Handler")]
		public virtual unsafe global::Android.Gms.Maps.Utils.MarkerManager.Collection GetCollection (string id)
		{
			// Method name and JNI signature joined by a dot; the peer table uses this string as
			// the key to find and cache the Java method.
			const string __id = "getCollection.(Ljava/lang/String;)Lcom/google/maps/android/MarkerManager$Collection;";
			// Creates a Java copy of id as a local reference. It has to be freed, which the
			// finally block does.
			IntPtr native_id = JNIEnv.NewString (id);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_id);
				// Calls getCollection on the Java object and receives a local reference to the
				// result.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The returned wrapper takes ownership of that local reference.
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.MarkerManager.Collection> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even if the Java call throws, so no call leaves a string reference behind
				// in the JNI local table.
				JNIEnv.DeleteLocalRef (native_id);
			}
		}

		/// <summary>
		/// Delegate cache for the getInfoContents callback.
		/// </summary>
		[global::System.Runtime.CompilerServices.CompilerGenerated]
		static Delegate cb_getInfoContents_Lcom_google_android_gms_maps_model_Marker_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the getInfoContents delegate once and returns the cached one after that.
		/// </summary>
		static Delegate GetGetInfoContents_Lcom_google_android_gms_maps_model_Marker_Handler ()
		{
			if (cb_getInfoContents_Lcom_google_android_gms_maps_model_Marker_ == null)
				cb_getInfoContents_Lcom_google_android_gms_maps_model_Marker_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetInfoContents_Lcom_google_android_gms_maps_model_Marker_);
			return cb_getInfoContents_Lcom_google_android_gms_maps_model_Marker_;
		}

		/// <summary>
		/// Java reaches this when a managed subclass overrides GetInfoContents. The marker is
		/// wrapped without taking ownership, and the returned View goes back to Java as a new local
		/// reference.
		/// </summary>
		static IntPtr n_GetInfoContents_Lcom_google_android_gms_maps_model_Marker_ (IntPtr jnienv, IntPtr native__this, IntPtr native_marker)
		{
			global::Android.Gms.Maps.Utils.MarkerManager __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.MarkerManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Maps.Model.Marker marker = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Model.Marker> (native_marker, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetInfoContents (marker));
		}
#pragma warning restore 0169

		/// <java-name>
		/// getInfoContents
		/// </java-name>
		[global::Android.Runtime.Register ("getInfoContents", "(Lcom/google/android/gms/maps/model/Marker;)Landroid/view/View;", "GetGetInfoContents_Lcom_google_android_gms_maps_model_Marker_Handler")]
		public virtual unsafe global::Android.Views.View GetInfoContents (global::Android.Gms.Maps.Model.Marker marker)
		{
			// Takes a Marker and returns an android.view.View.
			const string __id = "getInfoContents.(Lcom/google/android/gms/maps/model/Marker;)Landroid/view/View;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null marker is passed to Java as a Java null.
			__args [0] = new JniArgumentValue (marker == null ? IntPtr.Zero : ((global::Java.Lang.Object) marker).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// The view wrapper owns the returned reference. Under GoogleMap's InfoWindowAdapter
			// contract, the map asks getInfoWindow first and calls getInfoContents only when that
			// returns null. A null here too makes the map use its default window.
			global::Android.Views.View __ret = global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			// Keeps the marker wrapper reachable until the Java call has returned.
			GC.KeepAlive (marker);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the getInfoWindow callback.
		/// </summary>
		[global::System.Runtime.CompilerServices.CompilerGenerated]
		static Delegate cb_getInfoWindow_Lcom_google_android_gms_maps_model_Marker_;
#pragma warning disable 0169
		static Delegate GetGetInfoWindow_Lcom_google_android_gms_maps_model_Marker_Handler ()
		{
			if (cb_getInfoWindow_Lcom_google_android_gms_maps_model_Marker_ == null)
				cb_getInfoWindow_Lcom_google_android_gms_maps_model_Marker_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetInfoWindow_Lcom_google_android_gms_maps_model_Marker_);
			return cb_getInfoWindow_Lcom_google_android_gms_maps_model_Marker_;
		}

		/// <summary>
		/// Same path as the getInfoContents entry point, but for getInfoWindow.
		/// </summary>
		static IntPtr n_GetInfoWindow_Lcom_google_android_gms_maps_model_Marker_ (IntPtr jnienv, IntPtr native__this, IntPtr native_marker)
		{
			global::Android.Gms.Maps.Utils.MarkerManager __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.MarkerManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Maps.Model.Marker marker = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Model.Marker> (native_marker, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetInfoWindow (marker));
		}
#pragma warning restore 0169

		/// <java-name>
		/// getInfoWindow
		/// </java-name>
		[global::Android.Runtime.Register ("getInfoWindow", "(Lcom/google/android/gms/maps/model/Marker;)Landroid/view/View;", "GetGetInfoWindow_Lcom_google_android_gms_maps_model_Marker_Handler")]
		public virtual unsafe global::Android.Views.View GetInfoWindow (global::Android.Gms.Maps.Model.Marker marker)
		{
			// Same marshalling as GetInfoContents, with the getInfoWindow signature.
			const string __id = "getInfoWindow.(Lcom/google/android/gms/maps/model/Marker;)Landroid/view/View;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (marker == null ? IntPtr.Zero : ((global::Java.Lang.Object) marker).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// Wraps the returned View; a non-null result replaces the map's whole default info
			// window frame.
			global::Android.Views.View __ret = global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (marker);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the no-argument newCollection callback.
		/// </summary>
		[global::System.Runtime.CompilerServices.CompilerGenerated]
		static Delegate cb_newCollection;
#pragma warning disable 0169
		static Delegate GetNewCollectionHandler ()
		{
			if (cb_newCollection == null)
				cb_newCollection = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_NewCollection);
			return cb_newCollection;
		}

		/// <summary>
		/// Java-to-managed path for the no-argument newCollection. Only the instance itself has to
		/// be unwrapped.
		/// </summary>
		static IntPtr n_NewCollection (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Gms.Maps.Utils.MarkerManager __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.MarkerManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.NewCollection ());
		}
#pragma warning restore 0169

		/// <java-name>
		/// newCollection
		/// </java-name>
		[global::Android.Runtime.Register ("newCollection", "()Lcom/google/maps/android/MarkerManager$Collection;", "GetNewCollectionHandler")]
		public virtual unsafe global::Android.Gms.Maps.Utils.MarkerManager.Collection NewCollection ()
		{
			// Empty parameter list and a Collection result.
			const string __id = "newCollection.()Lcom/google/maps/android/MarkerManager$Collection;";
			// A null argument pointer, because the method takes no parameters.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Wraps whatever Collection Java returns and gives the wrapper the local reference.
			global::Android.Gms.Maps.Utils.MarkerManager.Collection __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.MarkerManager.Collection> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the newCollection overload that takes a String id.
		/// </summary>
		[global::System.Runtime.CompilerServices.CompilerGenerated]
		static Delegate cb_newCollection_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetNewCollection_Ljava_lang_String_Handler ()
		{
			if (cb_newCollection_Ljava_lang_String_ == null)
				cb_newCollection_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_NewCollection_Ljava_lang_String_);
			return cb_newCollection_Ljava_lang_String_;
		}

		/// <summary>
		/// The id string is copied into a managed string before the override sees it.
		/// </summary>
		static IntPtr n_NewCollection_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_id)
		{
			global::Android.Gms.Maps.Utils.MarkerManager __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.MarkerManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string id = JNIEnv.GetString (native_id, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.NewCollection (id));
		}
#pragma warning restore 0169

		/// <java-name>
		/// newCollection
		/// </java-name>
		[global::Android.Runtime.Register ("newCollection", "(Ljava/lang/String;)Lcom/google/maps/android/MarkerManager$Collection;", "GetNewCollection_Ljava_lang_String_Handler")]
		public virtual unsafe global::Android.Gms.Maps.Utils.MarkerManager.Collection NewCollection (string id)
		{
			// Same Java name as the overload above; the String parameter in the signature makes
			// the peer table pick this overload.
			const string __id = "newCollection.(Ljava/lang/String;)Lcom/google/maps/android/MarkerManager$Collection;";
			// A local Java string for id, freed in the finally block.
			IntPtr native_id = JNIEnv.NewString (id);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_id);
				// Calls newCollection(String) and receives a local reference to the new
				// collection.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				global::Android.Gms.Maps.Utils.MarkerManager.Collection __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.MarkerManager.Collection> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Frees the string reference on both the normal path and the exception path.
				JNIEnv.DeleteLocalRef (native_id);
			}
		}

		/// <summary>
		/// Delegate cache for the onInfoWindowClick callback.
		/// </summary>
		[global::System.Runtime.CompilerServices.CompilerGenerated]
		static Delegate cb_onInfoWindowClick_Lcom_google_android_gms_maps_model_Marker_;
#pragma warning disable 0169
		static Delegate GetOnInfoWindowClick_Lcom_google_android_gms_maps_model_Marker_Handler ()
		{
			if (cb_onInfoWindowClick_Lcom_google_android_gms_maps_model_Marker_ == null)
				cb_onInfoWindowClick_Lcom_google_android_gms_maps_model_Marker_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnInfoWindowClick_Lcom_google_android_gms_maps_model_Marker_);
			return cb_onInfoWindowClick_Lcom_google_android_gms_maps_model_Marker_;
		}

		/// <summary>
		/// Void callback: the JNI call ends when the managed call ends, and nothing is returned to
		/// Java.
		/// </summary>
		static void n_OnInfoWindowClick_Lcom_google_android_gms_maps_model_Marker_ (IntPtr jnienv, IntPtr native__this, IntPtr native_marker)
		{
			global::Android.Gms.Maps.Utils.MarkerManager __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.MarkerManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Maps.Model.Marker marker = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Model.Marker> (native_marker, JniHandleOwnership.DoNotTransfer);
			__this.OnInfoWindowClick (marker);
		}
#pragma warning restore 0169

		/// <java-name>
		/// onInfoWindowClick
		/// </java-name>
		[global::Android.Runtime.Register ("onInfoWindowClick", "(Lcom/google/android/gms/maps/model/Marker;)V", "GetOnInfoWindowClick_Lcom_google_android_gms_maps_model_Marker_Handler")]
		public virtual unsafe void OnInfoWindowClick (global::Android.Gms.Maps.Model.Marker marker)
		{
			// One Marker parameter and a void return.
			const string __id = "onInfoWindowClick.(Lcom/google/android/gms/maps/model/Marker;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (marker == null ? IntPtr.Zero : ((global::Java.Lang.Object) marker).Handle);
			// InvokeVirtualVoidMethod, because there is no result to wrap.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			GC.KeepAlive (marker);
		}

		/// <summary>
		/// Delegate cache for the onMarkerClick callback.
		/// </summary>
		[global::System.Runtime.CompilerServices.CompilerGenerated]
		static Delegate cb_onMarkerClick_Lcom_google_android_gms_maps_model_Marker_;
#pragma warning disable 0169
		static Delegate GetOnMarkerClick_Lcom_google_android_gms_maps_model_Marker_Handler ()
		{
			if (cb_onMarkerClick_Lcom_google_android_gms_maps_model_Marker_ == null)
				cb_onMarkerClick_Lcom_google_android_gms_maps_model_Marker_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_OnMarkerClick_Lcom_google_android_gms_maps_model_Marker_);
			return cb_onMarkerClick_Lcom_google_android_gms_maps_model_Marker_;
		}

		/// <summary>
		/// Returns the override's answer to Java unchanged as the JNI boolean.
		/// </summary>
		static bool n_OnMarkerClick_Lcom_google_android_gms_maps_model_Marker_ (IntPtr jnienv, IntPtr native__this, IntPtr native_marker)
		{
			global::Android.Gms.Maps.Utils.MarkerManager __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.MarkerManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Maps.Model.Marker marker = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Model.Marker> (native_marker, JniHandleOwnership.DoNotTransfer);
			return __this.OnMarkerClick (marker);
		}
#pragma warning restore 0169

		/// <java-name>
		/// onMarkerClick
		/// </java-name>
		[global::Android.Runtime.Register ("onMarkerClick", "(Lcom/google/android/gms/maps/model/Marker;)Z", "GetOnMarkerClick_Lcom_google_android_gms_maps_model_Marker_Handler")]
		public virtual unsafe bool OnMarkerClick (global::Android.Gms.Maps.Model.Marker marker)
		{
			// The Z at the end of the signature marks the Java boolean return.
			const string __id = "onMarkerClick.(Lcom/google/android/gms/maps/model/Marker;)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (marker == null ? IntPtr.Zero : ((global::Java.Lang.Object) marker).Handle);
			// Under GoogleMap's OnMarkerClickListener contract, true means the click was handled
			// and the map skips its default behaviour of centring on the marker and opening its
			// info window. False lets that default run.
			bool __ret = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			GC.KeepAlive (marker);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the onMarkerDrag callback.
		/// </summary>
		[global::System.Runtime.CompilerServices.CompilerGenerated]
		static Delegate cb_onMarkerDrag_Lcom_google_android_gms_maps_model_Marker_;
#pragma warning disable 0169
		static Delegate GetOnMarkerDrag_Lcom_google_android_gms_maps_model_Marker_Handler ()
		{
			if (cb_onMarkerDrag_Lcom_google_android_gms_maps_model_Marker_ == null)
				cb_onMarkerDrag_Lcom_google_android_gms_maps_model_Marker_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnMarkerDrag_Lcom_google_android_gms_maps_model_Marker_);
			return cb_onMarkerDrag_Lcom_google_android_gms_maps_model_Marker_;
		}

		/// <summary>
		/// Java reaches this when a managed subclass overrides OnMarkerDrag; only the marker needs
		/// unwrapping.
		/// </summary>
		static void n_OnMarkerDrag_Lcom_google_android_gms_maps_model_Marker_ (IntPtr jnienv, IntPtr native__this, IntPtr native_marker)
		{
			global::Android.Gms.Maps.Utils.MarkerManager __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.MarkerManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Maps.Model.Marker marker = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Model.Marker> (native_marker, JniHandleOwnership.DoNotTransfer);
			__this.OnMarkerDrag (marker);
		}
#pragma warning restore 0169

		/// <java-name>
		/// onMarkerDrag
		/// </java-name>
		[global::Android.Runtime.Register ("onMarkerDrag", "(Lcom/google/android/gms/maps/model/Marker;)V", "GetOnMarkerDrag_Lcom_google_android_gms_maps_model_Marker_Handler")]
		public virtual unsafe void OnMarkerDrag (global::Android.Gms.Maps.Model.Marker marker)
		{
			// Under GoogleMap's OnMarkerDragListener contract, the map calls this repeatedly while
			// a marker moves, between the start and end callbacks below.
			const string __id = "onMarkerDrag.(Lcom/google/android/gms/maps/model/Marker;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (marker == null ? IntPtr.Zero : ((global::Java.Lang.Object) marker).Handle);
			// Void call; the marker's position is read from the marker object, not passed
			// separately.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			GC.KeepAlive (marker);
		}

		/// <summary>
		/// Delegate cache for the onMarkerDragEnd callback.
		/// </summary>
		[global::System.Runtime.CompilerServices.CompilerGenerated]
		static Delegate cb_onMarkerDragEnd_Lcom_google_android_gms_maps_model_Marker_;
#pragma warning disable 0169
		static Delegate GetOnMarkerDragEnd_Lcom_google_android_gms_maps_model_Marker_Handler ()
		{
			if (cb_onMarkerDragEnd_Lcom_google_android_gms_maps_model_Marker_ == null)
				cb_onMarkerDragEnd_Lcom_google_android_gms_maps_model_Marker_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnMarkerDragEnd_Lcom_google_android_gms_maps_model_Marker_);
			return cb_onMarkerDragEnd_Lcom_google_android_gms_maps_model_Marker_;
		}

		/// <summary>
		/// Java-to-managed path for the end of a drag.
		/// </summary>
		static void n_OnMarkerDragEnd_Lcom_google_android_gms_maps_model_Marker_ (IntPtr jnienv, IntPtr native__this, IntPtr native_marker)
		{
			global::Android.Gms.Maps.Utils.MarkerManager __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.MarkerManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Maps.Model.Marker marker = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Model.Marker> (native_marker, JniHandleOwnership.DoNotTransfer);
			__this.OnMarkerDragEnd (marker);
		}
#pragma warning restore 0169

		/// <java-name>
		/// onMarkerDragEnd
		/// </java-name>
		[global::Android.Runtime.Register ("onMarkerDragEnd", "(Lcom/google/android/gms/maps/model/Marker;)V", "GetOnMarkerDragEnd_Lcom_google_android_gms_maps_model_Marker_Handler")]
		public virtual unsafe void OnMarkerDragEnd (global::Android.Gms.Maps.Model.Marker marker)
		{
			// The last callback of a drag; the marker already holds its final position.
			const string __id = "onMarkerDragEnd.(Lcom/google/android/gms/maps/model/Marker;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (marker == null ? IntPtr.Zero : ((global::Java.Lang.Object) marker).Handle);
			// Calls onMarkerDragEnd on the Java object with the single marker argument.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			GC.KeepAlive (marker);
		}

		/// <summary>
		/// Delegate cache for the onMarkerDragStart callback.
		/// </summary>
		[global::System.Runtime.CompilerServices.CompilerGenerated]
		static Delegate cb_onMarkerDragStart_Lcom_google_android_gms_maps_model_Marker_;
#pragma warning disable 0169
		static Delegate GetOnMarkerDragStart_Lcom_google_android_gms_maps_model_Marker_Handler ()
		{
			if (cb_onMarkerDragStart_Lcom_google_android_gms_maps_model_Marker_ == null)
				cb_onMarkerDragStart_Lcom_google_android_gms_maps_model_Marker_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnMarkerDragStart_Lcom_google_android_gms_maps_model_Marker_);
			return cb_onMarkerDragStart_Lcom_google_android_gms_maps_model_Marker_;
		}

		/// <summary>
		/// Java-to-managed path for the start of a drag.
		/// </summary>
		static void n_OnMarkerDragStart_Lcom_google_android_gms_maps_model_Marker_ (IntPtr jnienv, IntPtr native__this, IntPtr native_marker)
		{
			global::Android.Gms.Maps.Utils.MarkerManager __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.MarkerManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Maps.Model.Marker marker = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Model.Marker> (native_marker, JniHandleOwnership.DoNotTransfer);
			__this.OnMarkerDragStart (marker);
		}
#pragma warning restore 0169

		/// <java-name>
		/// onMarkerDragStart
		/// </java-name>
		[global::Android.Runtime.Register ("onMarkerDragStart", "(Lcom/google/android/gms/maps/model/Marker;)V", "GetOnMarkerDragStart_Lcom_google_android_gms_maps_model_Marker_Handler")]
		public virtual unsafe void OnMarkerDragStart (global::Android.Gms.Maps.Model.Marker marker)
		{
			// The first callback of a drag, fired before any onMarkerDrag calls.
			const string __id = "onMarkerDragStart.(Lcom/google/android/gms/maps/model/Marker;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (marker == null ? IntPtr.Zero : ((global::Java.Lang.Object) marker).Handle);
			// Calls onMarkerDragStart on the Java object.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			GC.KeepAlive (marker);
		}

		/// <summary>
		/// Delegate cache for the manager-level remove callback.
		/// </summary>
		[global::System.Runtime.CompilerServices.CompilerGenerated]
		static Delegate cb_remove_Lcom_google_android_gms_maps_model_Marker_;
#pragma warning disable 0169
		static Delegate GetRemove_Lcom_google_android_gms_maps_model_Marker_Handler ()
		{
			if (cb_remove_Lcom_google_android_gms_maps_model_Marker_ == null)
				cb_remove_Lcom_google_android_gms_maps_model_Marker_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Remove_Lcom_google_android_gms_maps_model_Marker_);
			return cb_remove_Lcom_google_android_gms_maps_model_Marker_;
		}

		/// <summary>
		/// Unwraps the marker and returns the override's boolean result to Java.
		/// </summary>
		static bool n_Remove_Lcom_google_android_gms_maps_model_Marker_ (IntPtr jnienv, IntPtr native__this, IntPtr native_marker)
		{
			global::Android.Gms.Maps.Utils.MarkerManager __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.MarkerManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Maps.Model.Marker marker = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Model.Marker> (native_marker, JniHandleOwnership.DoNotTransfer);
			return __this.Remove (marker);
		}
#pragma warning restore 0169

		/// <java-name>
		/// remove
		/// </java-name>
		[global::Android.Runtime.Register ("remove", "(Lcom/google/android/gms/maps/model/Marker;)Z", "GetRemove_Lcom_google_android_gms_maps_model_Marker_Handler")]
		public virtual unsafe bool Remove (global::Android.Gms.Maps.Model.Marker marker)
		{
			// Takes any marker, without the caller naming the collection it belongs to, and
			// returns a Java boolean.
			const string __id = "remove.(Lcom/google/android/gms/maps/model/Marker;)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (marker == null ? IntPtr.Zero : ((global::Java.Lang.Object) marker).Handle);
			// Passes the Java boolean result through unchanged.
			bool __ret = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			GC.KeepAlive (marker);
			return __ret;
		}

		/// <summary>
		/// <para>Wrapper class around <c>com.google.android.gms.maps.model.Marker</c> objects. Each collection can have individual event listeners attached, as well as view adapters for customised rendering. Collections also allow for addition and removal of markers independently.</para>
		/// </summary>
		[global::Android.Runtime.Register ("com/google/maps/android/MarkerManager$Collection", DoNotGenerateAcw=true)]
		public class Collection : global::Java.Lang.Object {
			/// <summary>
			/// A separate peer table for the inner Java class MarkerManager$Collection. Its method
			/// IDs are looked up against that class, not the outer one.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/maps/android/MarkerManager$Collection", typeof (Collection));

			/// <summary>
			/// Raw JNI handle of the MarkerManager$Collection class.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Gives the base class the Collection peer table rather than the outer one.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Reports the Collection Java class and managed type to the Java.Lang.Object base.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java collection from its handle. Results of NewCollection,
			/// GetCollection and the n_ callbacks become Collection objects through this
			/// constructor.
			/// </summary>
			protected Collection (global::System.IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.maps.android']/class[@name='MarkerManager.Collection']/constructor[@name='MarkerManager.Collection' and count(parameter)=1 and parameter[1][@type='com.google.maps.android.MarkerManager']]"
			[Register (".ctor", "(Lcom/google/maps/android/MarkerManager;)V", "")]
			public unsafe Collection (global::Android.Gms.Maps.Utils.MarkerManager __self) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Built at run time from the enclosing type, because the Java inner class takes
				// its outer MarkerManager as its constructor argument. For Collection itself,
				// DeclaringType is MarkerManager, registered as
				// com/google/maps/android/MarkerManager. The string then becomes
				// (Lcom/google/maps/android/MarkerManager;)V, the signature in the Register
				// attribute above.
				string __id = "(L" + global::Android.Runtime.JNIEnv.GetJniName (((object) this).GetType ().DeclaringType) + ";)V";

				// A set handle means a Java instance is already attached, so none is created.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The manager's handle fills the only argument slot; a null manager becomes a Java
				// null.
				__args [0] = new JniArgumentValue (__self == null ? IntPtr.Zero : ((global::Java.Lang.Object) __self).Handle);
				// Allocates the Java object for this runtime type, so subclasses get their own
				// Java counterpart.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// Binds the new local reference to this wrapper before the Java constructor runs.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor with the outer manager as its argument.
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				// Keeps the manager wrapper reachable until construction has finished.
				GC.KeepAlive (__self);
			}
			/// <summary>
			/// Delegate cache for the getMarkers callback.
			/// </summary>
			[global::System.Runtime.CompilerServices.CompilerGenerated]
			static Delegate cb_getMarkers;
#pragma warning disable 0169
			static Delegate GetGetMarkersHandler ()
			{
				if (cb_getMarkers == null)
					cb_getMarkers = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMarkers);
				return cb_getMarkers;
			}

			/// <summary>
			/// Converts the managed collection returned by the override into a Java collection
			/// reference for the Java caller.
			/// </summary>
			static IntPtr n_GetMarkers (IntPtr jnienv, IntPtr native__this)
			{
				global::Android.Gms.Maps.Utils.MarkerManager.Collection __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.MarkerManager.Collection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return global::Android.Runtime.JavaCollection<global::Android.Gms.Maps.Model.Marker>.ToLocalJniHandle (__this.Markers);
			}
#pragma warning restore 0169

			/// <summary>
			/// Reads getMarkers on every access and caches nothing in the wrapper, so two reads
			/// make two JNI calls.
			/// </summary>
			public virtual unsafe global::System.Collections.Generic.ICollection<global::Android.Gms.Maps.Model.Marker> Markers {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android']/class[@name='MarkerManager.Collection']/method[@name='getMarkers' and count(parameter)=0]"
				[Register ("getMarkers", "()Ljava/util/Collection;", "GetGetMarkersHandler")]
				get {
					const string __id = "getMarkers.()Ljava/util/Collection;";
					// A null argument pointer, because getMarkers takes no parameters.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Wraps the returned java.util.Collection as an ICollection of Marker, and the
					// wrapper takes the local reference.
					return global::Android.Runtime.JavaCollection<global::Android.Gms.Maps.Model.Marker>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Delegate cache for the one-argument addAll callback.
			/// </summary>
			[global::System.Runtime.CompilerServices.CompilerGenerated]
			static Delegate cb_addAll_Ljava_util_Collection_;
#pragma warning disable 0169
			static Delegate GetAddAll_Ljava_util_Collection_Handler ()
			{
				if (cb_addAll_Ljava_util_Collection_ == null)
					cb_addAll_Ljava_util_Collection_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddAll_Ljava_util_Collection_);
				return cb_addAll_Ljava_util_Collection_;
			}

			static void n_AddAll_Ljava_util_Collection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_opts)
			{
				global::Android.Gms.Maps.Utils.MarkerManager.Collection __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.MarkerManager.Collection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Views the Java collection through a wrapper without taking over its reference.
				global::System.Collections.Generic.ICollection<global::Android.Gms.Maps.Model.MarkerOptions> opts = global::Android.Runtime.JavaCollection<global::Android.Gms.Maps.Model.MarkerOptions>.FromJniHandle (native_opts, JniHandleOwnership.DoNotTransfer);
				__this.AddAll (opts);
			}
#pragma warning restore 0169

			/// <java-name>
			/// addAll
			/// </java-name>
			[global::Android.Runtime.Register ("addAll", "(Ljava/util/Collection;)V", "GetAddAll_Ljava_util_Collection_Handler")]
			public virtual unsafe void AddAll (global::System.Collections.Generic.ICollection<global::Android.Gms.Maps.Model.MarkerOptions> opts)
			{
				// One java.util.Collection parameter and a void return.
				const string __id = "addAll.(Ljava/util/Collection;)V";
				// Builds a Java collection reference for opts as a local reference, which the
				// finally block frees.
				IntPtr native_opts = global::Android.Runtime.JavaCollection<global::Android.Gms.Maps.Model.MarkerOptions>.ToLocalJniHandle (opts);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_opts);
					// Hands the collection to Java addAll with no result to read back.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Runs even when the Java call throws, so the local reference is released and
					// opts stays reachable until the call has ended.
					JNIEnv.DeleteLocalRef (native_opts);
					GC.KeepAlive (opts);
				}
			}

			/// <summary>
			/// Delegate cache for the addAll overload with a visibility flag.
			/// </summary>
			[global::System.Runtime.CompilerServices.CompilerGenerated]
			static Delegate cb_addAll_Ljava_util_Collection_Z;
#pragma warning disable 0169
			static Delegate GetAddAll_Ljava_util_Collection_ZHandler ()
			{
				if (cb_addAll_Ljava_util_Collection_Z == null)
					cb_addAll_Ljava_util_Collection_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_AddAll_Ljava_util_Collection_Z);
				return cb_addAll_Ljava_util_Collection_Z;
			}

			/// <summary>
			/// The Java boolean arrives here as a C# bool and is passed to the override unchanged.
			/// </summary>
			static void n_AddAll_Ljava_util_Collection_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_opts, bool defaultVisible)
			{
				global::Android.Gms.Maps.Utils.MarkerManager.Collection __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.MarkerManager.Collection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::System.Collections.Generic.ICollection<global::Android.Gms.Maps.Model.MarkerOptions> opts = global::Android.Runtime.JavaCollection<global::Android.Gms.Maps.Model.MarkerOptions>.FromJniHandle (native_opts, JniHandleOwnership.DoNotTransfer);
				__this.AddAll (opts, defaultVisible);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android']/class[@name='MarkerManager.Collection']/method[@name='addAll' and count(parameter)=2 and parameter[1][@type='java.util.Collection&lt;com.google.android.gms.maps.model.MarkerOptions&gt;'] and parameter[2][@type='boolean']]"
			[Register ("addAll", "(Ljava/util/Collection;Z)V", "GetAddAll_Ljava_util_Collection_ZHandler")]
			public virtual unsafe void AddAll (global::System.Collections.Generic.ICollection<global::Android.Gms.Maps.Model.MarkerOptions> opts, bool defaultVisible)
			{
				// The trailing Z is the boolean defaultVisible parameter.
				const string __id = "addAll.(Ljava/util/Collection;Z)V";
				IntPtr native_opts = global::Android.Runtime.JavaCollection<global::Android.Gms.Maps.Model.MarkerOptions>.ToLocalJniHandle (opts);
				try {
					// Two slots, filled in the order of the signature: the collection first, then
					// the flag.
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_opts);
					// The C# bool is stored as a JNI boolean.
					__args [1] = new JniArgumentValue (defaultVisible);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Same cleanup as the one-argument overload, done whether or not the call
					// succeeds.
					JNIEnv.DeleteLocalRef (native_opts);
					GC.KeepAlive (opts);
				}
			}

			/// <summary>
			/// Delegate cache for the addMarker callback.
			/// </summary>
			[global::System.Runtime.CompilerServices.CompilerGenerated]
			static Delegate cb_addMarker_Lcom_google_android_gms_maps_model_MarkerOptions_;
#pragma warning disable 0169
			static Delegate GetAddMarker_Lcom_google_android_gms_maps_model_MarkerOptions_Handler ()
			{
				if (cb_addMarker_Lcom_google_android_gms_maps_model_MarkerOptions_ == null)
					cb_addMarker_Lcom_google_android_gms_maps_model_MarkerOptions_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddMarker_Lcom_google_android_gms_maps_model_MarkerOptions_);
				return cb_addMarker_Lcom_google_android_gms_maps_model_MarkerOptions_;
			}

			/// <summary>
			/// Unwraps the MarkerOptions, calls the override and returns the Marker as a new local
			/// reference.
			/// </summary>
			static IntPtr n_AddMarker_Lcom_google_android_gms_maps_model_MarkerOptions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_opts)
			{
				global::Android.Gms.Maps.Utils.MarkerManager.Collection __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.MarkerManager.Collection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Gms.Maps.Model.MarkerOptions opts = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Model.MarkerOptions> (native_opts, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.AddMarker (opts));
			}
#pragma warning restore 0169

			/// <java-name>
			/// addMarker
			/// </java-name>
			[global::Android.Runtime.Register ("addMarker", "(Lcom/google/android/gms/maps/model/MarkerOptions;)Lcom/google/android/gms/maps/model/Marker;", "GetAddMarker_Lcom_google_android_gms_maps_model_MarkerOptions_Handler")]
			public virtual unsafe global::Android.Gms.Maps.Model.Marker AddMarker (global::Android.Gms.Maps.Model.MarkerOptions opts)
			{
				// Takes MarkerOptions and returns the Marker that Java creates from them.
				const string __id = "addMarker.(Lcom/google/android/gms/maps/model/MarkerOptions;)Lcom/google/android/gms/maps/model/Marker;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null options object is passed on as a Java null.
				__args [0] = new JniArgumentValue (opts == null ? IntPtr.Zero : ((global::Java.Lang.Object) opts).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The Marker wrapper takes the returned local reference.
				global::Android.Gms.Maps.Model.Marker __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Model.Marker> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				// Keeps the options wrapper reachable until Java has read it.
				GC.KeepAlive (opts);
				return __ret;
			}

			/// <summary>
			/// Delegate cache for the clear callback.
			/// </summary>
			[global::System.Runtime.CompilerServices.CompilerGenerated]
			static Delegate cb_clear;
#pragma warning disable 0169
			static Delegate GetClearHandler ()
			{
				if (cb_clear == null)
					cb_clear = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Clear);
				return cb_clear;
			}

			/// <summary>
			/// No-argument callback: only the instance is unwrapped before Clear runs.
			/// </summary>
			static void n_Clear (IntPtr jnienv, IntPtr native__this)
			{
				global::Android.Gms.Maps.Utils.MarkerManager.Collection __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.MarkerManager.Collection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Clear ();
			}
#pragma warning restore 0169

			/// <java-name>
			/// clear
			/// </java-name>
			[global::Android.Runtime.Register ("clear", "()V", "GetClearHandler")]
			public virtual unsafe void Clear ()
			{
				// No parameters and a void return.
				const string __id = "clear.()V";
				// A null argument pointer, because clear takes nothing.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			}

			/// <summary>
			/// Delegate cache for the hideAll callback.
			/// </summary>
			[global::System.Runtime.CompilerServices.CompilerGenerated]
			static Delegate cb_hideAll;
#pragma warning disable 0169
			static Delegate GetHideAllHandler ()
			{
				if (cb_hideAll == null)
					cb_hideAll = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_HideAll);
				return cb_hideAll;
			}

			/// <summary>
			/// Java-to-managed path for hideAll, which has no arguments.
			/// </summary>
			static void n_HideAll (IntPtr jnienv, IntPtr native__this)
			{
				global::Android.Gms.Maps.Utils.MarkerManager.Collection __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.MarkerManager.Collection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.HideAll ();
			}
#pragma warning restore 0169

			/// <java-name>
			/// hideAll
			/// </java-name>
			[global::Android.Runtime.Register ("hideAll", "()V", "GetHideAllHandler")]
			public virtual unsafe void HideAll ()
			{
				// No parameters and a void return.
				const string __id = "hideAll.()V";
				// Calls hideAll on the Java collection.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			}

			/// <summary>
			/// Delegate cache for the collection-level remove callback, separate from the manager's
			/// field of the same name.
			/// </summary>
			[global::System.Runtime.CompilerServices.CompilerGenerated]
			static Delegate cb_remove_Lcom_google_android_gms_maps_model_Marker_;
#pragma warning disable 0169
			static Delegate GetRemove_Lcom_google_android_gms_maps_model_Marker_Handler ()
			{
				if (cb_remove_Lcom_google_android_gms_maps_model_Marker_ == null)
					cb_remove_Lcom_google_android_gms_maps_model_Marker_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Remove_Lcom_google_android_gms_maps_model_Marker_);
				return cb_remove_Lcom_google_android_gms_maps_model_Marker_;
			}

			/// <summary>
			/// Unwraps the marker and returns the override's boolean to Java.
			/// </summary>
			static bool n_Remove_Lcom_google_android_gms_maps_model_Marker_ (IntPtr jnienv, IntPtr native__this, IntPtr native_marker)
			{
				global::Android.Gms.Maps.Utils.MarkerManager.Collection __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.MarkerManager.Collection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Gms.Maps.Model.Marker marker = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Model.Marker> (native_marker, JniHandleOwnership.DoNotTransfer);
				return __this.Remove (marker);
			}
#pragma warning restore 0169

			/// <java-name>
			/// remove
			/// </java-name>
			[global::Android.Runtime.Register ("remove", "(Lcom/google/android/gms/maps/model/Marker;)Z", "GetRemove_Lcom_google_android_gms_maps_model_Marker_Handler")]
			public virtual unsafe bool Remove (global::Android.Gms.Maps.Model.Marker marker)
			{
				// Same signature as the manager-level remove, but it is called on this single
				// collection.
				const string __id = "remove.(Lcom/google/android/gms/maps/model/Marker;)Z";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (marker == null ? IntPtr.Zero : ((global::Java.Lang.Object) marker).Handle);
				// Passes the Java boolean result through unchanged.
				bool __ret = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				GC.KeepAlive (marker);
				return __ret;
			}

			/// <summary>
			/// Delegate cache for the setOnInfoWindowAdapter callback.
			/// </summary>
			[global::System.Runtime.CompilerServices.CompilerGenerated]
			static Delegate cb_setOnInfoWindowAdapter_Lcom_google_android_gms_maps_GoogleMap_InfoWindowAdapter_;
#pragma warning disable 0169
			static Delegate GetSetOnInfoWindowAdapter_Lcom_google_android_gms_maps_GoogleMap_InfoWindowAdapter_Handler ()
			{
				if (cb_setOnInfoWindowAdapter_Lcom_google_android_gms_maps_GoogleMap_InfoWindowAdapter_ == null)
					cb_setOnInfoWindowAdapter_Lcom_google_android_gms_maps_GoogleMap_InfoWindowAdapter_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOnInfoWindowAdapter_Lcom_google_android_gms_maps_GoogleMap_InfoWindowAdapter_);
				return cb_setOnInfoWindowAdapter_Lcom_google_android_gms_maps_GoogleMap_InfoWindowAdapter_;
			}

			static void n_SetOnInfoWindowAdapter_Lcom_google_android_gms_maps_GoogleMap_InfoWindowAdapter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_infoWindowAdapter)
			{
				global::Android.Gms.Maps.Utils.MarkerManager.Collection __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.MarkerManager.Collection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Wraps the adapter handle as the interface type; DoNotTransfer leaves Java owning
				// the reference.
				global::Android.Gms.Maps.GoogleMap.IInfoWindowAdapter infoWindowAdapter = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.GoogleMap.IInfoWindowAdapter> (native_infoWindowAdapter, JniHandleOwnership.DoNotTransfer);
				__this.SetOnInfoWindowAdapter (infoWindowAdapter);
			}
#pragma warning restore 0169

			/// <java-name>
			/// setOnInfoWindowAdapter
			/// </java-name>
			[global::Android.Runtime.Register ("setOnInfoWindowAdapter", "(Lcom/google/android/gms/maps/GoogleMap$InfoWindowAdapter;)V", "GetSetOnInfoWindowAdapter_Lcom_google_android_gms_maps_GoogleMap_InfoWindowAdapter_Handler")]
			public virtual unsafe void SetOnInfoWindowAdapter (global::Android.Gms.Maps.GoogleMap.IInfoWindowAdapter infoWindowAdapter)
			{
				// Takes a GoogleMap.InfoWindowAdapter and returns void.
				const string __id = "setOnInfoWindowAdapter.(Lcom/google/android/gms/maps/GoogleMap$InfoWindowAdapter;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The cast throws InvalidCastException for an adapter that implements the
				// interface but does not derive from Java.Lang.Object. A null adapter is passed as
				// a Java null.
				__args [0] = new JniArgumentValue (infoWindowAdapter == null ? IntPtr.Zero : ((global::Java.Lang.Object) infoWindowAdapter).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				// Keeps the adapter wrapper reachable until the Java call has returned.
				GC.KeepAlive (infoWindowAdapter);
			}

			/// <summary>
			/// Delegate cache for the setOnInfoWindowClickListener callback.
			/// </summary>
			[global::System.Runtime.CompilerServices.CompilerGenerated]
			static Delegate cb_setOnInfoWindowClickListener_Lcom_google_android_gms_maps_GoogleMap_OnInfoWindowClickListener_;
#pragma warning disable 0169
			static Delegate GetSetOnInfoWindowClickListener_Lcom_google_android_gms_maps_GoogleMap_OnInfoWindowClickListener_Handler ()
			{
				if (cb_setOnInfoWindowClickListener_Lcom_google_android_gms_maps_GoogleMap_OnInfoWindowClickListener_ == null)
					cb_setOnInfoWindowClickListener_Lcom_google_android_gms_maps_GoogleMap_OnInfoWindowClickListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOnInfoWindowClickListener_Lcom_google_android_gms_maps_GoogleMap_OnInfoWindowClickListener_);
				return cb_setOnInfoWindowClickListener_Lcom_google_android_gms_maps_GoogleMap_OnInfoWindowClickListener_;
			}

			static void n_SetOnInfoWindowClickListener_Lcom_google_android_gms_maps_GoogleMap_OnInfoWindowClickListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_infoWindowClickListener)
			{
				global::Android.Gms.Maps.Utils.MarkerManager.Collection __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.MarkerManager.Collection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Wraps the listener handle without taking ownership.
				global::Android.Gms.Maps.GoogleMap.IOnInfoWindowClickListener infoWindowClickListener = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.GoogleMap.IOnInfoWindowClickListener> (native_infoWindowClickListener, JniHandleOwnership.DoNotTransfer);
				__this.SetOnInfoWindowClickListener (infoWindowClickListener);
			}
#pragma warning restore 0169

			/// <java-name>
			/// setOnInfoWindowClickListener
			/// </java-name>
			[global::Android.Runtime.Register ("setOnInfoWindowClickListener", "(Lcom/google/android/gms/maps/GoogleMap$OnInfoWindowClickListener;)V", "GetSetOnInfoWindowClickListener_Lcom_google_android_gms_maps_GoogleMap_OnInfoWindowClickListener_Handler")]
			public virtual unsafe void SetOnInfoWindowClickListener (global::Android.Gms.Maps.GoogleMap.IOnInfoWindowClickListener infoWindowClickListener)
			{
				// Takes a GoogleMap.OnInfoWindowClickListener and returns void.
				const string __id = "setOnInfoWindowClickListener.(Lcom/google/android/gms/maps/GoogleMap$OnInfoWindowClickListener;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Same cast rule as the adapter setter: the listener must derive from
				// Java.Lang.Object, and null becomes a Java null.
				__args [0] = new JniArgumentValue (infoWindowClickListener == null ? IntPtr.Zero : ((global::Java.Lang.Object) infoWindowClickListener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				// Keeps the listener wrapper reachable through the call.
				GC.KeepAlive (infoWindowClickListener);
			}

			/// <summary>
			/// Delegate cache for the setOnMarkerClickListener callback.
			/// </summary>
			[global::System.Runtime.CompilerServices.CompilerGenerated]
			static Delegate cb_setOnMarkerClickListener_Lcom_google_android_gms_maps_GoogleMap_OnMarkerClickListener_;
#pragma warning disable 0169
			static Delegate GetSetOnMarkerClickListener_Lcom_google_android_gms_maps_GoogleMap_OnMarkerClickListener_Handler ()
			{
				if (cb_setOnMarkerClickListener_Lcom_google_android_gms_maps_GoogleMap_OnMarkerClickListener_ == null)
					cb_setOnMarkerClickListener_Lcom_google_android_gms_maps_GoogleMap_OnMarkerClickListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOnMarkerClickListener_Lcom_google_android_gms_maps_GoogleMap_OnMarkerClickListener_);
				return cb_setOnMarkerClickListener_Lcom_google_android_gms_maps_GoogleMap_OnMarkerClickListener_;
			}

			static void n_SetOnMarkerClickListener_Lcom_google_android_gms_maps_GoogleMap_OnMarkerClickListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_markerClickListener)
			{
				global::Android.Gms.Maps.Utils.MarkerManager.Collection __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.MarkerManager.Collection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Wraps the click listener handle without taking ownership.
				global::Android.Gms.Maps.GoogleMap.IOnMarkerClickListener markerClickListener = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.GoogleMap.IOnMarkerClickListener> (native_markerClickListener, JniHandleOwnership.DoNotTransfer);
				__this.SetOnMarkerClickListener (markerClickListener);
			}
#pragma warning restore 0169

			/// <java-name>
			/// setOnMarkerClickListener
			/// </java-name>
			[global::Android.Runtime.Register ("setOnMarkerClickListener", "(Lcom/google/android/gms/maps/GoogleMap$OnMarkerClickListener;)V", "GetSetOnMarkerClickListener_Lcom_google_android_gms_maps_GoogleMap_OnMarkerClickListener_Handler")]
			public virtual unsafe void SetOnMarkerClickListener (global::Android.Gms.Maps.GoogleMap.IOnMarkerClickListener markerClickListener)
			{
				// Takes a GoogleMap.OnMarkerClickListener and returns void.
				const string __id = "setOnMarkerClickListener.(Lcom/google/android/gms/maps/GoogleMap$OnMarkerClickListener;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The listener must derive from Java.Lang.Object, or the cast throws; null is
				// passed as a Java null.
				__args [0] = new JniArgumentValue (markerClickListener == null ? IntPtr.Zero : ((global::Java.Lang.Object) markerClickListener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				// Keeps the listener wrapper reachable until Java has received it.
				GC.KeepAlive (markerClickListener);
			}

			/// <summary>
			/// Delegate cache for the setOnMarkerDragListener callback.
			/// </summary>
			[global::System.Runtime.CompilerServices.CompilerGenerated]
			static Delegate cb_setOnMarkerDragListener_Lcom_google_android_gms_maps_GoogleMap_OnMarkerDragListener_;
#pragma warning disable 0169
			static Delegate GetSetOnMarkerDragListener_Lcom_google_android_gms_maps_GoogleMap_OnMarkerDragListener_Handler ()
			{
				if (cb_setOnMarkerDragListener_Lcom_google_android_gms_maps_GoogleMap_OnMarkerDragListener_ == null)
					cb_setOnMarkerDragListener_Lcom_google_android_gms_maps_GoogleMap_OnMarkerDragListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOnMarkerDragListener_Lcom_google_android_gms_maps_GoogleMap_OnMarkerDragListener_);
				return cb_setOnMarkerDragListener_Lcom_google_android_gms_maps_GoogleMap_OnMarkerDragListener_;
			}

			static void n_SetOnMarkerDragListener_Lcom_google_android_gms_maps_GoogleMap_OnMarkerDragListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_markerDragListener)
			{
				global::Android.Gms.Maps.Utils.MarkerManager.Collection __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.MarkerManager.Collection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Wraps the drag listener handle without taking ownership.
				global::Android.Gms.Maps.GoogleMap.IOnMarkerDragListener markerDragListener = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.GoogleMap.IOnMarkerDragListener> (native_markerDragListener, JniHandleOwnership.DoNotTransfer);
				__this.SetOnMarkerDragListener (markerDragListener);
			}
#pragma warning restore 0169

			/// <java-name>
			/// setOnMarkerDragListener
			/// </java-name>
			[global::Android.Runtime.Register ("setOnMarkerDragListener", "(Lcom/google/android/gms/maps/GoogleMap$OnMarkerDragListener;)V", "GetSetOnMarkerDragListener_Lcom_google_android_gms_maps_GoogleMap_OnMarkerDragListener_Handler")]
			public virtual unsafe void SetOnMarkerDragListener (global::Android.Gms.Maps.GoogleMap.IOnMarkerDragListener markerDragListener)
			{
				// Takes a GoogleMap.OnMarkerDragListener and returns void.
				const string __id = "setOnMarkerDragListener.(Lcom/google/android/gms/maps/GoogleMap$OnMarkerDragListener;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The same Java.Lang.Object cast rule applies; null becomes a Java null.
				__args [0] = new JniArgumentValue (markerDragListener == null ? IntPtr.Zero : ((global::Java.Lang.Object) markerDragListener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				// Keeps the listener wrapper reachable through the call.
				GC.KeepAlive (markerDragListener);
			}

			/// <summary>
			/// Delegate cache for the showAll callback.
			/// </summary>
			[global::System.Runtime.CompilerServices.CompilerGenerated]
			static Delegate cb_showAll;
#pragma warning disable 0169
			static Delegate GetShowAllHandler ()
			{
				if (cb_showAll == null)
					cb_showAll = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ShowAll);
				return cb_showAll;
			}

			/// <summary>
			/// Java-to-managed path for showAll, which has no arguments.
			/// </summary>
			static void n_ShowAll (IntPtr jnienv, IntPtr native__this)
			{
				global::Android.Gms.Maps.Utils.MarkerManager.Collection __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.MarkerManager.Collection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.ShowAll ();
			}
#pragma warning restore 0169

			/// <java-name>
			/// showAll
			/// </java-name>
			[global::Android.Runtime.Register ("showAll", "()V", "GetShowAllHandler")]
			public virtual unsafe void ShowAll ()
			{
				// No parameters and a void return, the counterpart of hideAll.
				const string __id = "showAll.()V";
				// Calls showAll on the Java collection with a null argument pointer.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			}

		}
	}
}

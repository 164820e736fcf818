// Stand-in bindings of the Play services GoogleMap and of android.content.Context and
// android.view.View (not the real SDK or Android), over the Java stand-ins in stubs/java.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Content {

	/// <summary>
	/// Unlike the Android binding, where Context is abstract and has no public constructor, this
	/// stub's Context is a concrete class that can be created directly with a public no-argument
	/// constructor.
	/// </summary>
	[global::Android.Runtime.Register ("android/content/Context", DoNotGenerateAcw=true)]
	public class Context : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/content/Context", typeof (Context));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		protected Context (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe Context () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}
}

namespace Android.Views {

	[global::Android.Runtime.Register ("android/view/View", DoNotGenerateAcw=true)]
	public class View : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/view/View", typeof (View));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		protected View (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe View (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Landroid/content/Context;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : context.Handle);
			var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			GC.KeepAlive (context);
		}
	}
}

namespace Android.Gms.Maps {

	/// <summary>An in-memory map: holds markers and listeners, renders nothing.</summary>
	[global::Android.Runtime.Register ("com/google/android/gms/maps/GoogleMap", DoNotGenerateAcw=true)]
	public sealed partial class GoogleMap : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/gms/maps/GoogleMap", typeof (GoogleMap));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		internal GoogleMap (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The Maps SDK's GoogleMap has no public constructor; an app gets one from a map fragment
		/// or map view through GetMapAsync. This stub lets a test create a map directly instead.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe GoogleMap () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>The markers now on the map.</summary>
		public unsafe global::System.Collections.Generic.IList<global::Android.Gms.Maps.Model.Marker> Markers {
			// The Maps SDK's GoogleMap has no getMarkers method, so code using the real SDK must
			// keep its own list of the markers it added. This stub reads the list from the map
			// instead.
			[Register ("getMarkers", "()Ljava/util/List;", "")]
			get {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getMarkers.()Ljava/util/List;", this, null);
				return global::Android.Runtime.JavaList<global::Android.Gms.Maps.Model.Marker>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>Stand-in gesture: a tap on the marker; true when a listener consumed it.</summary>
		[Register ("tap", "(Lcom/google/android/gms/maps/model/Marker;)Z", "")]
		public unsafe bool Tap (global::Android.Gms.Maps.Model.Marker marker)
		{
			// In the Maps SDK a tap comes from the user's touch and has no public method to call.
			// Here the caller triggers it and gets back the consuming flag directly.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (marker == null ? IntPtr.Zero : marker.Handle);
			var __ret = _members.InstanceMethods.InvokeVirtualBooleanMethod ("tap.(Lcom/google/android/gms/maps/model/Marker;)Z", this, __args);
			GC.KeepAlive (marker);
			return __ret;
		}

		/// <summary>Stand-in gesture: a drag of the marker to the given place.</summary>
		[Register ("drag", "(Lcom/google/android/gms/maps/model/Marker;Lcom/google/android/gms/maps/model/LatLng;)V", "")]
		public unsafe void Drag (global::Android.Gms.Maps.Model.Marker marker, global::Android.Gms.Maps.Model.LatLng to)
		{
			// The Maps SDK has no call that moves a marker as a drag would; its drag listener
			// fires only on the user's long-press and move gestures. Here a caller drives the
			// drag.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (marker == null ? IntPtr.Zero : marker.Handle);
			__args [1] = new JniArgumentValue (to == null ? IntPtr.Zero : to.Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("drag.(Lcom/google/android/gms/maps/model/Marker;Lcom/google/android/gms/maps/model/LatLng;)V", this, __args);
			GC.KeepAlive (marker);
			GC.KeepAlive (to);
		}

		/// <summary>Stand-in gesture: the view the info-window adapter gives for the marker.</summary>
		[Register ("showInfoWindow", "(Lcom/google/android/gms/maps/model/Marker;)Landroid/view/View;", "")]
		public unsafe global::Android.Views.View ShowInfoWindow (global::Android.Gms.Maps.Model.Marker marker)
		{
			// In the Maps SDK, showInfoWindow belongs to Marker, takes no argument and returns
			// nothing. This stub puts it on the map, takes the marker and hands back the View that
			// the info-window adapter produced.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (marker == null ? IntPtr.Zero : marker.Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("showInfoWindow.(Lcom/google/android/gms/maps/model/Marker;)Landroid/view/View;", this, __args);
			GC.KeepAlive (marker);
			return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>Stand-in gesture: a click on the marker's info window.</summary>
		[Register ("clickInfoWindow", "(Lcom/google/android/gms/maps/model/Marker;)V", "")]
		public unsafe void ClickInfoWindow (global::Android.Gms.Maps.Model.Marker marker)
		{
			// The Maps SDK has no public method that clicks an info window;
			// OnInfoWindowClickListener fires only on a user's touch.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (marker == null ? IntPtr.Zero : marker.Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("clickInfoWindow.(Lcom/google/android/gms/maps/model/Marker;)V", this, __args);
			GC.KeepAlive (marker);
		}

		[Register ("com/google/android/gms/maps/GoogleMap$InfoWindowAdapter", "", "Android.Gms.Maps.GoogleMap/IInfoWindowAdapterInvoker")]
		public interface IInfoWindowAdapter : IJavaObject, IJavaPeerable {
			[Register ("getInfoContents", "(Lcom/google/android/gms/maps/model/Marker;)Landroid/view/View;", "GetGetInfoContents_Lcom_google_android_gms_maps_model_Marker_Handler:Android.Gms.Maps.GoogleMap/IInfoWindowAdapterInvoker, MapUtilStubs")]
			global::Android.Views.View GetInfoContents (global::Android.Gms.Maps.Model.Marker marker);
			[Register ("getInfoWindow", "(Lcom/google/android/gms/maps/model/Marker;)Landroid/view/View;", "GetGetInfoWindow_Lcom_google_android_gms_maps_model_Marker_Handler:Android.Gms.Maps.GoogleMap/IInfoWindowAdapterInvoker, MapUtilStubs")]
			global::Android.Views.View GetInfoWindow (global::Android.Gms.Maps.Model.Marker marker);
		}

		[Register ("com/google/android/gms/maps/GoogleMap$OnInfoWindowClickListener", "", "Android.Gms.Maps.GoogleMap/IOnInfoWindowClickListenerInvoker")]
		public interface IOnInfoWindowClickListener : IJavaObject, IJavaPeerable {
			[Register ("onInfoWindowClick", "(Lcom/google/android/gms/maps/model/Marker;)V", "GetOnInfoWindowClick_Lcom_google_android_gms_maps_model_Marker_Handler:Android.Gms.Maps.GoogleMap/IOnInfoWindowClickListenerInvoker, MapUtilStubs")]
			void OnInfoWindowClick (global::Android.Gms.Maps.Model.Marker marker);
		}

		[Register ("com/google/android/gms/maps/GoogleMap$OnMarkerClickListener", "", "Android.Gms.Maps.GoogleMap/IOnMarkerClickListenerInvoker")]
		public interface IOnMarkerClickListener : IJavaObject, IJavaPeerable {
			[Register ("onMarkerClick", "(Lcom/google/android/gms/maps/model/Marker;)Z", "GetOnMarkerClick_Lcom_google_android_gms_maps_model_Marker_Handler:Android.Gms.Maps.GoogleMap/IOnMarkerClickListenerInvoker, MapUtilStubs")]
			bool OnMarkerClick (global::Android.Gms.Maps.Model.Marker marker);
		}

		[Register ("com/google/android/gms/maps/GoogleMap$OnMarkerDragListener", "", "Android.Gms.Maps.GoogleMap/IOnMarkerDragListenerInvoker")]
		public interface IOnMarkerDragListener : IJavaObject, IJavaPeerable {
			[Register ("onMarkerDrag", "(Lcom/google/android/gms/maps/model/Marker;)V", "GetOnMarkerDrag_Lcom_google_android_gms_maps_model_Marker_Handler:Android.Gms.Maps.GoogleMap/IOnMarkerDragListenerInvoker, MapUtilStubs")]
			void OnMarkerDrag (global::Android.Gms.Maps.Model.Marker marker);
			[Register ("onMarkerDragEnd", "(Lcom/google/android/gms/maps/model/Marker;)V", "GetOnMarkerDragEnd_Lcom_google_android_gms_maps_model_Marker_Handler:Android.Gms.Maps.GoogleMap/IOnMarkerDragListenerInvoker, MapUtilStubs")]
			void OnMarkerDragEnd (global::Android.Gms.Maps.Model.Marker marker);
			[Register ("onMarkerDragStart", "(Lcom/google/android/gms/maps/model/Marker;)V", "GetOnMarkerDragStart_Lcom_google_android_gms_maps_model_Marker_Handler:Android.Gms.Maps.GoogleMap/IOnMarkerDragListenerInvoker, MapUtilStubs")]
			void OnMarkerDragStart (global::Android.Gms.Maps.Model.Marker marker);
		}

		[global::Android.Runtime.Register ("com/google/android/gms/maps/GoogleMap$InfoWindowAdapter", DoNotGenerateAcw=true)]
		internal partial class IInfoWindowAdapterInvoker : global::Java.Lang.Object, IInfoWindowAdapter {
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/gms/maps/GoogleMap$InfoWindowAdapter", typeof (IInfoWindowAdapterInvoker));
			public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
			protected override global::System.Type ThresholdType => _members.ManagedPeerType;

			public IInfoWindowAdapterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

			static Delegate cb_getInfoContents_Lcom_google_android_gms_maps_model_Marker_;
			static Delegate GetGetInfoContents_Lcom_google_android_gms_maps_model_Marker_Handler ()
			{
				if (cb_getInfoContents_Lcom_google_android_gms_maps_model_Marker_ == null)
					cb_getInfoContents_Lcom_google_android_gms_maps_model_Marker_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetInfoContents_Lcom_google_android_gms_maps_model_Marker_);
				return cb_getInfoContents_Lcom_google_android_gms_maps_model_Marker_;
			}

			static IntPtr n_GetInfoContents_Lcom_google_android_gms_maps_model_Marker_ (IntPtr jnienv, IntPtr native__this, IntPtr native_marker)
			{
				var __this = global::Java.Lang.Object.GetObject<IInfoWindowAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var marker = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Model.Marker> (native_marker, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.GetInfoContents (marker));
			}

			public unsafe global::Android.Views.View GetInfoContents (global::Android.Gms.Maps.Model.Marker marker)
			{
				const string __id = "getInfoContents.(Lcom/google/android/gms/maps/model/Marker;)Landroid/view/View;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (marker == null ? IntPtr.Zero : marker.Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				var __ret = global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				GC.KeepAlive (marker);
				return __ret;
			}

			static Delegate cb_getInfoWindow_Lcom_google_android_gms_maps_model_Marker_;
			static Delegate GetGetInfoWindow_Lcom_google_android_gms_maps_model_Marker_Handler ()
			{
				if (cb_getInfoWindow_Lcom_google_android_gms_maps_model_Marker_ == null)
					cb_getInfoWindow_Lcom_google_android_gms_maps_model_Marker_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetInfoWindow_Lcom_google_android_gms_maps_model_Marker_);
				return cb_getInfoWindow_Lcom_google_android_gms_maps_model_Marker_;
			}

			static IntPtr n_GetInfoWindow_Lcom_google_android_gms_maps_model_Marker_ (IntPtr jnienv, IntPtr native__this, IntPtr native_marker)
			{
				var __this = global::Java.Lang.Object.GetObject<IInfoWindowAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var marker = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Model.Marker> (native_marker, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.GetInfoWindow (marker));
			}

			public unsafe global::Android.Views.View GetInfoWindow (global::Android.Gms.Maps.Model.Marker marker)
			{
				const string __id = "getInfoWindow.(Lcom/google/android/gms/maps/model/Marker;)Landroid/view/View;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (marker == null ? IntPtr.Zero : marker.Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				var __ret = global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				GC.KeepAlive (marker);
				return __ret;
			}
		}

		[global::Android.Runtime.Register ("com/google/android/gms/maps/GoogleMap$OnInfoWindowClickListener", DoNotGenerateAcw=true)]
		internal partial class IOnInfoWindowClickListenerInvoker : global::Java.Lang.Object, IOnInfoWindowClickListener {
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/gms/maps/GoogleMap$OnInfoWindowClickListener", typeof (IOnInfoWindowClickListenerInvoker));
			public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
			protected override global::System.Type ThresholdType => _members.ManagedPeerType;

			public IOnInfoWindowClickListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

			static Delegate cb_onInfoWindowClick_Lcom_google_android_gms_maps_model_Marker_;
			static Delegate GetOnInfoWindowClick_Lcom_google_android_gms_maps_model_Marker_Handler ()
			{
				if (cb_onInfoWindowClick_Lcom_google_android_gms_maps_model_Marker_ == null)
					cb_onInfoWindowClick_Lcom_google_android_gms_maps_model_Marker_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnInfoWindowClick_Lcom_google_android_gms_maps_model_Marker_);
				return cb_onInfoWindowClick_Lcom_google_android_gms_maps_model_Marker_;
			}

			static void n_OnInfoWindowClick_Lcom_google_android_gms_maps_model_Marker_ (IntPtr jnienv, IntPtr native__this, IntPtr native_marker)
			{
				var __this = global::Java.Lang.Object.GetObject<IOnInfoWindowClickListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var marker = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Model.Marker> (native_marker, JniHandleOwnership.DoNotTransfer);
				__this.OnInfoWindowClick (marker);
			}

			public unsafe void OnInfoWindowClick (global::Android.Gms.Maps.Model.Marker marker)
			{
				const string __id = "onInfoWindowClick.(Lcom/google/android/gms/maps/model/Marker;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (marker == null ? IntPtr.Zero : marker.Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				GC.KeepAlive (marker);
			}
		}

		[global::Android.Runtime.Register ("com/google/android/gms/maps/GoogleMap$OnMarkerClickListener", DoNotGenerateAcw=true)]
		internal partial class IOnMarkerClickListenerInvoker : global::Java.Lang.Object, IOnMarkerClickListener {
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/gms/maps/GoogleMap$OnMarkerClickListener", typeof (IOnMarkerClickListenerInvoker));
			public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
			protected override global::System.Type ThresholdType => _members.ManagedPeerType;

			public IOnMarkerClickListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

			static Delegate cb_onMarkerClick_Lcom_google_android_gms_maps_model_Marker_;
			static Delegate GetOnMarkerClick_Lcom_google_android_gms_maps_model_Marker_Handler ()
			{
				if (cb_onMarkerClick_Lcom_google_android_gms_maps_model_Marker_ == null)
					cb_onMarkerClick_Lcom_google_android_gms_maps_model_Marker_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_OnMarkerClick_Lcom_google_android_gms_maps_model_Marker_);
				return cb_onMarkerClick_Lcom_google_android_gms_maps_model_Marker_;
			}

			static bool n_OnMarkerClick_Lcom_google_android_gms_maps_model_Marker_ (IntPtr jnienv, IntPtr native__this, IntPtr native_marker)
			{
				var __this = global::Java.Lang.Object.GetObject<IOnMarkerClickListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var marker = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Model.Marker> (native_marker, JniHandleOwnership.DoNotTransfer);
				return __this.OnMarkerClick (marker);
			}

			public unsafe bool OnMarkerClick (global::Android.Gms.Maps.Model.Marker marker)
			{
				const string __id = "onMarkerClick.(Lcom/google/android/gms/maps/model/Marker;)Z";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (marker == null ? IntPtr.Zero : marker.Handle);
				var __ret = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
				GC.KeepAlive (marker);
				return __ret;
			}
		}

		[global::Android.Runtime.Register ("com/google/android/gms/maps/GoogleMap$OnMarkerDragListener", DoNotGenerateAcw=true)]
		internal partial class IOnMarkerDragListenerInvoker : global::Java.Lang.Object, IOnMarkerDragListener {
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/gms/maps/GoogleMap$OnMarkerDragListener", typeof (IOnMarkerDragListenerInvoker));
			public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
			protected override global::System.Type ThresholdType => _members.ManagedPeerType;

			public IOnMarkerDragListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

			static Delegate cb_onMarkerDrag_Lcom_google_android_gms_maps_model_Marker_;
			static Delegate GetOnMarkerDrag_Lcom_google_android_gms_maps_model_Marker_Handler ()
			{
				if (cb_onMarkerDrag_Lcom_google_android_gms_maps_model_Marker_ == null)
					cb_onMarkerDrag_Lcom_google_android_gms_maps_model_Marker_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnMarkerDrag_Lcom_google_android_gms_maps_model_Marker_);
				return cb_onMarkerDrag_Lcom_google_android_gms_maps_model_Marker_;
			}

			static void n_OnMarkerDrag_Lcom_google_android_gms_maps_model_Marker_ (IntPtr jnienv, IntPtr native__this, IntPtr native_marker)
			{
				var __this = global::Java.Lang.Object.GetObject<IOnMarkerDragListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var marker = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Model.Marker> (native_marker, JniHandleOwnership.DoNotTransfer);
				__this.OnMarkerDrag (marker);
			}

			public unsafe void OnMarkerDrag (global::Android.Gms.Maps.Model.Marker marker)
			{
				const string __id = "onMarkerDrag.(Lcom/google/android/gms/maps/model/Marker;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (marker == null ? IntPtr.Zero : marker.Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				GC.KeepAlive (marker);
			}

			static Delegate cb_onMarkerDragEnd_Lcom_google_android_gms_maps_model_Marker_;
			static Delegate GetOnMarkerDragEnd_Lcom_google_android_gms_maps_model_Marker_Handler ()
			{
				if (cb_onMarkerDragEnd_Lcom_google_android_gms_maps_model_Marker_ == null)
					cb_onMarkerDragEnd_Lcom_google_android_gms_maps_model_Marker_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnMarkerDragEnd_Lcom_google_android_gms_maps_model_Marker_);
				return cb_onMarkerDragEnd_Lcom_google_android_gms_maps_model_Marker_;
			}

			static void n_OnMarkerDragEnd_Lcom_google_android_gms_maps_model_Marker_ (IntPtr jnienv, IntPtr native__this, IntPtr native_marker)
			{
				var __this = global::Java.Lang.Object.GetObject<IOnMarkerDragListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var marker = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Model.Marker> (native_marker, JniHandleOwnership.DoNotTransfer);
				__this.OnMarkerDragEnd (marker);
			}

			public unsafe void OnMarkerDragEnd (global::Android.Gms.Maps.Model.Marker marker)
			{
				const string __id = "onMarkerDragEnd.(Lcom/google/android/gms/maps/model/Marker;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (marker == null ? IntPtr.Zero : marker.Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				GC.KeepAlive (marker);
			}

			static Delegate cb_onMarkerDragStart_Lcom_google_android_gms_maps_model_Marker_;
			static Delegate GetOnMarkerDragStart_Lcom_google_android_gms_maps_model_Marker_Handler ()
			{
				if (cb_onMarkerDragStart_Lcom_google_android_gms_maps_model_Marker_ == null)
					cb_onMarkerDragStart_Lcom_google_android_gms_maps_model_Marker_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnMarkerDragStart_Lcom_google_android_gms_maps_model_Marker_);
				return cb_onMarkerDragStart_Lcom_google_android_gms_maps_model_Marker_;
			}

			static void n_OnMarkerDragStart_Lcom_google_android_gms_maps_model_Marker_ (IntPtr jnienv, IntPtr native__this, IntPtr native_marker)
			{
				var __this = global::Java.Lang.Object.GetObject<IOnMarkerDragListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var marker = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Model.Marker> (native_marker, JniHandleOwnership.DoNotTransfer);
				__this.OnMarkerDragStart (marker);
			}

			public unsafe void OnMarkerDragStart (global::Android.Gms.Maps.Model.Marker marker)
			{
				const string __id = "onMarkerDragStart.(Lcom/google/android/gms/maps/model/Marker;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (marker == null ? IntPtr.Zero : marker.Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				GC.KeepAlive (marker);
			}
		}
	}
}

// Stand-in bindings of the Play services GoogleMap and of android.content.Context and
// android.view.View (not the real SDK or Android), over the Java stand-ins in stubs/java.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Content {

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

		[Register (".ctor", "()V", "")]
		public unsafe GoogleMap () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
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
	}
}

// Stand-in bindings of the Play services Maps model types (not the real SDK binding), over the
// Java stand-ins in stubs/java/com/google/android/gms/maps/model.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Gms.Maps.Model {

	[global::Android.Runtime.Register ("com/google/android/gms/maps/model/LatLng", DoNotGenerateAcw=true)]
	public sealed class LatLng : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/gms/maps/model/LatLng", typeof (LatLng));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		internal LatLng (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "(DD)V", "")]
		public unsafe LatLng (double latitude, double longitude) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(DD)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (latitude);
			__args [1] = new JniArgumentValue (longitude);
			var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		[Register ("latitude")]
		public double Latitude => _members.InstanceFields.GetDoubleValue ("latitude.D", this);

		[Register ("longitude")]
		public double Longitude => _members.InstanceFields.GetDoubleValue ("longitude.D", this);
	}

	/// <summary>
	/// This stub's CameraPosition exposes none of the constructor's values. The SDK binding reads
	/// Target, Zoom, Tilt and Bearing back as properties.
	/// </summary>
	[global::Android.Runtime.Register ("com/google/android/gms/maps/model/CameraPosition", DoNotGenerateAcw=true)]
	public sealed class CameraPosition : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/gms/maps/model/CameraPosition", typeof (CameraPosition));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		internal CameraPosition (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "(Lcom/google/android/gms/maps/model/LatLng;FFF)V", "")]
		public unsafe CameraPosition (LatLng target, float zoom, float tilt, float bearing) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Lcom/google/android/gms/maps/model/LatLng;FFF)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (target == null ? IntPtr.Zero : target.Handle);
			__args [1] = new JniArgumentValue (zoom);
			__args [2] = new JniArgumentValue (tilt);
			__args [3] = new JniArgumentValue (bearing);
			var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			GC.KeepAlive (target);
		}
	}

	/// <summary>
	/// This stub's MarkerOptions offers only position and title. The SDK binding has many more
	/// chained setters, such as snippet, icon, draggable and visible.
	/// </summary>
	[global::Android.Runtime.Register ("com/google/android/gms/maps/model/MarkerOptions", DoNotGenerateAcw=true)]
	public sealed class MarkerOptions : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/gms/maps/model/MarkerOptions", typeof (MarkerOptions));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		internal MarkerOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe MarkerOptions () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		[Register ("position", "(Lcom/google/android/gms/maps/model/LatLng;)Lcom/google/android/gms/maps/model/MarkerOptions;", "")]
		public unsafe MarkerOptions SetPosition (LatLng latlng)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (latlng == null ? IntPtr.Zero : latlng.Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("position.(Lcom/google/android/gms/maps/model/LatLng;)Lcom/google/android/gms/maps/model/MarkerOptions;", this, __args);
			GC.KeepAlive (latlng);
			return global::Java.Lang.Object.GetObject<MarkerOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("title", "(Ljava/lang/String;)Lcom/google/android/gms/maps/model/MarkerOptions;", "")]
		public unsafe MarkerOptions SetTitle (string title)
		{
			IntPtr native_title = JNIEnv.NewString (title);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_title);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("title.(Ljava/lang/String;)Lcom/google/android/gms/maps/model/MarkerOptions;", this, __args);
				return global::Java.Lang.Object.GetObject<MarkerOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_title);
			}
		}
	}

	[global::Android.Runtime.Register ("com/google/android/gms/maps/model/Marker", DoNotGenerateAcw=true)]
	public sealed class Marker : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/gms/maps/model/Marker", typeof (Marker));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		internal Marker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// In this stub, Position, Title and Visible are read-only, and Marker has no Remove or
		/// ShowInfoWindow. In the SDK binding each of these properties also has a setter.
		/// </summary>
		public unsafe LatLng Position {
			[Register ("getPosition", "()Lcom/google/android/gms/maps/model/LatLng;", "")]
			get {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getPosition.()Lcom/google/android/gms/maps/model/LatLng;", this, null);
				return global::Java.Lang.Object.GetObject<LatLng> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe string Title {
			[Register ("getTitle", "()Ljava/lang/String;", "")]
			get {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getTitle.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe bool Visible {
			[Register ("isVisible", "()Z", "")]
			get { return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isVisible.()Z", this, null); }
		}
	}
}

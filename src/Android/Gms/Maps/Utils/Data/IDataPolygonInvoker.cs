/*
 * Gives C# access to a Java DataPolygon, and lets Java read the same four values from a managed
 * implementation. GeometryObject comes back as a plain Java object and GeometryType as a string.
 * The two coordinate getters return java.util.List results wrapped as C# lists of LatLng, with the
 * inner boundaries as a list of lists. Each property calls the abstract Java getter by its
 * name-and-descriptor key. Each static n_ method turns the managed result into a new local
 * reference for the Java caller, and each handler delegate is built once and cached.
 */
using System;
using Android.Runtime;

using Java.Interop;

namespace Android.Gms.Maps.Utils.Data {

	[global::Android.Runtime.Register ("com/google/maps/android/data/DataPolygon", DoNotGenerateAcw=true)]
	internal partial class IDataPolygonInvoker : global::Java.Lang.Object, global::Android.Gms.Maps.Utils.Data.IDataPolygon {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/maps/android/data/DataPolygon", typeof (IDataPolygonInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public IDataPolygonInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		static Delegate cb_getGeometryObject;
#pragma warning disable 0169
		static Delegate GetGetGeometryObjectHandler ()
		{
			if (cb_getGeometryObject == null)
				cb_getGeometryObject = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetGeometryObject);
			return cb_getGeometryObject;
		}

		static IntPtr n_GetGeometryObject (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Data.IDataPolygon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle hands Java a new local reference to the managed geometry object, or
			// a zero handle when it is null.
			return JNIEnv.ToLocalJniHandle (__this.GeometryObject);
		}
#pragma warning restore 0169

		public unsafe global::Java.Lang.Object GeometryObject {
			get {
				const string __id = "getGeometryObject.()Ljava/lang/Object;";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// The descriptor declares java.lang.Object, so the result is wrapped only as
					// Java.Lang.Object; any more specific type has to be obtained from it by the
					// caller.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getGeometryType;
#pragma warning disable 0169
		static Delegate GetGetGeometryTypeHandler ()
		{
			if (cb_getGeometryType == null)
				cb_getGeometryType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetGeometryType);
			return cb_getGeometryType;
		}

		static IntPtr n_GetGeometryType (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Data.IDataPolygon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GeometryType);
		}
#pragma warning restore 0169

		public unsafe string GeometryType {
			get {
				const string __id = "getGeometryType.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getInnerBoundaryCoordinates;
#pragma warning disable 0169
		static Delegate GetGetInnerBoundaryCoordinatesHandler ()
		{
			if (cb_getInnerBoundaryCoordinates == null)
				cb_getInnerBoundaryCoordinates = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetInnerBoundaryCoordinates);
			return cb_getInnerBoundaryCoordinates;
		}

		static IntPtr n_GetInnerBoundaryCoordinates (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Data.IDataPolygon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The outer list holds one IList<LatLng> per inner boundary, and ToLocalJniHandle
			// converts that nested structure into a Java list reference for the caller. For a
			// polygon with two inner boundaries, the result has two elements, each holding that
			// boundary's points.
			return global::Android.Runtime.JavaList<global::System.Collections.Generic.IList<global::Android.Gms.Maps.Model.LatLng>>.ToLocalJniHandle (__this.InnerBoundaryCoordinates);
		}
#pragma warning restore 0169

		public unsafe global::System.Collections.Generic.IList<global::System.Collections.Generic.IList<global::Android.Gms.Maps.Model.LatLng>> InnerBoundaryCoordinates {
			get {
				// The descriptor only says java/util/List; the element type IList<LatLng> is
				// chosen on the C# side, and JNI does not check it.
				const string __id = "getInnerBoundaryCoordinates.()Ljava/util/List;";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// TransferLocalRef passes the returned local reference to the list wrapper, so
					// it is released together with the wrapper.
					return global::Android.Runtime.JavaList<global::System.Collections.Generic.IList<global::Android.Gms.Maps.Model.LatLng>>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getOuterBoundaryCoordinates;
#pragma warning disable 0169
		static Delegate GetGetOuterBoundaryCoordinatesHandler ()
		{
			if (cb_getOuterBoundaryCoordinates == null)
				cb_getOuterBoundaryCoordinates = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetOuterBoundaryCoordinates);
			return cb_getOuterBoundaryCoordinates;
		}

		static IntPtr n_GetOuterBoundaryCoordinates (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Data.IDataPolygon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed list of outer boundary points into a Java list reference
			// returned to the caller.
			return global::Android.Runtime.JavaList<global::Android.Gms.Maps.Model.LatLng>.ToLocalJniHandle (__this.OuterBoundaryCoordinates);
		}
#pragma warning restore 0169

		public unsafe global::System.Collections.Generic.IList<global::Android.Gms.Maps.Model.LatLng> OuterBoundaryCoordinates {
			get {
				const string __id = "getOuterBoundaryCoordinates.()Ljava/util/List;";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Android.Runtime.JavaList<global::Android.Gms.Maps.Model.LatLng>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
	}
}

/*
 * Gives C# access to a Java Geometry, and lets Java read the geometry of a managed implementation.
 * It has the same GeometryObject and GeometryType members, with the same wiring, as
 * IDataPolygonInvoker: the geometry arrives as a general Java.Lang.Object and its type as a
 * string. Each property invokes the abstract Java getter by its name-and-descriptor key. Each n_
 * method returns the managed value to Java as a new local reference.
 */
using System;
using Android.Runtime;

using Java.Interop;

namespace Android.Gms.Maps.Utils.Data {

	[global::Android.Runtime.Register ("com/google/maps/android/data/Geometry", DoNotGenerateAcw=true)]
	internal partial class IGeometryInvoker : global::Java.Lang.Object, global::Android.Gms.Maps.Utils.Data.IGeometry {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/maps/android/data/Geometry", typeof (IGeometryInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public IGeometryInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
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
			var __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Data.IGeometry> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A null GeometryObject becomes a zero handle, which Java sees as null.
			return JNIEnv.ToLocalJniHandle (__this.GeometryObject);
		}
#pragma warning restore 0169

		public unsafe global::Java.Lang.Object GeometryObject {
			get {
				const string __id = "getGeometryObject.()Ljava/lang/Object;";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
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
			var __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Data.IGeometry> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString creates a new java.lang.String local reference from the managed string,
			// and that reference is the callback's return value.
			return JNIEnv.NewString (__this.GeometryType);
		}
#pragma warning restore 0169

		public unsafe string GeometryType {
			get {
				const string __id = "getGeometryType.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// GetString builds a managed string from the Java one, and TransferLocalRef
					// lets it delete the returned reference afterwards.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
	}
}

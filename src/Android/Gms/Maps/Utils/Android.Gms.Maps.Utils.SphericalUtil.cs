/*
 * Binds a set of static Java routines from the spherical-earth helper class
 * com/google/maps/android/SphericalUtil for calling from C#. Each method packs its arguments into
 * a stack array in JNI signature order and invokes the static Java method through the shared
 * _members table. Methods taking a path turn it into a local Java list reference and delete it
 * afterwards. Methods taking LatLng values pass their handles directly and keep the wrappers alive
 * until the call returns. Results are either Java doubles or new LatLng wrappers that take over
 * the returned reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Gms.Maps.Utils {

	/// <summary>
	/// <para>Contains static utility methods for operating on locations on the Spherical Earth model, where the world is represented as a 2D sphere.</para>
	/// </summary>
	/// <java-name>
	/// com/google/maps/android/SphericalUtil
	/// </java-name>
	[global::Android.Runtime.Register ("com/google/maps/android/SphericalUtil", DoNotGenerateAcw=true)]
	public class SphericalUtil : global::Java.Lang.Object {
		/// <summary>
		/// Hides the base member and returns the JNI class handle bound in _members.
		/// </summary>
		internal static new IntPtr
		class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		/// <summary>
		/// ThresholdClass and ThresholdType both read from _members, so the base class sees one
		/// consistent Java class and managed type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Created once per type; every static method below looks up its Java method through this
		/// table using its __id key.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =
			new global::Android.Runtime.XAPeerMembers ("com/google/maps/android/SphericalUtil", typeof (SphericalUtil));


		/// <summary>
		/// The only constructor, for wrapping an existing Java handle; transfer decides whether the
		/// base class takes ownership of it.
		/// </summary>
		protected SphericalUtil (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}


		/// <java-name>
		/// computeArea
		/// </java-name>
		[global::Android.Runtime.Register ("computeArea", "(Ljava/util/List;)D", "")]
		public static unsafe double ComputeArea (global::System.Collections.Generic.IList<global::Android.Gms.Maps.Model.LatLng> path)
		{
			const string __id = "computeArea.(Ljava/util/List;)D";
			// Local reference to a Java list holding the path; deleted in finally whether or not
			// the call throws.
			IntPtr native_path = global::Android.Runtime.JavaList<global::Android.Gms.Maps.Model.LatLng>.ToLocalJniHandle (path);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_path);
				double __rm = _members.StaticMethods.InvokeDoubleMethod (__id, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (path);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_path);
			}
		}


		/// <java-name>
		/// computeDistanceBetween
		/// </java-name>
		[global::Android.Runtime.Register ("computeDistanceBetween", "(Lcom/google/android/gms/maps/model/LatLng;Lcom/google/android/gms/maps/model/LatLng;)D", "")]
		public static unsafe double ComputeDistanceBetween (global::Android.Gms.Maps.Model.LatLng from, global::Android.Gms.Maps.Model.LatLng to)
		{
			// Two LatLng arguments, from then to, returning a double; with no list there is
			// nothing to delete afterwards, only wrappers to keep alive.
			const string __id = "computeDistanceBetween.(Lcom/google/android/gms/maps/model/LatLng;Lcom/google/android/gms/maps/model/LatLng;)D";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null from or to is passed on as a Java null reference rather than rejected
				// here.
				__args [0] = new JniArgumentValue ((from == null) ? IntPtr.Zero : ((global::Java.Lang.Object) from).Handle);
				__args [1] = new JniArgumentValue ((to == null) ? IntPtr.Zero : ((global::Java.Lang.Object) to).Handle);
				double __rm = _members.StaticMethods.InvokeDoubleMethod (__id, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (from);
				global::System.GC.KeepAlive (to);
			}
		}


		/// <java-name>
		/// computeHeading
		/// </java-name>
		[global::Android.Runtime.Register ("computeHeading", "(Lcom/google/android/gms/maps/model/LatLng;Lcom/google/android/gms/maps/model/LatLng;)D", "")]
		public static unsafe double ComputeHeading (global::Android.Gms.Maps.Model.LatLng from, global::Android.Gms.Maps.Model.LatLng to)
		{
			// Same signature shape as ComputeDistanceBetween; only the method name in the key
			// differs, so exchanging the two keys would swap what the methods return.
			const string __id = "computeHeading.(Lcom/google/android/gms/maps/model/LatLng;Lcom/google/android/gms/maps/model/LatLng;)D";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((from == null) ? IntPtr.Zero : ((global::Java.Lang.Object) from).Handle);
				__args [1] = new JniArgumentValue ((to == null) ? IntPtr.Zero : ((global::Java.Lang.Object) to).Handle);
				double __rm = _members.StaticMethods.InvokeDoubleMethod (__id, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (from);
				global::System.GC.KeepAlive (to);
			}
		}


		/// <java-name>
		/// computeLength
		/// </java-name>
		[global::Android.Runtime.Register ("computeLength", "(Ljava/util/List;)D", "")]
		public static unsafe double ComputeLength (global::System.Collections.Generic.IList<global::Android.Gms.Maps.Model.LatLng> path)
		{
			// Same List-to-double shape as ComputeArea; only the Java method named by the key
			// differs.
			const string __id = "computeLength.(Ljava/util/List;)D";
			IntPtr native_path = global::Android.Runtime.JavaList<global::Android.Gms.Maps.Model.LatLng>.ToLocalJniHandle (path);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_path);
				double __rm = _members.StaticMethods.InvokeDoubleMethod (__id, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (path);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_path);
			}
		}


		/// <java-name>
		/// computeOffset
		/// </java-name>
		[global::Android.Runtime.Register ("computeOffset", "(Lcom/google/android/gms/maps/model/LatLng;DD)Lcom/google/android/gms/maps/model/LatLng;", "")]
		public static unsafe global::Android.Gms.Maps.Model.LatLng ComputeOffset (global::Android.Gms.Maps.Model.LatLng from, double distance, double heading)
		{
			// Signature (LatLng, double, double) returning a LatLng. Distance goes in slot 1 and
			// heading in slot 2, and both are plain doubles, so a swap would not be caught.
			const string __id = "computeOffset.(Lcom/google/android/gms/maps/model/LatLng;DD)Lcom/google/android/gms/maps/model/LatLng;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((from == null) ? IntPtr.Zero : ((global::Java.Lang.Object) from).Handle);
				__args [1] = new JniArgumentValue (distance);
				__args [2] = new JniArgumentValue (heading);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// GetObject builds a managed LatLng from the returned handle and, with
				// TransferLocalRef, takes ownership of that local reference, so nothing here
				// releases it.
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Model.LatLng> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (from);
			}
		}


		/// <java-name>
		/// computeOffsetOrigin
		/// </java-name>
		[global::Android.Runtime.Register ("computeOffsetOrigin", "(Lcom/google/android/gms/maps/model/LatLng;DD)Lcom/google/android/gms/maps/model/LatLng;", "")]
		public static unsafe global::Android.Gms.Maps.Model.LatLng ComputeOffsetOrigin (global::Android.Gms.Maps.Model.LatLng to, double distance, double heading)
		{
			// Same marshalling as ComputeOffset, but the key selects the Java method
			// computeOffsetOrigin and the point argument is named to.
			const string __id = "computeOffsetOrigin.(Lcom/google/android/gms/maps/model/LatLng;DD)Lcom/google/android/gms/maps/model/LatLng;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((to == null) ? IntPtr.Zero : ((global::Java.Lang.Object) to).Handle);
				__args [1] = new JniArgumentValue (distance);
				__args [2] = new JniArgumentValue (heading);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Model.LatLng> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (to);
			}
		}


		/// <java-name>
		/// computeSignedArea
		/// </java-name>
		[global::Android.Runtime.Register ("computeSignedArea", "(Ljava/util/List;)D", "")]
		public static unsafe double ComputeSignedArea (global::System.Collections.Generic.IList<global::Android.Gms.Maps.Model.LatLng> path)
		{
			// Same List-to-double shape as ComputeArea and ComputeLength; the three differ only in
			// the Java method named by __id.
			const string __id = "computeSignedArea.(Ljava/util/List;)D";
			IntPtr native_path = global::Android.Runtime.JavaList<global::Android.Gms.Maps.Model.LatLng>.ToLocalJniHandle (path);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_path);
				double __rm = _members.StaticMethods.InvokeDoubleMethod (__id, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (path);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_path);
			}
		}


		/// <java-name>
		/// interpolate
		/// </java-name>
		[global::Android.Runtime.Register ("interpolate", "(Lcom/google/android/gms/maps/model/LatLng;Lcom/google/android/gms/maps/model/LatLng;D)Lcom/google/android/gms/maps/model/LatLng;", "")]
		public static unsafe global::Android.Gms.Maps.Model.LatLng Interpolate (global::Android.Gms.Maps.Model.LatLng from, global::Android.Gms.Maps.Model.LatLng to, double fraction)
		{
			// Two LatLng values and a fraction double, in that order, returning a LatLng.
			const string __id = "interpolate.(Lcom/google/android/gms/maps/model/LatLng;Lcom/google/android/gms/maps/model/LatLng;D)Lcom/google/android/gms/maps/model/LatLng;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((from == null) ? IntPtr.Zero : ((global::Java.Lang.Object) from).Handle);
				__args [1] = new JniArgumentValue ((to == null) ? IntPtr.Zero : ((global::Java.Lang.Object) to).Handle);
				__args [2] = new JniArgumentValue (fraction);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The returned LatLng takes over the new local reference from the call; the input
				// wrappers are only kept alive, not released.
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Model.LatLng> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (from);
				global::System.GC.KeepAlive (to);
			}
		}

	}
}

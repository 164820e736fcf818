/*
 * Exposes a set of static Java polygon and polyline routines to C# by marshalling each call across
 * JNI to the Java class com/google/maps/android/PolyUtil. Each method follows the same path. It
 * turns any managed list into a local Java list reference and packs the arguments into a stack
 * array in the order the JNI signature lists them. It then invokes the static Java method through
 * the shared _members table, releases the local reference, and keeps the managed arguments alive
 * until the call has returned. No instance state is kept; the only shared state is _members.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Gms.Maps.Utils {

	/// <summary>
	/// <para>Contains static utility methods for performing operations on polygons.</para>
	/// </summary>
	/// <java-name>
	/// com/google/maps/android/PolyUtil
	/// </java-name>
	[global::Android.Runtime.Register ("com/google/maps/android/PolyUtil", DoNotGenerateAcw=true)]
	public class PolyUtil : global::Java.Lang.Object {
		/// <summary>
		/// Hides the base member of the same name and yields the JNI handle of the Java class that
		/// _members was bound to, so code in this assembly can reach the class reference without an
		/// instance.
		/// </summary>
		internal static new IntPtr
		class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the shared static member table, so the JNI plumbing in the base Java.Lang.Object
		/// resolves members against the PolyUtil Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		/// <summary>
		/// Together with ThresholdType, this gives the base class the Java class handle and managed
		/// type this binding stands for; both come from _members, so they always agree with each
		/// other.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Built once per type at class initialization, it binds the Java class name to this
		/// managed type. Every static method below looks up its Java method through this table,
		/// keyed by its __id string.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =
			new global::Android.Runtime.XAPeerMembers ("com/google/maps/android/PolyUtil", typeof (PolyUtil));


		/// <summary>
		/// Wraps an existing Java instance handle; transfer tells the base class whether to take
		/// over the reference passed in. It is the only constructor and it is protected, so managed
		/// callers don't create instances, and every other member is static.
		/// </summary>
		protected PolyUtil (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}


		/// <java-name>
		/// containsLocation
		/// </java-name>
		[global::Android.Runtime.Register ("containsLocation", "(Lcom/google/android/gms/maps/model/LatLng;Ljava/util/List;Z)Z", "")]
		public static unsafe bool ContainsLocation (global::Android.Gms.Maps.Model.LatLng point, global::System.Collections.Generic.IList<global::Android.Gms.Maps.Model.LatLng> polygon, bool geodesic)
		{
			// The key is the Java method name, a dot, then its JNI signature: here a LatLng, a
			// java.util.List and a boolean in, and a boolean out. It must match the Java method
			// exactly, since it selects between overloads sharing the name containsLocation.
			const string __id = "containsLocation.(Lcom/google/android/gms/maps/model/LatLng;Ljava/util/List;Z)Z";
			// Builds a local JNI reference to a Java list holding the polygon's points. As a local
			// reference it has to be deleted in the finally block, or it stays in the thread's
			// local reference table until the native frame ends.
			IntPtr native_polygon = global::Android.Runtime.JavaList<global::Android.Gms.Maps.Model.LatLng>.ToLocalJniHandle (polygon);
			try {
				// Three slots, one per parameter in the signature, in signature order; the array
				// lives on the stack only for the duration of this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null point is not rejected here; it reaches Java as a null reference
				// (IntPtr.Zero).
				__args [0] = new JniArgumentValue ((point == null) ? IntPtr.Zero : ((global::Java.Lang.Object) point).Handle);
				__args [1] = new JniArgumentValue (native_polygon);
				__args [2] = new JniArgumentValue (geodesic);
				// Calls the static Java method through the cached member table and converts its
				// JNI boolean to a C# bool.
				bool __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				// Keeps the managed wrappers reachable until after the Java call, so the Handle
				// values read above stay valid while Java uses them.
				global::System.GC.KeepAlive (point);
				global::System.GC.KeepAlive (polygon);
				// Runs even when the Java call throws, so the local list reference created above
				// is always released.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_polygon);
			}
		}


		/// <java-name>
		/// containsLocation
		/// </java-name>
		[global::Android.Runtime.Register ("containsLocation", "(DDLjava/util/List;Z)Z", "")]
		public static unsafe bool ContainsLocation (double latitude, double longitude, global::System.Collections.Generic.IList<global::Android.Gms.Maps.Model.LatLng> polygon, bool geodesic)
		{
			// Signature example: (DDLjava/util/List;Z)Z reads as two doubles (latitude, then
			// longitude), a List and a boolean, returning a boolean. Swapping latitude and
			// longitude in the slots below would still compile but pass them the wrong way round.
			const string __id = "containsLocation.(DDLjava/util/List;Z)Z";
			IntPtr native_polygon = global::Android.Runtime.JavaList<global::Android.Gms.Maps.Model.LatLng>.ToLocalJniHandle (polygon);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (latitude);
				__args [1] = new JniArgumentValue (longitude);
				__args [2] = new JniArgumentValue (native_polygon);
				__args [3] = new JniArgumentValue (geodesic);
				bool __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				// Latitude and longitude are value types copied into the argument slots, so only
				// the list's wrapper needs keeping alive here.
				global::System.GC.KeepAlive (polygon);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_polygon);
			}
		}


		/// <java-name>
		/// decode
		/// </java-name>
		[global::Android.Runtime.Register ("decode", "(Ljava/lang/String;)Ljava/util/List;", "")]
		public static unsafe global::System.Collections.Generic.IList<global::Android.Gms.Maps.Model.LatLng> Decode (string encodedPath)
		{
			const string __id = "decode.(Ljava/lang/String;)Ljava/util/List;";
			// The argument here is a string rather than a list, so NewString creates a local
			// reference to a Java string with the same text; it is deleted in the finally block.
			IntPtr native_encodedPath = global::Android.Runtime.JNIEnv.NewString (encodedPath);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_encodedPath);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// TransferLocalRef hands the returned local reference to the new JavaList wrapper,
				// which takes ownership of it, so this method doesn't delete it; the caller gets
				// an IList wrapping the Java list.
				return global::Android.Runtime.JavaList<global::Android.Gms.Maps.Model.LatLng>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only the argument string needs releasing; no managed wrapper handle was passed,
				// so there is nothing to keep alive.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_encodedPath);
			}
		}


		/// <java-name>
		/// distanceToLine
		/// </java-name>
		[global::Android.Runtime.Register ("distanceToLine", "(Lcom/google/android/gms/maps/model/LatLng;Lcom/google/android/gms/maps/model/LatLng;Lcom/google/android/gms/maps/model/LatLng;)D", "")]
		public static unsafe double DistanceToLine (global::Android.Gms.Maps.Model.LatLng p, global::Android.Gms.Maps.Model.LatLng start, global::Android.Gms.Maps.Model.LatLng end)
		{
			// Three LatLng arguments in the order p, start, end, returning a double; no list is
			// involved, so there is no local reference to create or delete.
			const string __id = "distanceToLine.(Lcom/google/android/gms/maps/model/LatLng;Lcom/google/android/gms/maps/model/LatLng;Lcom/google/android/gms/maps/model/LatLng;)D";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// Each point is null-checked on its own, so any of the three may reach Java as a
				// null reference.
				__args [0] = new JniArgumentValue ((p == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p).Handle);
				__args [1] = new JniArgumentValue ((start == null) ? IntPtr.Zero : ((global::Java.Lang.Object) start).Handle);
				__args [2] = new JniArgumentValue ((end == null) ? IntPtr.Zero : ((global::Java.Lang.Object) end).Handle);
				double __rm = _members.StaticMethods.InvokeDoubleMethod (__id, __args);
				return __rm;
			} finally {
				// All three wrappers are kept alive, since each supplied a raw Handle to the
				// argument array.
				global::System.GC.KeepAlive (p);
				global::System.GC.KeepAlive (start);
				global::System.GC.KeepAlive (end);
			}
		}


		/// <java-name>
		/// encode
		/// </java-name>
		[global::Android.Runtime.Register ("encode", "(Ljava/util/List;)Ljava/lang/String;", "")]
		public static unsafe string Encode (global::System.Collections.Generic.IList<global::Android.Gms.Maps.Model.LatLng> path)
		{
			// Takes a List and returns a java.lang.String, so the result is turned into a .NET
			// string below.
			const string __id = "encode.(Ljava/util/List;)Ljava/lang/String;";
			IntPtr native_path = global::Android.Runtime.JavaList<global::Android.Gms.Maps.Model.LatLng>.ToLocalJniHandle (path);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_path);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// GetString reads the returned Java string into a .NET string, and with
				// TransferLocalRef it takes over and releases the returned local reference.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (path);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_path);
			}
		}


		/// <java-name>
		/// isClosedPolygon
		/// </java-name>
		[global::Android.Runtime.Register ("isClosedPolygon", "(Ljava/util/List;)Z", "")]
		public static unsafe bool IsClosedPolygon (global::System.Collections.Generic.IList<global::Android.Gms.Maps.Model.LatLng> poly)
		{
			// Single list argument and a boolean result; the list reference is handled as in the
			// methods above.
			const string __id = "isClosedPolygon.(Ljava/util/List;)Z";
			IntPtr native_poly = global::Android.Runtime.JavaList<global::Android.Gms.Maps.Model.LatLng>.ToLocalJniHandle (poly);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_poly);
				bool __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (poly);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_poly);
			}
		}


		/// <java-name>
		/// isLocationOnEdge
		/// </java-name>
		[global::Android.Runtime.Register ("isLocationOnEdge", "(Lcom/google/android/gms/maps/model/LatLng;Ljava/util/List;Z)Z", "")]
		public static unsafe bool IsLocationOnEdge (global::Android.Gms.Maps.Model.LatLng point, global::System.Collections.Generic.IList<global::Android.Gms.Maps.Model.LatLng> polygon, bool geodesic)
		{
			// This overload and the next differ only by the trailing D in the signature; the
			// four-argument version adds a tolerance double as the last slot.
			const string __id = "isLocationOnEdge.(Lcom/google/android/gms/maps/model/LatLng;Ljava/util/List;Z)Z";
			IntPtr native_polygon = global::Android.Runtime.JavaList<global::Android.Gms.Maps.Model.LatLng>.ToLocalJniHandle (polygon);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((point == null) ? IntPtr.Zero : ((global::Java.Lang.Object) point).Handle);
				__args [1] = new JniArgumentValue (native_polygon);
				__args [2] = new JniArgumentValue (geodesic);
				bool __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (point);
				global::System.GC.KeepAlive (polygon);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_polygon);
			}
		}


		/// <java-name>
		/// isLocationOnEdge
		/// </java-name>
		[global::Android.Runtime.Register ("isLocationOnEdge", "(Lcom/google/android/gms/maps/model/LatLng;Ljava/util/List;ZD)Z", "")]
		public static unsafe bool IsLocationOnEdge (global::Android.Gms.Maps.Model.LatLng point, global::System.Collections.Generic.IList<global::Android.Gms.Maps.Model.LatLng> polygon, bool geodesic, double tolerance)
		{
			const string __id = "isLocationOnEdge.(Lcom/google/android/gms/maps/model/LatLng;Ljava/util/List;ZD)Z";
			IntPtr native_polygon = global::Android.Runtime.JavaList<global::Android.Gms.Maps.Model.LatLng>.ToLocalJniHandle (polygon);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((point == null) ? IntPtr.Zero : ((global::Java.Lang.Object) point).Handle);
				__args [1] = new JniArgumentValue (native_polygon);
				__args [2] = new JniArgumentValue (geodesic);
				// Slot 3 carries tolerance as a Java double, matching the D at the end of the
				// signature.
				__args [3] = new JniArgumentValue (tolerance);
				bool __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (point);
				global::System.GC.KeepAlive (polygon);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_polygon);
			}
		}


		/// <java-name>
		/// isLocationOnPath
		/// </java-name>
		[global::Android.Runtime.Register ("isLocationOnPath", "(Lcom/google/android/gms/maps/model/LatLng;Ljava/util/List;Z)Z", "")]
		public static unsafe bool IsLocationOnPath (global::Android.Gms.Maps.Model.LatLng point, global::System.Collections.Generic.IList<global::Android.Gms.Maps.Model.LatLng> polyline, bool geodesic)
		{
			// Same marshalling as IsLocationOnEdge, but the key selects the Java method
			// isLocationOnPath and the list parameter is named polyline.
			const string __id = "isLocationOnPath.(Lcom/google/android/gms/maps/model/LatLng;Ljava/util/List;Z)Z";
			IntPtr native_polyline = global::Android.Runtime.JavaList<global::Android.Gms.Maps.Model.LatLng>.ToLocalJniHandle (polyline);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((point == null) ? IntPtr.Zero : ((global::Java.Lang.Object) point).Handle);
				__args [1] = new JniArgumentValue (native_polyline);
				__args [2] = new JniArgumentValue (geodesic);
				bool __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (point);
				global::System.GC.KeepAlive (polyline);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_polyline);
			}
		}


		/// <java-name>
		/// isLocationOnPath
		/// </java-name>
		[global::Android.Runtime.Register ("isLocationOnPath", "(Lcom/google/android/gms/maps/model/LatLng;Ljava/util/List;ZD)Z", "")]
		public static unsafe bool IsLocationOnPath (global::Android.Gms.Maps.Model.LatLng point, global::System.Collections.Generic.IList<global::Android.Gms.Maps.Model.LatLng> polyline, bool geodesic, double tolerance)
		{
			const string __id = "isLocationOnPath.(Lcom/google/android/gms/maps/model/LatLng;Ljava/util/List;ZD)Z";
			IntPtr native_polyline = global::Android.Runtime.JavaList<global::Android.Gms.Maps.Model.LatLng>.ToLocalJniHandle (polyline);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((point == null) ? IntPtr.Zero : ((global::Java.Lang.Object) point).Handle);
				__args [1] = new JniArgumentValue (native_polyline);
				__args [2] = new JniArgumentValue (geodesic);
				// The tolerance goes last, matching ZD in this overload's signature; leaving it
				// out selects the three-argument overload above instead.
				__args [3] = new JniArgumentValue (tolerance);
				bool __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (point);
				global::System.GC.KeepAlive (polyline);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_polyline);
			}
		}


		/// <java-name>
		/// locationIndexOnEdgeOrPath
		/// </java-name>
		[global::Android.Runtime.Register ("locationIndexOnEdgeOrPath", "(Lcom/google/android/gms/maps/model/LatLng;Ljava/util/List;ZZD)I", "")]
		public static unsafe int LocationIndexOnEdgeOrPath (global::Android.Gms.Maps.Model.LatLng point, global::System.Collections.Generic.IList<global::Android.Gms.Maps.Model.LatLng> poly, bool closed, bool geodesic, double toleranceEarth)
		{
			// Signature ZZD: after the point and list come two booleans and a double, so closed
			// must stay in slot 2 and geodesic in slot 3. Exchanging them compiles but hands each
			// flag to the other's parameter.
			const string __id = "locationIndexOnEdgeOrPath.(Lcom/google/android/gms/maps/model/LatLng;Ljava/util/List;ZZD)I";
			IntPtr native_poly = global::Android.Runtime.JavaList<global::Android.Gms.Maps.Model.LatLng>.ToLocalJniHandle (poly);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue ((point == null) ? IntPtr.Zero : ((global::Java.Lang.Object) point).Handle);
				__args [1] = new JniArgumentValue (native_poly);
				__args [2] = new JniArgumentValue (closed);
				__args [3] = new JniArgumentValue (geodesic);
				__args [4] = new JniArgumentValue (toleranceEarth);
				// InvokeInt32Method returns the Java int as is; this method adds no range check or
				// mapping on the value.
				int __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (point);
				global::System.GC.KeepAlive (poly);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_poly);
			}
		}


		/// <java-name>
		/// locationIndexOnPath
		/// </java-name>
		[global::Android.Runtime.Register ("locationIndexOnPath", "(Lcom/google/android/gms/maps/model/LatLng;Ljava/util/List;Z)I", "")]
		public static unsafe int LocationIndexOnPath (global::Android.Gms.Maps.Model.LatLng point, global::System.Collections.Generic.IList<global::Android.Gms.Maps.Model.LatLng> polyline, bool geodesic)
		{
			// Three-argument form with signature Z; the overload below adds a tolerance double and
			// is picked by the ZD signature.
			const string __id = "locationIndexOnPath.(Lcom/google/android/gms/maps/model/LatLng;Ljava/util/List;Z)I";
			IntPtr native_polyline = global::Android.Runtime.JavaList<global::Android.Gms.Maps.Model.LatLng>.ToLocalJniHandle (polyline);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((point == null) ? IntPtr.Zero : ((global::Java.Lang.Object) point).Handle);
				__args [1] = new JniArgumentValue (native_polyline);
				__args [2] = new JniArgumentValue (geodesic);
				int __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (point);
				global::System.GC.KeepAlive (polyline);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_polyline);
			}
		}


		/// <java-name>
		/// locationIndexOnPath
		/// </java-name>
		[global::Android.Runtime.Register ("locationIndexOnPath", "(Lcom/google/android/gms/maps/model/LatLng;Ljava/util/List;ZD)I", "")]
		public static unsafe int LocationIndexOnPath (global::Android.Gms.Maps.Model.LatLng point, global::System.Collections.Generic.IList<global::Android.Gms.Maps.Model.LatLng> poly, bool geodesic, double tolerance)
		{
			// Same Java name as the previous method, but the signature ends in ZD, so the extra
			// double selects the tolerance overload.
			const string __id = "locationIndexOnPath.(Lcom/google/android/gms/maps/model/LatLng;Ljava/util/List;ZD)I";
			IntPtr native_poly = global::Android.Runtime.JavaList<global::Android.Gms.Maps.Model.LatLng>.ToLocalJniHandle (poly);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((point == null) ? IntPtr.Zero : ((global::Java.Lang.Object) point).Handle);
				__args [1] = new JniArgumentValue (native_poly);
				__args [2] = new JniArgumentValue (geodesic);
				__args [3] = new JniArgumentValue (tolerance);
				int __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (point);
				global::System.GC.KeepAlive (poly);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_poly);
			}
		}


		/// <java-name>
		/// simplify
		/// </java-name>
		[global::Android.Runtime.Register ("simplify", "(Ljava/util/List;D)Ljava/util/List;", "")]
		public static unsafe global::System.Collections.Generic.IList<global::Android.Gms.Maps.Model.LatLng> Simplify (global::System.Collections.Generic.IList<global::Android.Gms.Maps.Model.LatLng> poly, double tolerance)
		{
			// Takes a List and a double and returns a Java List, converted back to an IList below.
			const string __id = "simplify.(Ljava/util/List;D)Ljava/util/List;";
			IntPtr native_poly = global::Android.Runtime.JavaList<global::Android.Gms.Maps.Model.LatLng>.ToLocalJniHandle (poly);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_poly);
				__args [1] = new JniArgumentValue (tolerance);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// As in Decode, the returned list's local reference goes to a JavaList wrapper.
				// The input list's reference is separate and is deleted in the finally block.
				return global::Android.Runtime.JavaList<global::Android.Gms.Maps.Model.LatLng>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (poly);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_poly);
			}
		}

	}
}

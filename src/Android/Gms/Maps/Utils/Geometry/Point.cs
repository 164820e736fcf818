/*
 * Wraps a Java geometry Point and exposes its x and y coordinates to C#. The wrapper is created
 * only from an existing Java reference, through the protected constructor. Each read of X or Y
 * fetches the current double field of the Java object through JNI, so nothing is cached on the C#
 * side.
 */
using System;
using Android.Runtime;

using Java.Interop;

namespace Android.Gms.Maps.Utils.Geometry {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.maps.android.geometry']/class[@name='Point']"
	[global::Android.Runtime.Register ("com/google/maps/android/geometry/Point", DoNotGenerateAcw=true)]
	public partial class Point : global::Java.Lang.Object {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/maps/android/geometry/Point", typeof (Point));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected Point (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.maps.android.geometry']/class[@name='Point']/field[@name='x']"
		[Register ("x")]
		public double X {
			get {
				// The key is the Java field name, a dot, then its JNI type; D stands for double.
				const string __id = "x.D";
				return _members.InstanceFields.GetDoubleValue (__id, this);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.maps.android.geometry']/class[@name='Point']/field[@name='y']"
		[Register ("y")]
		public double Y {
			get {
				const string __id = "y.D";
				return _members.InstanceFields.GetDoubleValue (__id, this);
			}
		}
	}
}

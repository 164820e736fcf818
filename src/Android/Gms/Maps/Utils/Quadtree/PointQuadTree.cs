/*
 * Binds the Java PointQuadTree type as a non-generic C# wrapper; its type parameter T must
 * implement the nested Item interface. IItem declares the one member such an item supplies: a
 * Point read through getPoint. The rest is the shared peer plumbing. _members names the Java
 * class, class_ref and ThresholdClass expose its JNI class handle, and the protected constructor
 * wraps an existing Java reference.
 */
using System;
using Android.Runtime;

using Java.Interop;

namespace Android.Gms.Maps.Utils.Quadtree {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.maps.android.quadtree']/class[@name='PointQuadTree']"
	[global::Android.Runtime.Register ("com/google/maps/android/quadtree/PointQuadTree", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T extends com.google.maps.android.quadtree.PointQuadTree.Item"})]
	public partial class PointQuadTree : global::Java.Lang.Object {

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.maps.android.quadtree']/interface[@name='PointQuadTree.Item']"
		[Register ("com/google/maps/android/quadtree/PointQuadTree$Item", "", "")]
		public partial interface IItem : IJavaObject, IJavaPeerable {

			/// <summary>
			/// Maps to the Java getter getPoint, whose descriptor returns a
			/// com.google.maps.android.geometry.Point.
			/// </summary>
			global::Android.Gms.Maps.Utils.Geometry.Point Point {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.quadtree']/interface[@name='PointQuadTree.Item']/method[@name='getPoint' and count(parameter)=0]"
				[Register ("getPoint", "()Lcom/google/maps/android/geometry/Point;", "")]
				get;
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/maps/android/quadtree/PointQuadTree", typeof (PointQuadTree));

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

		protected PointQuadTree (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}

/*
 * Wraps the Java clustering class AbstractAlgorithm for managed code. Its item and cluster members
 * are abstract here, for a managed subclass to supply, while Lock and Unlock are concrete and call
 * the Java methods over JNI. Every Java lookup goes through the static _members table, which names
 * the Java class and caches method IDs. Lock and Unlock each also have a static n_ callback and a
 * lazily built delegate, which carry calls from Java back into a managed override.
 */
using System;
using System.Collections;
using Android.Runtime;

using Java.Interop;

namespace Android.Gms.Maps.Utils.Clustering.Algorithm {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.maps.android.clustering.algo']/class[@name='AbstractAlgorithm']"
	[global::Android.Runtime.Register ("com/google/maps/android/clustering/algo/AbstractAlgorithm", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T extends com.google.maps.android.clustering.ClusterItem"})]
	public abstract partial class AbstractAlgorithm : global::Java.Lang.Object, global::Android.Gms.Maps.Utils.Clustering.Algorithm.IAlgorithm {

		// Built once for the type from the Java class path and this managed type. It must name the
		// same Java class as the Register attribute above, since every call below resolves its
		// method through it.
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/maps/android/clustering/algo/AbstractAlgorithm", typeof (AbstractAlgorithm));

		// JNI handle of the Java class itself, the same one ThresholdClass returns.
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		// ThresholdClass and ThresholdType report this binding's own Java class and managed type,
		// read from _members. The Java.Lang.Object base reads them to tell this binding apart from
		// a managed subclass of it.
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Wraps an existing Java object; transfer says whether the wrapper takes over the JNI
		// reference passed in.
		protected AbstractAlgorithm (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// These abstract members carry an empty connector in Register, unlike Lock and Unlock, so
		// this class has no n_ callback for them.
		public abstract global::System.Collections.ICollection Items {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.clustering.algo']/class[@name='AbstractAlgorithm']/method[@name='getItems' and count(parameter)=0]"
			[Register ("getItems", "()Ljava/util/Collection;", "")]
			get;
		}

		public abstract int MaxDistanceBetweenClusteredItems {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.clustering.algo']/class[@name='AbstractAlgorithm']/method[@name='getMaxDistanceBetweenClusteredItems' and count(parameter)=0]"
			[Register ("getMaxDistanceBetweenClusteredItems", "()I", "")]
			get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.clustering.algo']/class[@name='AbstractAlgorithm']/method[@name='setMaxDistanceBetweenClusteredItems' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setMaxDistanceBetweenClusteredItems", "(I)V", "")]
			set;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.clustering.algo']/class[@name='AbstractAlgorithm']/method[@name='addItem' and count(parameter)=1 and parameter[1][@type='T']]"
		[Register ("addItem", "(Lcom/google/maps/android/clustering/ClusterItem;)V", "")]
		public abstract void AddItem (global::Java.Lang.Object p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.clustering.algo']/class[@name='AbstractAlgorithm']/method[@name='addItems' and count(parameter)=1 and parameter[1][@type='java.util.Collection&lt;T&gt;']]"
		[Register ("addItems", "(Ljava/util/Collection;)V", "")]
		public abstract void AddItems (global::System.Collections.ICollection p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.clustering.algo']/class[@name='AbstractAlgorithm']/method[@name='clearItems' and count(parameter)=0]"
		[Register ("clearItems", "()V", "")]
		public abstract void ClearItems ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.clustering.algo']/class[@name='AbstractAlgorithm']/method[@name='getClusters' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("getClusters", "(F)Ljava/util/Set;", "")]
		public abstract global::System.Collections.ICollection GetClusters (float p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.clustering.algo']/class[@name='AbstractAlgorithm']/method[@name='removeItem' and count(parameter)=1 and parameter[1][@type='T']]"
		[Register ("removeItem", "(Lcom/google/maps/android/clustering/ClusterItem;)V", "")]
		public abstract void RemoveItem (global::Java.Lang.Object p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.clustering.algo']/class[@name='AbstractAlgorithm']/method[@name='removeItems' and count(parameter)=1 and parameter[1][@type='java.util.Collection&lt;T&gt;']]"
		[Register ("removeItems", "(Ljava/util/Collection;)V", "")]
		public abstract void RemoveItems (global::System.Collections.ICollection p0);

		// Null until GetLockHandler first runs, then reused.
		static Delegate cb_lock;
#pragma warning disable 0169
		// Named as the connector in the Register attribute on Lock; it wraps n_Lock in a
		// JNI-callable delegate on first use. Two threads racing here would each build an
		// equivalent delegate around the same method.
		static Delegate GetLockHandler ()
		{
			if (cb_lock == null)
				cb_lock = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Lock);
			return cb_lock;
		}

		// Java's way into a managed override of Lock. It fetches the managed peer for the Java
		// this without taking over that borrowed handle, then calls Lock virtually so the override
		// runs.
		static void n_Lock (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Clustering.Algorithm.AbstractAlgorithm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Lock ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.clustering.algo']/class[@name='AbstractAlgorithm']/method[@name='lock' and count(parameter)=0]"
		[Register ("lock", "()V", "GetLockHandler")]
		public virtual unsafe void Lock ()
		{
			// Method name plus JNI signature, the key _members uses to find and cache the Java
			// method ID.
			const string __id = "lock.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate cb_unlock;
#pragma warning disable 0169
		static Delegate GetUnlockHandler ()
		{
			if (cb_unlock == null)
				cb_unlock = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Unlock);
			return cb_unlock;
		}

		// Mirrors n_Lock for unlock, with cb_unlock and GetUnlockHandler caching its delegate the
		// same way.
		static void n_Unlock (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Clustering.Algorithm.AbstractAlgorithm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Unlock ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.clustering.algo']/class[@name='AbstractAlgorithm']/method[@name='unlock' and count(parameter)=0]"
		[Register ("unlock", "()V", "GetUnlockHandler")]
		public virtual unsafe void Unlock ()
		{
			const string __id = "unlock.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}
	}
}

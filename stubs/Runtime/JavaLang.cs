// Stand-in for Java.Lang of Mono.Android (not the real one): the base of every peer, and the
// exception that a Java exception becomes in C#.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang {

	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public class Object : IJavaObject, IJavaPeerable, IDisposable {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Object", typeof (Object));
		IntPtr handle;

		public unsafe Object ()
		{
			var o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle != IntPtr.Zero)
				SetHandle (handle, transfer);
		}

		public IntPtr Handle => handle;
		public JniObjectReference PeerReference => new JniObjectReference (handle);
		public virtual JniPeerMembers JniPeerMembers => _members;
		protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected virtual Type ThresholdType => typeof (Object);

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			handle = transfer == JniHandleOwnership.TransferGlobalRef ? value : Jni.NewGlobalRef (value);
			if (transfer == JniHandleOwnership.TransferLocalRef)
				Jni.DeleteLocalRef (value);
			Peers.Add (this);
		}

		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
			=> (T) Peers.GetObject (handle, transfer, typeof (T));

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
			=> (T) Peers.GetObject (handle, transfer, typeof (T));

		public override unsafe bool Equals (object obj)
		{
			if (ReferenceEquals (this, obj))
				return true;
			if (!(obj is Object other) || handle == IntPtr.Zero)
				return false;
			var args = stackalloc JniArgumentValue [1];
			args [0] = new JniArgumentValue (other.Handle);
			return Jni.CallBool (handle, "equals", "(Ljava/lang/Object;)Z", args);
		}

		public override unsafe int GetHashCode () => handle == IntPtr.Zero ? 0 : Jni.CallInt (handle, "hashCode", "()I", null);

		public override unsafe string ToString () => handle == IntPtr.Zero ? base.ToString () : Jni.GetString (Jni.CallObject (handle, "toString", "()Ljava/lang/String;", null), true);

		/// <summary>
		/// This stub has no finalizer, so a peer that is never disposed keeps its global reference;
		/// Mono.Android's Java.Lang.Object releases it when finalized.
		/// </summary>
		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
		}

		protected virtual void Dispose (bool disposing)
		{
			if (handle == IntPtr.Zero)
				return;
			Peers.Remove (this);
			Jni.DeleteGlobalRef (handle);
			handle = IntPtr.Zero;
		}
	}

	[Register ("java/lang/Throwable", DoNotGenerateAcw = true)]
	public class Throwable : Exception, IJavaObject {
		/// <summary>
		/// Mono.Android's Throwable is built from a handle and an ownership flag; this one takes a
		/// message and a local reference, which it swaps for a global one.
		/// </summary>
		public Throwable (string message, IntPtr localThrowable) : base (message)
		{
			Handle = Jni.NewGlobalRef (localThrowable);
			Jni.DeleteLocalRef (localThrowable);
		}

		public IntPtr Handle { get; private set; }

		public void Dispose ()
		{
			Jni.DeleteGlobalRef (Handle);
			Handle = IntPtr.Zero;
		}
	}
}

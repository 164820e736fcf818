// Stand-in for the Java.Interop runtime (not the real Java.Interop): member caches and calls
// through the in-process JVM of Android.Runtime.Jni.
using System;
using System.Collections.Concurrent;
using System.Runtime.InteropServices;
using Android.Runtime;

namespace Java.Interop {

	/// <summary>
	/// Holds only the handle; Java.Interop's JniObjectReference also records whether the reference
	/// is local, global or weak global, so nothing here tells which kind a handle is or how it must
	/// be freed.
	/// </summary>
	[StructLayout (LayoutKind.Explicit, Size = 8)]
	public struct JniArgumentValue {
		[FieldOffset (0)] byte z;
		[FieldOffset (0)] int i;
		[FieldOffset (0)] long j;
		[FieldOffset (0)] float f;
		[FieldOffset (0)] double d;
		[FieldOffset (0)] IntPtr l;
		public JniArgumentValue (bool value) { this = default; z = (byte) (value ? 1 : 0); }
		public JniArgumentValue (int value) { this = default; i = value; }
		public JniArgumentValue (long value) { this = default; j = value; }
		public JniArgumentValue (float value) { this = default; f = value; }
		public JniArgumentValue (double value) { this = default; d = value; }
		public JniArgumentValue (IntPtr value) { this = default; l = value; }
	}

	public struct JniObjectReference {
		public IntPtr Handle { get; }
		public JniObjectReference (IntPtr handle) { Handle = handle; }
	}

	/// <summary>
	/// Only the members map and the reference are declared here; Java.Interop's IJavaPeerable also
	/// covers disposal, finalization, the identity hash code and setting the peer reference.
	/// </summary>
	public interface IJavaPeerable {
		JniPeerMembers JniPeerMembers { get; }
		JniObjectReference PeerReference { get; }
	}

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method)]
	public sealed class JavaTypeParametersAttribute : Attribute {
		public JavaTypeParametersAttribute (string [] typeParameters) { TypeParameters = typeParameters; }
		public string [] TypeParameters { get; }
	}

	public sealed class JniPeerType {
		readonly string name;
		IntPtr handle;
		internal JniPeerType (string name) { this.name = name; }
		public JniObjectReference PeerReference {
			get {
				if (handle == IntPtr.Zero)
					handle = Jni.FindClass (name);
				return new JniObjectReference (handle);
			}
		}
	}

	public class JniPeerMembers {
		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
		{
			JniPeerTypeName = jniPeerTypeName;
			ManagedPeerType = managedPeerType;
			JniPeerType = new JniPeerType (jniPeerTypeName);
			InstanceMethods = new JniInstanceMethods (this);
			StaticMethods = new JniStaticMethods (this);
			InstanceFields = new JniInstanceFields (this);
		}
		public string JniPeerTypeName { get; }
		public Type ManagedPeerType { get; }
		public JniPeerType JniPeerType { get; }
		public JniInstanceMethods InstanceMethods { get; }
		public JniStaticMethods StaticMethods { get; }
		public JniInstanceFields InstanceFields { get; }

		readonly ConcurrentDictionary<string, IntPtr> ids = new ConcurrentDictionary<string, IntPtr> ();

		/// <summary>Method id for an "name.signature" key, resolved against this class.</summary>
		internal IntPtr Id (string encoded, bool isStatic, bool field = false)
		{
			return ids.GetOrAdd (encoded, key => {
				int dot = key.IndexOf ('.');
				var cls = JniPeerType.PeerReference.Handle;
				return field ? Jni.FieldID (cls, key.Substring (0, dot), key.Substring (dot + 1))
					: Jni.MethodID (cls, key.Substring (0, dot), key.Substring (dot + 1), isStatic);
			});
		}
	}

	/// <summary>
	/// Offers only boolean, int, double and object results; Java.Interop's JniStaticMethods also
	/// has void, long, float and the other primitive returns.
	/// </summary>
	public sealed unsafe class JniStaticMethods {
		readonly JniPeerMembers members;
		internal JniStaticMethods (JniPeerMembers members) { this.members = members; }
		IntPtr Cls => members.JniPeerType.PeerReference.Handle;

		public bool InvokeBooleanMethod (string encodedMember, JniArgumentValue* parameters)
		{
			var r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JniArgumentValue*, byte>) Jni.Fn (119)) (Jni.Env, Cls, members.Id (encodedMember, true), parameters);
			Jni.Check ();
			return r != 0;
		}

		public int InvokeInt32Method (string encodedMember, JniArgumentValue* parameters)
		{
			var r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JniArgumentValue*, int>) Jni.Fn (131)) (Jni.Env, Cls, members.Id (encodedMember, true), parameters);
			Jni.Check ();
			return r;
		}

		public double InvokeDoubleMethod (string encodedMember, JniArgumentValue* parameters)
		{
			var r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JniArgumentValue*, double>) Jni.Fn (140)) (Jni.Env, Cls, members.Id (encodedMember, true), parameters);
			Jni.Check ();
			return r;
		}

		public JniObjectReference InvokeObjectMethod (string encodedMember, JniArgumentValue* parameters)
		{
			var r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JniArgumentValue*, IntPtr>) Jni.Fn (116)) (Jni.Env, Cls, members.Id (encodedMember, true), parameters);
			Jni.Check ();
			return new JniObjectReference (r);
		}
	}

	/// <summary>
	/// Reads double fields only; Java.Interop's JniInstanceFields also gets and sets fields of the
	/// other primitive types and of objects.
	/// </summary>
	public sealed unsafe class JniInstanceFields {
		readonly JniPeerMembers members;
		internal JniInstanceFields (JniPeerMembers members) { this.members = members; }

		public double GetDoubleValue (string encodedMember, IJavaPeerable self)
			=> Jni.GetDoubleField (self.PeerReference.Handle, members.Id (encodedMember, false, true));
	}

	/// <summary>
	/// Instance calls: a virtual call when the peer's own type is the bound type, else a
	/// non-virtual call to the peer's own bound Java class (how a managed override reaches its
	/// base, while a bound subclass keeps its Java override).
	/// </summary>
	public sealed unsafe class JniInstanceMethods {
		readonly JniPeerMembers members;
		internal JniInstanceMethods (JniPeerMembers members) { this.members = members; }

		// Offset from the virtual Call<T>MethodA index to CallNonvirtual<T>MethodA.
		const int Nonvirtual = 30;

		IntPtr Target (string id, IJavaPeerable self, bool isAbstract, int index, out IntPtr fn, out IntPtr mid)
		{
			bool virt = isAbstract || self.GetType () == members.ManagedPeerType;
			var peer = virt ? members : self.JniPeerMembers;
			mid = peer.Id (id, false);
			fn = Jni.Fn (virt ? index : index + Nonvirtual);
			return virt ? IntPtr.Zero : peer.JniPeerType.PeerReference.Handle;
		}

		JniObjectReference Object (string id, IJavaPeerable self, JniArgumentValue* args, bool isAbstract)
		{
			var cls = Target (id, self, isAbstract, 36, out var fn, out var mid);
			var o = self.PeerReference.Handle;
			IntPtr r = cls == IntPtr.Zero
				? ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JniArgumentValue*, IntPtr>) fn) (Jni.Env, o, mid, args)
				: ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, JniArgumentValue*, IntPtr>) fn) (Jni.Env, o, cls, mid, args);
			Jni.Check ();
			return new JniObjectReference (r);
		}

		int Int32 (string id, IJavaPeerable self, JniArgumentValue* args, bool isAbstract)
		{
			var cls = Target (id, self, isAbstract, 51, out var fn, out var mid);
			var o = self.PeerReference.Handle;
			int r = cls == IntPtr.Zero
				? ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JniArgumentValue*, int>) fn) (Jni.Env, o, mid, args)
				: ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, JniArgumentValue*, int>) fn) (Jni.Env, o, cls, mid, args);
			Jni.Check ();
			return r;
		}

		bool Boolean (string id, IJavaPeerable self, JniArgumentValue* args, bool isAbstract)
		{
			var cls = Target (id, self, isAbstract, 39, out var fn, out var mid);
			var o = self.PeerReference.Handle;
			byte r = cls == IntPtr.Zero
				? ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JniArgumentValue*, byte>) fn) (Jni.Env, o, mid, args)
				: ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, JniArgumentValue*, byte>) fn) (Jni.Env, o, cls, mid, args);
			Jni.Check ();
			return r != 0;
		}

		float Single (string id, IJavaPeerable self, JniArgumentValue* args, bool isAbstract)
		{
			var cls = Target (id, self, isAbstract, 57, out var fn, out var mid);
			var o = self.PeerReference.Handle;
			float r = cls == IntPtr.Zero
				? ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JniArgumentValue*, float>) fn) (Jni.Env, o, mid, args)
				: ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, JniArgumentValue*, float>) fn) (Jni.Env, o, cls, mid, args);
			Jni.Check ();
			return r;
		}

		double Double (string id, IJavaPeerable self, JniArgumentValue* args, bool isAbstract)
		{
			var cls = Target (id, self, isAbstract, 60, out var fn, out var mid);
			var o = self.PeerReference.Handle;
			double r = cls == IntPtr.Zero
				? ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JniArgumentValue*, double>) fn) (Jni.Env, o, mid, args)
				: ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, JniArgumentValue*, double>) fn) (Jni.Env, o, cls, mid, args);
			Jni.Check ();
			return r;
		}

		void Void (string id, IJavaPeerable self, JniArgumentValue* args, bool isAbstract)
		{
			var cls = Target (id, self, isAbstract, 63, out var fn, out var mid);
			var o = self.PeerReference.Handle;
			if (cls == IntPtr.Zero)
				((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JniArgumentValue*, void>) fn) (Jni.Env, o, mid, args);
			else
				((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, JniArgumentValue*, void>) fn) (Jni.Env, o, cls, mid, args);
			Jni.Check ();
		}

		/// <summary>
		/// Virtual calls here return only object, int, boolean, float, double or void, and abstract
		/// calls only object, int, boolean or void; Java.Interop also covers byte, char, short and
		/// long.
		/// </summary>
		public JniObjectReference InvokeVirtualObjectMethod (string id, IJavaPeerable self, JniArgumentValue* args) => Object (id, self, args, false);
		public int InvokeVirtualInt32Method (string id, IJavaPeerable self, JniArgumentValue* args) => Int32 (id, self, args, false);
		public bool InvokeVirtualBooleanMethod (string id, IJavaPeerable self, JniArgumentValue* args) => Boolean (id, self, args, false);
		public float InvokeVirtualSingleMethod (string id, IJavaPeerable self, JniArgumentValue* args) => Single (id, self, args, false);
		public double InvokeVirtualDoubleMethod (string id, IJavaPeerable self, JniArgumentValue* args) => Double (id, self, args, false);
		public void InvokeVirtualVoidMethod (string id, IJavaPeerable self, JniArgumentValue* args) => Void (id, self, args, false);
		public JniObjectReference InvokeAbstractObjectMethod (string id, IJavaPeerable self, JniArgumentValue* args) => Object (id, self, args, true);
		public int InvokeAbstractInt32Method (string id, IJavaPeerable self, JniArgumentValue* args) => Int32 (id, self, args, true);
		public bool InvokeAbstractBooleanMethod (string id, IJavaPeerable self, JniArgumentValue* args) => Boolean (id, self, args, true);
		public void InvokeAbstractVoidMethod (string id, IJavaPeerable self, JniArgumentValue* args) => Void (id, self, args, true);

		/// <summary>
		/// Allocates the Java object for a new managed peer: the bound class itself, or the Java
		/// callable wrapper made for a managed subclass or implementation.
		/// </summary>
		public JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* parameters)
		{
			var cls = Peers.JavaClassFor (declaringType);
			return new JniObjectReference (Jni.AllocObject (cls));
		}

		public void FinishCreateInstance (string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters)
		{
			var o = self.PeerReference.Handle;
			var cls = Jni.GetObjectClass (o);
			try {
				var ctor = Jni.MethodID (cls, "<init>", constructorSignature, false);
				((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, JniArgumentValue*, void>) Jni.Fn (93)) (Jni.Env, o, cls, ctor, parameters);
				Jni.Check ();
			} finally { Jni.DeleteLocalRef (cls); }
		}
	}
}

// Stand-in for the Android.Runtime part of Mono.Android (not the real one): attributes, JNIEnv
// helpers, collection wrappers and native callback delegates over the in-process JVM.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Reflection.Emit;
using System.Runtime.InteropServices;
using Java.Interop;

namespace Android.Runtime {

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
	public sealed class RegisterAttribute : Attribute {
		public RegisterAttribute (string name) { Name = name; }
		public RegisterAttribute (string name, string signature, string connector) { Name = name; Signature = signature; Connector = connector; }
		public string Name { get; }
		public string Signature { get; set; }
		public string Connector { get; set; }
		public bool DoNotGenerateAcw { get; set; }
	}

	public enum JniHandleOwnership { DoNotTransfer = 0, TransferLocalRef = 1, TransferGlobalRef = 2 }

	public interface IJavaObject : IDisposable {
		IntPtr Handle { get; }
	}

	public class XAPeerMembers : JniPeerMembers {
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType) : base (jniPeerTypeName, managedPeerType) { }
	}

	public static class JNIEnv {
		public static IntPtr NewString (string text) => Jni.NewString (text);
		/// <summary>
		/// Here only TransferLocalRef lets the reference be deleted after reading; Mono.Android's
		/// JNIEnv.GetString also deletes a global reference passed with TransferGlobalRef.
		/// </summary>
		public static string GetString (IntPtr value, JniHandleOwnership transfer) => Jni.GetString (value, transfer == JniHandleOwnership.TransferLocalRef);
		public static void DeleteLocalRef (IntPtr value) => Jni.DeleteLocalRef (value);
		public static IntPtr ToLocalJniHandle (IJavaObject value) => value == null ? IntPtr.Zero : Jni.NewLocalRef (value.Handle);
		public static string GetJniName (Type type) => Peers.Own (type)?.Name;

		/// <summary>A new local reference for a managed value: a peer, a string or a collection.</summary>
		internal static unsafe IntPtr ToJava (object value, string collectionClass = "java/util/ArrayList")
		{
			switch (value) {
			case null: return IntPtr.Zero;
			case IJavaObject peer: return Jni.NewLocalRef (peer.Handle);
			case string s: return Jni.NewString (s);
			case IEnumerable items:
				var list = Jni.NewObject (collectionClass, "()V", null);
				var args = stackalloc JniArgumentValue [1];
				foreach (var item in items) {
					var e = ToJava (item);
					args [0] = new JniArgumentValue (e);
					Jni.CallBool (list, "add", "(Ljava/lang/Object;)Z", args);
					Jni.DeleteLocalRef (e);
				}
				return list;
			// Values that are not peers, strings or collections throw here, whereas Mono.Android's
			// converters also turn boxed primitives such as int or bool into their java.lang
			// wrapper objects.
			default: throw new ArgumentException ("Cannot pass " + value.GetType () + " to Java");
			}
		}
	}

	/// <summary>A java.util.Collection seen from C#; reads and writes go to the Java object.</summary>
	public unsafe class JavaCollection : Java.Lang.Object, ICollection {
		public JavaCollection (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public static ICollection FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
			=> handle == IntPtr.Zero ? null : (Peers.Find (handle) as ICollection) ?? new JavaCollection (handle, transfer);
		public static IntPtr ToLocalJniHandle (ICollection items) => JNIEnv.ToJava (items);

		internal object Element (IntPtr local, Type type) => Peers.GetObject (local, JniHandleOwnership.TransferLocalRef, type);

		internal IEnumerable<IntPtr> Elements ()
		{
			var array = Jni.CallObject (Handle, "toArray", "()[Ljava/lang/Object;", null);
			int n = ((delegate* unmanaged<IntPtr, IntPtr, int>) Jni.Fn (171)) (Jni.Env, array);
			var items = new IntPtr [n];
			for (int i = 0; i < n; i++)
				items [i] = ((delegate* unmanaged<IntPtr, IntPtr, int, IntPtr>) Jni.Fn (173)) (Jni.Env, array, i);
			Jni.DeleteLocalRef (array);
			return items;
		}

		internal bool Call (string name, object item)
		{
			var e = JNIEnv.ToJava (item);
			var args = stackalloc JniArgumentValue [1];
			args [0] = new JniArgumentValue (e);
			try { return Jni.CallBool (Handle, name, "(Ljava/lang/Object;)Z", args); } finally { Jni.DeleteLocalRef (e); }
		}

		public int Count => Jni.CallInt (Handle, "size", "()I", null);
		public bool IsSynchronized => false;
		public object SyncRoot => this;
		public void CopyTo (Array array, int index)
		{
			foreach (var e in this)
				array.SetValue (e, index++);
		}
		public IEnumerator GetEnumerator ()
		{
			foreach (var e in Elements ())
				yield return Element (e, typeof (Java.Lang.Object));
		}
	}

	public class JavaSet : JavaCollection {
		public JavaSet (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public static new ICollection FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
			=> handle == IntPtr.Zero ? null : (Peers.Find (handle) as ICollection) ?? new JavaSet (handle, transfer);
		public static new IntPtr ToLocalJniHandle (ICollection items) => JNIEnv.ToJava (items, "java/util/HashSet");
	}

	public unsafe class JavaCollection<T> : JavaCollection, ICollection<T> {
		public JavaCollection (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public static new ICollection<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
			=> handle == IntPtr.Zero ? null : (Peers.Find (handle) as ICollection<T>) ?? new JavaCollection<T> (handle, transfer);
		public static IntPtr ToLocalJniHandle (ICollection<T> items) => JNIEnv.ToJava (items);

		public bool IsReadOnly => false;
		public void Add (T item) => Call ("add", item);
		public bool Remove (T item) => Call ("remove", item);
		public bool Contains (T item) => Call ("contains", item);
		public void Clear () => Jni.CallObject (Handle, "clear", "()V", null);
		public void CopyTo (T [] array, int index)
		{
			foreach (var e in this)
				array [index++] = e;
		}
		public new IEnumerator<T> GetEnumerator ()
		{
			foreach (var e in Elements ())
				yield return (T) Element (e, typeof (T));
		}
	}

	public unsafe class JavaList<T> : JavaCollection<T>, IList<T> {
		public JavaList (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public static new IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
			=> handle == IntPtr.Zero ? null : (Peers.Find (handle) as IList<T>) ?? new JavaList<T> (handle, transfer);
		public static IntPtr ToLocalJniHandle (IList<T> items) => JNIEnv.ToJava (items);

		/// <summary>
		/// Assigning an element here removes it and then inserts the new value, two Java calls,
		/// where Mono.Android's JavaList calls java.util.List.set. A list that supports set but not
		/// add or remove rejects the assignment in this stub.
		/// </summary>
		public T this [int index] {
			get {
				var args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (index);
				return (T) Element (Jni.CallObject (Handle, "get", "(I)Ljava/lang/Object;", args), typeof (T));
			}
			set { RemoveAt (index); Insert (index, value); }
		}
		public int IndexOf (T item)
		{
			for (int i = 0; i < Count; i++)
				if (Equals (this [i], item))
					return i;
			return -1;
		}
		public void Insert (int index, T item)
		{
			var e = JNIEnv.ToJava (item);
			var args = stackalloc JniArgumentValue [2];
			args [0] = new JniArgumentValue (index);
			args [1] = new JniArgumentValue (e);
			Jni.CallObject (Handle, "add", "(ILjava/lang/Object;)V", args);
			Jni.DeleteLocalRef (e);
		}
		public void RemoveAt (int index)
		{
			var args = stackalloc JniArgumentValue [1];
			args [0] = new JniArgumentValue (index);
			Jni.DeleteLocalRef (Jni.CallObject (Handle, "remove", "(I)Ljava/lang/Object;", args));
		}
	}

	/// <summary>
	/// Wraps a native callback so that a managed exception becomes a pending Java exception, with
	/// a delegate type that marshals booleans as one byte (jboolean).
	/// </summary>
	public static class JNINativeWrapper {
		static readonly List<Delegate> alive = new List<Delegate> ();
		static readonly Dictionary<string, Type> types = new Dictionary<string, Type> ();
		static ModuleBuilder module;

		static Type NativeType (Type ret, Type [] ps)
		{
			var key = ret + "(" + string.Join<Type> (",", ps) + ")";
			if (types.TryGetValue (key, out var t))
				return t;
			module ??= AssemblyBuilder.DefineDynamicAssembly (new AssemblyName ("JniCallbacks"), AssemblyBuilderAccess.Run).DefineDynamicModule ("JniCallbacks");
			var tb = module.DefineType ("Callback" + types.Count, TypeAttributes.Sealed | TypeAttributes.Public, typeof (MulticastDelegate));
			tb.DefineConstructor (MethodAttributes.RTSpecialName | MethodAttributes.HideBySig | MethodAttributes.Public, CallingConventions.Standard, new [] { typeof (object), typeof (IntPtr) })
				.SetImplementationFlags (MethodImplAttributes.Runtime | MethodImplAttributes.Managed);
			var invoke = tb.DefineMethod ("Invoke", MethodAttributes.Public | MethodAttributes.HideBySig | MethodAttributes.NewSlot | MethodAttributes.Virtual, ret, ps);
			invoke.SetImplementationFlags (MethodImplAttributes.Runtime | MethodImplAttributes.Managed);
			var u1 = new CustomAttributeBuilder (typeof (MarshalAsAttribute).GetConstructor (new [] { typeof (UnmanagedType) }), new object [] { UnmanagedType.U1 });
			if (ret == typeof (bool))
				invoke.DefineParameter (0, ParameterAttributes.Retval, null).SetCustomAttribute (u1);
			for (int i = 0; i < ps.Length; i++)
				if (ps [i] == typeof (bool))
					invoke.DefineParameter (i + 1, ParameterAttributes.HasFieldMarshal, null).SetCustomAttribute (u1);
			return types [key] = tb.CreateType ();
		}

		public static Delegate CreateDelegate (Delegate dlg)
		{
			var sig = dlg.GetType ().GetMethod ("Invoke");
			var ps = Array.ConvertAll (sig.GetParameters (), p => p.ParameterType);
			var all = new Type [ps.Length + 1];
			all [0] = dlg.GetType ();
			ps.CopyTo (all, 1);
			var dm = new DynamicMethod ("n_callback", sig.ReturnType, all, typeof (JNINativeWrapper).Module, true);
			var il = dm.GetILGenerator ();
			var result = sig.ReturnType == typeof (void) ? null : il.DeclareLocal (sig.ReturnType);
			il.BeginExceptionBlock ();
			for (int i = 0; i < all.Length; i++)
				il.Emit (OpCodes.Ldarg, i);
			il.Emit (OpCodes.Callvirt, sig);
			if (result != null)
				il.Emit (OpCodes.Stloc, result);
			il.BeginCatchBlock (typeof (Exception));
			il.Emit (OpCodes.Call, typeof (Jni).GetMethod (nameof (Jni.ThrowToJava)));
			il.EndExceptionBlock ();
			if (result != null)
				il.Emit (OpCodes.Ldloc, result);
			il.Emit (OpCodes.Ret);
			lock (alive) {
				var wrapped = dm.CreateDelegate (NativeType (sig.ReturnType, ps), dlg);
				alive.Add (wrapped);
				return wrapped;
			}
		}
	}
}

// Stand-in for the Android runtime's peer handling (not the real Mono.Android): the registry of
// live managed peers, the map from Java class names to bound types, and the Java callable
// wrappers made at run time for managed types that are not bound Java classes.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using Java.Interop;

namespace Android.Runtime {

	internal static unsafe class Peers {
		static readonly object gate = new object ();
		static readonly Dictionary<int, List<WeakReference<Java.Lang.Object>>> live = new ();
		static readonly HashSet<Java.Lang.Object> strong = new (ReferenceEqualityComparer.Instance);
		static readonly Dictionary<Type, IntPtr> classes = new ();
		static Dictionary<string, Type> bound = new ();
		static int scanned;
		static IntPtr systemClass, identityHash;

		internal static RegisterAttribute Own (Type t) => t.GetCustomAttribute<RegisterAttribute> (false);
		static bool IsBound (Type t) => Own (t) != null;

		static int Hash (IntPtr handle)
		{
			if (systemClass == IntPtr.Zero) {
				systemClass = Jni.FindClass ("java/lang/System");
				identityHash = Jni.MethodID (systemClass, "identityHashCode", "(Ljava/lang/Object;)I", true);
			}
			var args = stackalloc JniArgumentValue [1];
			args [0] = new JniArgumentValue (handle);
			return ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JniArgumentValue*, int>) Jni.Fn (131)) (Jni.Env, systemClass, identityHash, args);
		}

		public static void Add (Java.Lang.Object peer)
		{
			int h = Hash (peer.Handle);
			lock (gate) {
				if (!live.TryGetValue (h, out var list))
					live [h] = list = new List<WeakReference<Java.Lang.Object>> ();
				list.Add (new WeakReference<Java.Lang.Object> (peer));
				// Peers of types without their own Register attribute stay strongly held until
				// Remove, so they are never collected while undisposed; Mono.Android lets such
				// peers be collected through its GC bridge.
				if (!IsBound (peer.GetType ()))
					strong.Add (peer);
			}
		}

		public static void Remove (Java.Lang.Object peer)
		{
			int h = Hash (peer.Handle);
			lock (gate) {
				strong.Remove (peer);
				if (live.TryGetValue (h, out var list))
					list.RemoveAll (w => !w.TryGetTarget (out var p) || p == peer);
			}
		}

		public static Java.Lang.Object Find (IntPtr handle)
		{
			int h = Hash (handle);
			lock (gate) {
				if (!live.TryGetValue (h, out var list))
					return null;
				foreach (var w in list)
					if (w.TryGetTarget (out var p) && p.Handle != IntPtr.Zero && Jni.IsSameObject (p.Handle, handle))
						return p;
			}
			return null;
		}

		static Type Bound (string javaName)
		{
			var assemblies = AppDomain.CurrentDomain.GetAssemblies ();
			// Mono.Android maps Java names to managed types through type maps made at build time;
			// here every loaded assembly is scanned for Register attributes, again whenever the
			// assembly count changes, and a type not named with Invoker wins a clash.
			if (assemblies.Length != scanned) {
				var map = new Dictionary<string, Type> ();
				foreach (var a in assemblies) {
					Type [] types;
					try { types = a.GetTypes (); } catch (ReflectionTypeLoadException e) { types = e.Types.Where (t => t != null).ToArray (); }
					foreach (var t in types) {
						var r = t.IsClass ? Own (t) : null;
						if (r != null && (!map.ContainsKey (r.Name) || !t.Name.EndsWith ("Invoker")))
							map [r.Name] = t;
					}
				}
				bound = map;
				scanned = assemblies.Length;
			}
			return bound.TryGetValue (javaName, out var found) ? found : null;
		}

		static Type Invoker (Type t)
		{
			if (t.IsInterface) {
				var name = Own (t)?.Connector;
				return string.IsNullOrEmpty (name) ? null : t.Assembly.GetType (name.Replace ('/', '+'));
			}
			return t.IsAbstract ? t.Assembly.GetType (t.FullName + "Invoker") : t;
		}

		static string ClassName (IntPtr cls) => Jni.GetString (Jni.CallObject (cls, "getName", "()Ljava/lang/String;", null), true);

		/// <summary>The most derived bound type of the Java object that fits target.</summary>
		static Type Resolve (IntPtr handle, Type target)
		{
			var cls = Jni.GetObjectClass (handle);
			while (cls != IntPtr.Zero) {
				var t = Bound (ClassName (cls).Replace ('.', '/'));
				if (t != null && target.IsAssignableFrom (t)) {
					Jni.DeleteLocalRef (cls);
					return Invoker (t);
				}
				var super = Jni.GetSuperclass (cls);
				Jni.DeleteLocalRef (cls);
				cls = super;
			}
			return Invoker (target) ?? throw new InvalidCastException ("No managed type for " + target);
		}

		public static object GetObject (IntPtr handle, JniHandleOwnership transfer, Type target)
		{
			if (handle == IntPtr.Zero)
				return null;
			var peer = Find (handle);
			if (peer != null) {
				if (transfer == JniHandleOwnership.TransferLocalRef)
					Jni.DeleteLocalRef (handle);
				return peer;
			}
			if (target == typeof (string))
				return Jni.GetString (handle, transfer == JniHandleOwnership.TransferLocalRef);
			if (target.IsGenericType && target.GetGenericTypeDefinition () == typeof (IList<>))
				return typeof (JavaList<>).MakeGenericType (target.GetGenericArguments ())
					.GetMethod ("FromJniHandle").Invoke (null, new object [] { handle, transfer });
			var type = Resolve (handle, target);
			return Activator.CreateInstance (type, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object [] { handle, transfer }, null);
		}

		/// <summary>Class to allocate for a new peer of type t.</summary>
		public static IntPtr JavaClassFor (Type t)
		{
			lock (gate) {
				if (classes.TryGetValue (t, out var c))
					return c;
				var r = Own (t);
				c = r != null ? Jni.FindClass (r.Name) : MakeWrapper (t);
				classes [t] = c;
				return c;
			}
		}

		struct NativeMethod { public IntPtr name, signature, fnPtr; }

		/// <summary>
		/// Java callable wrapper: a Java class extending the nearest bound base and implementing
		/// the bound interfaces, whose overridden and implemented members are native methods
		/// registered with the delegates that their Register connectors return.
		/// </summary>
		static IntPtr MakeWrapper (Type t)
		{
			var baseType = t.BaseType;
			while (!IsBound (baseType))
				baseType = baseType.BaseType;
			var natives = new List<(string name, string sig, MethodInfo handler)> ();
			void Add (RegisterAttribute r, Type declaring)
			{
				var parts = r.Connector.Split (':');
				var owner = parts.Length > 1 ? Type.GetType (parts [1].Trim ().Replace ('/', '+'), true) : declaring;
				var handler = owner.GetMethod (parts [0], BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
				if (handler != null && !natives.Any (n => n.name == r.Name && n.sig == r.Signature))
					natives.Add ((r.Name, r.Signature, handler));
			}
			var flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
			for (var d = t; d != baseType; d = d.BaseType)
				foreach (var m in d.GetMethods (flags)) {
					if (!m.IsVirtual || m.GetBaseDefinition () == m)
						continue;
					var ps = m.GetParameters ().Select (p => p.ParameterType).ToArray ();
					for (var b = baseType; b != null; b = b.BaseType) {
						var bm = IsBound (b) ? b.GetMethod (m.Name, flags, null, ps, null) : null;
						var r = bm?.GetCustomAttribute<RegisterAttribute> ();
						if (r != null) {
							Add (r, b);
							break;
						}
					}
				}
			var interfaces = new List<string> ();
			foreach (var i in t.GetInterfaces ()) {
				var ir = Own (i);
				if (ir == null)
					continue;
				interfaces.Add (ir.Name);
				var map = t.GetInterfaceMap (i);
				for (int k = 0; k < map.InterfaceMethods.Length; k++) {
					var r = map.InterfaceMethods [k].GetCustomAttribute<RegisterAttribute> ();
					if (r != null && !IsBound (map.TargetMethods [k].DeclaringType))
						Add (r, i);
				}
			}
			var name = "mapjcw." + new string (t.FullName.Select (ch => char.IsLetterOrDigit (ch) ? ch : '_').ToArray ());
			var spec = new List<string> { name, Own (baseType).Name, string.Join (",", interfaces) };
			foreach (var n in natives) {
				spec.Add (n.name);
				spec.Add (n.sig);
			}
			// Mono.Android generates Java callable wrappers as Java source at build time; here the
			// class is defined at run time by the mapstub/Jcw helper from a list holding the class
			// name, base class, comma-joined interfaces, then a name and signature pair for each
			// native method.
			var helper = Jni.FindClass ("mapstub/Jcw");
			var array = JavaList<string>.ToLocalJniHandle (spec);
			var args = stackalloc JniArgumentValue [1];
			args [0] = new JniArgumentValue (array);
			var local = Jni.CallStaticObject (helper, "define", "(Ljava/util/List;)Ljava/lang/Class;", args);
			Jni.DeleteLocalRef (array);
			Jni.DeleteGlobalRef (helper);
			var cls = Jni.NewGlobalRef (local);
			Jni.DeleteLocalRef (local);
			if (natives.Count > 0) {
				var table = stackalloc NativeMethod [natives.Count];
				for (int k = 0; k < natives.Count; k++) {
					var d = (Delegate) natives [k].handler.Invoke (null, null);
					table [k] = new NativeMethod {
						name = Marshal.StringToHGlobalAnsi (natives [k].name),
						signature = Marshal.StringToHGlobalAnsi (natives [k].sig),
						fnPtr = Marshal.GetFunctionPointerForDelegate (d),
					};
				}
				((delegate* unmanaged<IntPtr, IntPtr, NativeMethod*, int, int>) Jni.Fn (215)) (Jni.Env, cls, table, natives.Count);
				Jni.Check ();
			}
			return cls;
		}
	}
}

// Stand-in for the Android runtime's JNI core (not the real Mono.Android): hosts a real JVM
// in-process through libjvm.so and calls JNI functions by their standard table index.
using System;
using System.IO;
using System.Runtime.InteropServices;

namespace Android.Runtime {

	internal static unsafe class Jni {
		static IntPtr vm;
		[ThreadStatic] static IntPtr env;
		static readonly object gate = new object ();

		[StructLayout (LayoutKind.Sequential)]
		struct VMOption { public IntPtr optionString; public IntPtr extraInfo; }
		[StructLayout (LayoutKind.Sequential)]
		struct VMInitArgs { public int version; public int nOptions; public IntPtr options; public byte ignoreUnrecognized; }

		static string LibJvm ()
		{
			var home = Environment.GetEnvironmentVariable ("JAVA_HOME");
			if (string.IsNullOrEmpty (home)) {
				var javac = new FileInfo ("/usr/bin/javac").ResolveLinkTarget (true)?.FullName ?? "/usr/bin/javac";
				home = Path.GetDirectoryName (Path.GetDirectoryName (javac));
			}
			return Path.Combine (home!, "lib", "server", "libjvm.so");
		}

		/// <summary>
		/// Android hosts the runtime inside ART, where no VM is started; this stub loads libjvm
		/// from a JDK, reuses a VM already created in the process, or creates one whose class path
		/// is the java folder beside the app.
		/// </summary>
		static void StartVM ()
		{
			var lib = NativeLibrary.Load (LibJvm ());
			var created = (delegate* unmanaged<IntPtr*, int, int*, int>) NativeLibrary.GetExport (lib, "JNI_GetCreatedJavaVMs");
			IntPtr found; int count;
			if (created (&found, 1, &count) == 0 && count > 0) {
				vm = found;
				return;
			}
			var classPath = Path.Combine (AppContext.BaseDirectory, "java");
			var opts = new [] { "-Xrs", "-Djava.class.path=" + classPath };
			var native = stackalloc VMOption [opts.Length];
			for (int i = 0; i < opts.Length; i++)
				native [i].optionString = Marshal.StringToHGlobalAnsi (opts [i]);
			var args = new VMInitArgs { version = 0x00010008, nOptions = opts.Length, options = (IntPtr) native };
			var create = (delegate* unmanaged<IntPtr*, IntPtr*, VMInitArgs*, int>) NativeLibrary.GetExport (lib, "JNI_CreateJavaVM");
			IntPtr v, e;
			if (create (&v, &e, &args) != 0)
				throw new InvalidOperationException ("JNI_CreateJavaVM failed");
			vm = v;
		}

		/// <summary>The calling thread's JNIEnv, attaching the thread on first use.</summary>
		public static IntPtr Env {
			get {
				if (env != IntPtr.Zero)
					return env;
				lock (gate)
					if (vm == IntPtr.Zero)
						StartVM ();
				IntPtr e;
				var table = *(IntPtr**) vm;
				if (((delegate* unmanaged<IntPtr, IntPtr*, int, int>) table [6]) (vm, &e, 0x00010008) != 0)
					((delegate* unmanaged<IntPtr, IntPtr*, IntPtr, int>) table [7]) (vm, &e, IntPtr.Zero);
				return env = e;
			}
		}

		public static IntPtr Fn (int index) => (*(IntPtr**) Env) [index];

		public static IntPtr FindClass (string name)
		{
			var n = Marshal.StringToHGlobalAnsi (name);
			try {
				var c = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Fn (6)) (Env, n);
				Check ();
				var g = NewGlobalRef (c);
				DeleteLocalRef (c);
				return g;
			} finally { Marshal.FreeHGlobal (n); }
		}

		public static IntPtr MethodID (IntPtr cls, string name, string sig, bool isStatic)
		{
			var n = Marshal.StringToHGlobalAnsi (name);
			var s = Marshal.StringToHGlobalAnsi (sig);
			try {
				var id = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) Fn (isStatic ? 113 : 33)) (Env, cls, n, s);
				Check ();
				return id;
			} finally { Marshal.FreeHGlobal (n); Marshal.FreeHGlobal (s); }
		}

		public static IntPtr FieldID (IntPtr cls, string name, string sig)
		{
			var n = Marshal.StringToHGlobalAnsi (name);
			var s = Marshal.StringToHGlobalAnsi (sig);
			try {
				var id = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) Fn (94)) (Env, cls, n, s);
				Check ();
				return id;
			} finally { Marshal.FreeHGlobal (n); Marshal.FreeHGlobal (s); }
		}

		public static IntPtr NewGlobalRef (IntPtr o) => o == IntPtr.Zero ? o : ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Fn (21)) (Env, o);
		public static void DeleteGlobalRef (IntPtr o) { if (o != IntPtr.Zero) ((delegate* unmanaged<IntPtr, IntPtr, void>) Fn (22)) (Env, o); }
		public static void DeleteLocalRef (IntPtr o) { if (o != IntPtr.Zero) ((delegate* unmanaged<IntPtr, IntPtr, void>) Fn (23)) (Env, o); }
		public static bool IsSameObject (IntPtr a, IntPtr b) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, byte>) Fn (24)) (Env, a, b) != 0;
		public static IntPtr NewLocalRef (IntPtr o) => o == IntPtr.Zero ? o : ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Fn (25)) (Env, o);
		public static IntPtr GetObjectClass (IntPtr o) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Fn (31)) (Env, o);
		public static IntPtr GetSuperclass (IntPtr c) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Fn (10)) (Env, c);
		public static bool IsInstanceOf (IntPtr o, IntPtr c) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, byte>) Fn (32)) (Env, o, c) != 0;
		public static double GetDoubleField (IntPtr o, IntPtr f) { var r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, double>) Fn (103)) (Env, o, f); Check (); return r; }

		public static IntPtr AllocObject (IntPtr cls)
		{
			var o = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Fn (27)) (Env, cls);
			Check ();
			return o;
		}

		public static IntPtr NewString (string s)
		{
			if (s == null)
				return IntPtr.Zero;
			fixed (char* p = s) {
				var r = ((delegate* unmanaged<IntPtr, char*, int, IntPtr>) Fn (163)) (Env, p, s.Length);
				Check ();
				return r;
			}
		}

		public static string GetString (IntPtr s)
		{
			if (s == IntPtr.Zero)
				return null;
			int len = ((delegate* unmanaged<IntPtr, IntPtr, int>) Fn (164)) (Env, s);
			var chars = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, char*>) Fn (165)) (Env, s, IntPtr.Zero);
			var r = new string (chars, 0, len);
			((delegate* unmanaged<IntPtr, IntPtr, char*, void>) Fn (166)) (Env, s, chars);
			return r;
		}

		/// <summary>Turns a pending Java exception into a thrown Java.Lang.Throwable.</summary>
		public static void Check ()
		{
			var ex = ((delegate* unmanaged<IntPtr, IntPtr>) Fn (15)) (Env);
			if (ex == IntPtr.Zero)
				return;
			((delegate* unmanaged<IntPtr, void>) Fn (17)) (Env);
			var text = GetString (CallObject (ex, "toString", "()Ljava/lang/String;", null), true);
			// Every Java exception becomes a plain Java.Lang.Throwable carrying its toString text,
			// where Mono.Android wraps it in the most derived bound Throwable type.
			throw new Java.Lang.Throwable (text, ex);
		}

		/// <summary>Hands a managed exception back to Java as a pending Java exception.</summary>
		public static void ThrowToJava (Exception e)
		{
			if (e is Java.Lang.Throwable t && t.Handle != IntPtr.Zero) {
				((delegate* unmanaged<IntPtr, IntPtr, int>) Fn (13)) (Env, t.Handle);
				return;
			}
			// Mono.Android hands a managed exception to Java wrapped in its JavaProxyThrowable;
			// here it becomes a new RuntimeException whose message is the exception's full text.
			var cls = FindClass ("java/lang/RuntimeException");
			var msg = Marshal.StringToHGlobalAnsi (e.ToString ());
			((delegate* unmanaged<IntPtr, IntPtr, IntPtr, int>) Fn (14)) (Env, cls, msg);
			Marshal.FreeHGlobal (msg);
			DeleteGlobalRef (cls);
		}

		public static string GetString (IntPtr s, bool deleteLocal)
		{
			var r = GetString (s);
			if (deleteLocal)
				DeleteLocalRef (s);
			return r;
		}

		/// <summary>Virtual call by name and signature, used by the runtime itself.</summary>
		public static IntPtr CallObject (IntPtr self, string name, string sig, Java.Interop.JniArgumentValue* args)
		{
			var c = GetObjectClass (self);
			var id = MethodID (c, name, sig, false);
			DeleteLocalRef (c);
			var r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, Java.Interop.JniArgumentValue*, IntPtr>) Fn (36)) (Env, self, id, args);
			Check ();
			return r;
		}

		public static int CallInt (IntPtr self, string name, string sig, Java.Interop.JniArgumentValue* args)
		{
			var c = GetObjectClass (self);
			var id = MethodID (c, name, sig, false);
			DeleteLocalRef (c);
			var r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, Java.Interop.JniArgumentValue*, int>) Fn (51)) (Env, self, id, args);
			Check ();
			return r;
		}

		public static bool CallBool (IntPtr self, string name, string sig, Java.Interop.JniArgumentValue* args)
		{
			var c = GetObjectClass (self);
			var id = MethodID (c, name, sig, false);
			DeleteLocalRef (c);
			var r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, Java.Interop.JniArgumentValue*, byte>) Fn (39)) (Env, self, id, args);
			Check ();
			return r != 0;
		}

		public static IntPtr CallStaticObject (IntPtr cls, string name, string sig, Java.Interop.JniArgumentValue* args)
		{
			var id = MethodID (cls, name, sig, true);
			var r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, Java.Interop.JniArgumentValue*, IntPtr>) Fn (116)) (Env, cls, id, args);
			Check ();
			return r;
		}

		public static IntPtr NewObject (string className, string sig, Java.Interop.JniArgumentValue* args)
		{
			var cls = FindClass (className);
			try {
				var o = AllocObject (cls);
				var id = MethodID (cls, "<init>", sig, false);
				((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, Java.Interop.JniArgumentValue*, void>) Fn (93)) (Env, o, cls, id, args);
				Check ();
				return o;
			} finally { DeleteGlobalRef (cls); }
		}
	}
}

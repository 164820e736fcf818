// Part of the runtime stand-in (not the real Android toolchain): makes the Java callable wrapper
// of a managed type at run time, as the real toolchain does at build time. The class extends the
// nearest bound Java class, implements the bound Java interfaces, mirrors the base's
// constructors and declares each managed member native; the C# side registers the natives.
package mapstub;

import java.io.File;
import java.lang.reflect.Constructor;
import java.lang.reflect.Modifier;
import java.net.URL;
import java.net.URLClassLoader;
import java.nio.file.Files;
import java.util.ArrayList;
import java.util.List;
import javax.tools.JavaCompiler;
import javax.tools.ToolProvider;

public final class Jcw {
	private Jcw() {}

	/** spec: class name, base class (JNI name), comma-joined interfaces, then name/signature pairs. */
	public static synchronized Class<?> define(List<String> spec) throws Exception {
		String name = spec.get(0);
		String simple = name.substring(name.lastIndexOf('.') + 1);
		String pkg = name.substring(0, name.lastIndexOf('.'));
		Class<?> base = Class.forName(spec.get(1).replace('/', '.'));
		StringBuilder src = new StringBuilder("package " + pkg + ";\n@SuppressWarnings(\"unchecked\")\npublic class " + simple + " extends " + base.getCanonicalName());
		if (!spec.get(2).isEmpty()) {
			List<String> names = new ArrayList<>();
			for (String i : spec.get(2).split(","))
				names.add(i.replace('/', '.').replace('$', '.'));
			src.append(" implements ").append(String.join(", ", names));
		}
		src.append(" {\n");
		for (Constructor<?> c : base.getDeclaredConstructors()) {
			if (Modifier.isPrivate(c.getModifiers()))
				continue;
			StringBuilder ps = new StringBuilder(), args = new StringBuilder();
			Class<?>[] types = c.getParameterTypes();
			for (int i = 0; i < types.length; i++) {
				ps.append(i > 0 ? ", " : "").append(types[i].getCanonicalName()).append(" p").append(i);
				args.append(i > 0 ? ", " : "").append("p").append(i);
			}
			src.append("\tpublic ").append(simple).append("(").append(ps).append(") { super(").append(args).append("); }\n");
		}
		for (int k = 3; k + 1 < spec.size(); k += 2) {
			String sig = spec.get(k + 1);
			List<String> params = new ArrayList<>();
			int[] at = { 1 };
			while (sig.charAt(at[0]) != ')')
				params.add(type(sig, at) + " p" + params.size());
			at[0]++;
			src.append("\tpublic native ").append(type(sig, at)).append(" ").append(spec.get(k))
				.append("(").append(String.join(", ", params)).append(");\n");
		}
		src.append("}\n");

		File dir = Files.createTempDirectory("jcw").toFile();
		File file = new File(dir, simple + ".java");
		Files.writeString(file.toPath(), src);
		JavaCompiler javac = ToolProvider.getSystemJavaCompiler();
		int rc = javac.run(null, null, null, "-nowarn", "-cp", System.getProperty("java.class.path"), "-d", dir.getPath(), file.getPath());
		if (rc != 0)
			throw new IllegalStateException("cannot compile the callable wrapper:\n" + src);
		URLClassLoader loader = new URLClassLoader(new URL[] { dir.toURI().toURL() }, Jcw.class.getClassLoader());
		return Class.forName(name, true, loader);
	}

	/** The Java source type of the JNI type at at[0], moving past it. */
	private static String type(String sig, int[] at) {
		char c = sig.charAt(at[0]++);
		switch (c) {
		case 'Z': return "boolean";
		case 'B': return "byte";
		case 'C': return "char";
		case 'S': return "short";
		case 'I': return "int";
		case 'J': return "long";
		case 'F': return "float";
		case 'D': return "double";
		case 'V': return "void";
		case '[': return type(sig, at) + "[]";
		default:
			int end = sig.indexOf(';', at[0]);
			String n = sig.substring(at[0], end).replace('/', '.').replace('$', '.');
			at[0] = end + 1;
			return n;
		}
	}
}

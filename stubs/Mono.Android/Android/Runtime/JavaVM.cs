// Stand-in for the Java VM behind JNIEnv: one table of Java objects and their handles, the Java
// classes (the C# types in java/, and the classes that a device would generate for managed
// types), field and method IDs, and the calls between the Java side and managed peers.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Android.Runtime {

	// A Java class: the C# type that holds its Java side and, for a class generated for a
	// managed type (an implementor or a managed subclass), that managed type.
	sealed class JavaClass {
		public readonly string Name;
		public readonly Type Type;
		public readonly Type Managed;

		public JavaClass (string name, Type type, Type managed)
		{
			Name = name;
			Type = type;
			Managed = managed;
		}
	}

	// A field or method ID: methods match on the Java name and the number of parameters.
	sealed class JavaMember {
		public readonly JavaClass Class;
		public readonly string Name;
		public readonly string Signature;

		public JavaMember (JavaClass cls, string name, string signature)
		{
			Class = cls;
			Name = name;
			Signature = signature;
		}

		public FieldInfo Field => Class.Type.GetField (Name, BindingFlags.Public | BindingFlags.Static);
	}

	static class JavaVM {

		static readonly Dictionary<IntPtr, object> objects = new ();
		static readonly Dictionary<object, IntPtr> handles = new (ReferenceEqualityComparer.Instance);
		static readonly Dictionary<object, Java.Lang.Object> peers = new (ReferenceEqualityComparer.Instance);
		static readonly Dictionary<object, JavaClass> generated = new (ReferenceEqualityComparer.Instance);
		static readonly Dictionary<string, JavaClass> classes = new ();
		static readonly Dictionary<string, JavaMember> members = new ();
		static readonly Dictionary<string, Type> builtins = new () {
			["java/lang/Object"] = typeof (object),
			["java/lang/String"] = typeof (string),
			["java/lang/Boolean"] = typeof (bool),
		};

		public static IntPtr Handle (object value)
		{
			if (value == null)
				return IntPtr.Zero;
			if (!handles.TryGetValue (value, out IntPtr handle)) {
				handle = new IntPtr (objects.Count + 1);
				handles [value] = handle;
				objects [handle] = value;
			}
			return handle;
		}

		public static object Target (IntPtr handle)
		{
			return handle == IntPtr.Zero ? null : objects [handle];
		}

		public static Java.Lang.Object Peer (object value)
		{
			return peers.TryGetValue (value, out var peer) ? peer : null;
		}

		public static void SetPeer (IntPtr handle, Java.Lang.Object peer)
		{
			if (handle != IntPtr.Zero)
				peers.TryAdd (Target (handle), peer);
		}

		public static IEnumerable<Assembly> ManagedAssemblies ()
		{
			return AppDomain.CurrentDomain.GetAssemblies ().Where (a => a.GetReferencedAssemblies ().Any (n => n.Name == "Mono.Android"));
		}

		static RegisterAttribute Register (MemberInfo member)
		{
			return member.GetCustomAttribute<RegisterAttribute> (false);
		}

		static bool IsBound (Type type)
		{
			return Register (type)?.DoNotGenerateAcw == true;
		}

		public static JavaClass FindClass (string name)
		{
			if (classes.TryGetValue (name, out var cls))
				return cls;
			Type type = builtins.GetValueOrDefault (name) ?? typeof (JavaVM).Assembly.GetType (name.Replace ('/', '.').Replace ('$', '+'));
			if (type == null) {
				Type managed = ManagedAssemblies ().SelectMany (a => a.GetTypes ())
					.FirstOrDefault (t => Register (t) is { DoNotGenerateAcw: false } r && r.Name == name)
					?? throw new InvalidOperationException ("Java class not found: " + name);
				return Generate (name, managed);
			}
			return classes [name] = new JavaClass (name, type, null);
		}

		// The Java class that a device generates for a managed type: it extends the Java class of
		// the nearest bound base type.
		static JavaClass Generate (string name, Type managed)
		{
			Type bound = managed;
			while (!IsBound (bound))
				bound = bound.BaseType;
			return classes [name] = new JavaClass (name, FindClass (Register (bound).Name).Type, managed);
		}

		// The Java class that the Java side of a managed object is made from.
		public static JavaClass ClassFor (Type type)
		{
			string name = Register (type)?.Name;
			if (name != null)
				return FindClass (name);
			name = type.FullName.Replace ('.', '/').Replace ('+', '$');
			return classes.TryGetValue (name, out var cls) ? cls : Generate (name, type);
		}

		public static JavaClass ClassOf (object value)
		{
			if (generated.TryGetValue (value, out var cls))
				return cls;
			Type type = value.GetType ();
			return FindClass (builtins.FirstOrDefault (b => b.Value == type).Key ?? type.FullName.Replace ('.', '/').Replace ('+', '$'));
		}

		public static bool IsInstanceOf (object value, JavaClass cls)
		{
			if (ClassOf (value) == cls || (cls.Managed == null && cls.Type.IsInstanceOfType (value)))
				return true;
			return Peer (value) is Java.Lang.Object peer && peer.GetType ().GetInterfaces ().Any (i => Register (i)?.Name == cls.Name);
		}

		public static IntPtr Member (IntPtr classHandle, string name, string signature, bool field)
		{
			var cls = (JavaClass) Target (classHandle);
			string key = cls.Name + "." + name + signature;
			if (!members.TryGetValue (key, out var member)) {
				member = new JavaMember (cls, name, signature);
				int count = field ? 0 : Kinds (signature).Count;
				bool found = field ? member.Field != null
					: name == "<init>" ? cls.Type.GetConstructors ().Any (c => c.GetParameters ().Length == count)
					: FindMethod (cls.Type, name, count) != null || (cls.Managed != null && Connector (cls.Managed, name, signature) != null);
				if (!found)
					throw new InvalidOperationException ((field ? "Java field not found: " : "Java method not found: ") + cls.Name + "." + name + signature);
				members [key] = member;
			}
			return Handle (member);
		}

		static MethodInfo FindMethod (Type type, string name, int count)
		{
			return type.GetMethods (BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static)
				.FirstOrDefault (m => m.Name == name && m.GetParameters ().Length == count);
		}

		// The kinds of the parameters in a JNI signature: Z, I, J, ..., L for any object.
		static List<char> Kinds (string signature)
		{
			var kinds = new List<char> ();
			for (int i = 1; signature [i] != ')'; i++) {
				kinds.Add (signature [i]);
				if (signature [i] == 'L')
					i = signature.IndexOf (';', i);
			}
			return kinds;
		}

		public static unsafe JValue[] Copy (JValue* args, string signature)
		{
			return new Span<JValue> (args, Kinds (signature).Count).ToArray ();
		}

		public static unsafe JValue[] Copy (JValue* args, IntPtr member)
		{
			return Copy (args, ((JavaMember) Target (member)).Signature);
		}

		static object[] Values (string signature, JValue[] args)
		{
			return Kinds (signature).Select ((kind, i) => kind == 'Z' ? args [i].z : Target (args [i].l)).ToArray ();
		}

		public static IntPtr Create (JavaClass cls, string signature, JValue[] args)
		{
			object[] values = Values (signature, args);
			var ctor = cls.Type.GetConstructors ().FirstOrDefault (c => c.GetParameters ().Length == values.Length)
				?? throw new InvalidOperationException ("Java constructor not found: " + cls.Name + signature);
			object value = ctor.Invoke (BindingFlags.DoNotWrapExceptions, null, values, null);
			if (cls.Managed != null)
				generated [value] = cls;
			return Handle (value);
		}

		public static IntPtr Create (IntPtr classHandle, IntPtr ctor, JValue[] args)
		{
			return Create ((JavaClass) Target (classHandle), ((JavaMember) Target (ctor)).Signature, args);
		}

		public static object GetStatic (IntPtr field)
		{
			return ((JavaMember) Target (field)).Field.GetValue (null);
		}

		public static void SetStatic (IntPtr field, object value)
		{
			((JavaMember) Target (field)).Field.SetValue (null, value);
		}

		// A JNI call: static and nonvirtual calls run the Java class's own method, a virtual call
		// runs as Java code's calls do.
		public static object Call (IntPtr self, IntPtr method, JValue[] args, bool nonvirtual)
		{
			var member = (JavaMember) Target (method);
			object target = Target (self);
			object[] values = Values (member.Signature, args);
			if (target == null || nonvirtual)
				return Run (member.Class.Type, target, member.Name, values);
			return Call (target, member.Name, member.Signature, values);
		}

		// A call on a Java object as Java code makes it: into managed code where the object's
		// managed peer implements or overrides the registered method, else the Java method.
		public static object Call (object target, string name, string signature, params object[] args)
		{
			if (Peer (target) is Java.Lang.Object peer && Connector (peer.GetType (), name, signature) is Delegate connector) {
				var parameters = connector.Method.GetParameters ();
				var all = new object [parameters.Length];
				all [0] = IntPtr.Zero;
				all [1] = Handle (target);
				for (int i = 0; i < args.Length; i++)
					all [i + 2] = parameters [i + 2].ParameterType == typeof (IntPtr) ? Handle (args [i]) : args [i];
				object result = connector.Method.Invoke (connector.Target, BindingFlags.DoNotWrapExceptions, null, all, null);
				return result is IntPtr handle ? Target (handle) : result;
			}
			return Run (target.GetType (), target, name, args);
		}

		static object Run (Type type, object target, string name, object[] args)
		{
			var method = FindMethod (type, name, args.Length) ?? throw new InvalidOperationException ("Java method not found: " + type.FullName + "." + name);
			return method.Invoke (target, BindingFlags.DoNotWrapExceptions, null, args, null);
		}

		// The delegate that the connector of a registered method gives, where a managed type (not
		// a bound one) implements that method through an interface or overrides it.
		static Delegate Connector (Type type, string name, string signature)
		{
			Type bound = type;
			while (!IsBound (bound))
				bound = bound.BaseType;
			if (bound == type)
				return null;
			var methods = type.GetInterfaces ().Except (bound.GetInterfaces ()).SelectMany (i => i.GetMethods ())
				.Concat (type.GetMethods (BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)
					.Where (m => m.IsVirtual && !IsBound (m.DeclaringType)).Select (m => m.GetBaseDefinition ()));
			foreach (var method in methods) {
				var register = Register (method);
				if (register == null || register.Name != name || register.Signature != signature)
					continue;
				string[] connector = register.Connector.Split (':', 2);
				Type owner = connector.Length > 1 ? Type.GetType (connector [1], true) : method.DeclaringType;
				return (Delegate) owner.GetMethod (connector [0], BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static).Invoke (null, null);
			}
			return null;
		}
	}
}

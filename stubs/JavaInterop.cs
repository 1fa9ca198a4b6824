// Stand-in for Java.Interop as the .NET for Android runtime has it: peer member tables and the
// instance-method calls that generated bindings make, run against the stand-in JVM (Vm).
using System;
using JavaSide;

namespace Java.Interop
{
	public struct JniObjectReference
	{
		public JniObjectReference (IntPtr handle) { Handle = handle; }

		public IntPtr Handle { get; }
	}

	/// <summary>
	/// Only object handles can be passed in this stub, while the Java.Interop struct also has
	/// constructors for the JNI primitive types such as int, long, bool and double.
	/// </summary>
	public struct JniArgumentValue
	{
		readonly IntPtr l;

		public JniArgumentValue (IntPtr value) { l = value; }

		internal IntPtr Value => l;
	}

	public sealed class JniType
	{
		internal JniType (Type javaClass) { JavaClass = javaClass; }

		internal Type JavaClass { get; }

		public JniObjectReference PeerReference => new JniObjectReference (Vm.ClassObject (JavaClass).Handle);
	}

	public class JniPeerMembers
	{
		readonly Lazy<JniType> type;

		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
		{
			type = new Lazy<JniType> (() => new JniType (Vm.FindClass (jniPeerTypeName)));
			ManagedPeerType = managedPeerType;
			InstanceMethods = new JniInstanceMethods (this);
		}

		public JniType JniPeerType => type.Value;

		public Type ManagedPeerType { get; }

		public JniInstanceMethods InstanceMethods { get; }
	}

	public class XAPeerMembers : JniPeerMembers
	{
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType) : base (jniPeerTypeName, managedPeerType) { }
	}

	public sealed unsafe class JniInstanceMethods
	{
		readonly JniPeerMembers members;

		internal JniInstanceMethods (JniPeerMembers members) { this.members = members; }

		Type JavaClass => members.JniPeerType.JavaClass;

		/// <summary>Allocates the Java object; for a managed subclass, one that Java calls back through.</summary>
		public JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* parameters)
		{
			Vm.LookupConstructor (JavaClass, constructorSignature);
			var o = Vm.NewUninitialized (JavaClass, declaringType == members.ManagedPeerType ? null : declaringType);
			return new JniObjectReference (o.Handle);
		}

		/// <summary>Runs the Java constructor on the object that StartCreateInstance made.</summary>
		public void FinishCreateInstance (string constructorSignature, Java.Lang.Object self, JniArgumentValue* parameters) =>
			Vm.Invoke (Vm.LookupConstructor (JavaClass, constructorSignature), Vm.Deref (self.Handle)!, Arguments (constructorSignature, parameters));

		public JniObjectReference InvokeVirtualObjectMethod (string encodedMember, Java.Lang.Object self, JniArgumentValue* parameters) =>
			new JniObjectReference (Vm.Ref ((JavaSide.java.lang.Object?) Virtual (encodedMember, self, parameters)));

		public void InvokeVirtualVoidMethod (string encodedMember, Java.Lang.Object self, JniArgumentValue* parameters) =>
			Virtual (encodedMember, self, parameters);

		public JniObjectReference InvokeAbstractObjectMethod (string encodedMember, Java.Lang.Object self, JniArgumentValue* parameters) =>
			InvokeVirtualObjectMethod (encodedMember, self, parameters);

		public void InvokeAbstractVoidMethod (string encodedMember, Java.Lang.Object self, JniArgumentValue* parameters) =>
			Virtual (encodedMember, self, parameters);

		public JniObjectReference InvokeNonvirtualObjectMethod (string encodedMember, Java.Lang.Object self, JniArgumentValue* parameters) =>
			new JniObjectReference (Vm.Ref ((JavaSide.java.lang.Object?) Nonvirtual (encodedMember, self, parameters)));

		public void InvokeNonvirtualVoidMethod (string encodedMember, Java.Lang.Object self, JniArgumentValue* parameters) =>
			Nonvirtual (encodedMember, self, parameters);

		// The key must be declared by the members' class; a virtual call then runs the object's own
		// Java implementation, never a managed override, as the runtime does from managed code.
		object? Virtual (string encodedMember, Java.Lang.Object self, JniArgumentValue* parameters)
		{
			var (name, signature) = Split (encodedMember);
			Vm.Lookup (JavaClass, name, signature);
			var target = Vm.Deref (self.Handle)!;
			return Vm.Invoke (Vm.Lookup (target.GetType (), name, signature), target, Arguments (signature, parameters));
		}

		object? Nonvirtual (string encodedMember, Java.Lang.Object self, JniArgumentValue* parameters)
		{
			var (name, signature) = Split (encodedMember);
			return Vm.Invoke (Vm.Lookup (JavaClass, name, signature), Vm.Deref (self.Handle)!, Arguments (signature, parameters));
		}

		static (string, string) Split (string encodedMember)
		{
			int dot = encodedMember.IndexOf ('.');
			return (encodedMember.Substring (0, dot), encodedMember.Substring (dot + 1));
		}

		static object?[] Arguments (string signature, JniArgumentValue* parameters)
		{
			var args = new object? [CountParameters (signature)];
			for (int i = 0; i < args.Length; i++)
				args [i] = Vm.Deref (parameters [i].Value);
			return args;
		}

		static int CountParameters (string signature)
		{
			int count = 0;
			for (int i = 1; signature [i] != ')'; i++, count++) {
				while (signature [i] == '[')
					i++;
				if (signature [i] == 'L')
					i = signature.IndexOf (';', i);
			}
			return count;
		}
	}
}

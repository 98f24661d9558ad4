// Stand-in for Java.Interop: the JNI plumbing the Mapbox bindings call. No Java VM runs here, so every JNI call throws NotSupportedException.
using System;

namespace Java.Interop
{
    public interface IJavaPeerable : IDisposable { }

    public struct JniObjectReference
    {
        /// <summary>
        /// No constructor sets it, so every JniObjectReference here has a zero Handle, unlike
        /// Java.Interop's, which is built from a JNI handle and a reference type.
        /// </summary>
        public IntPtr Handle { get; }
    }

    public sealed class JniType
    {
        public JniObjectReference PeerReference => throw Jni.NoVm;
    }

    public struct JniArgumentValue
    {
        /// <summary>
        /// Java.Interop's JniArgumentValue stores the value in its union; these constructors keep
        /// nothing, so every argument passed through them is the default value.
        /// </summary>
        public JniArgumentValue(bool value) { }
        public JniArgumentValue(sbyte value) { }
        public JniArgumentValue(int value) { }
        public JniArgumentValue(long value) { }
        public JniArgumentValue(float value) { }
        public JniArgumentValue(double value) { }
        public JniArgumentValue(IntPtr value) { }
    }

    public class JniPeerMembers
    {
        /// <summary>
        /// The JNI type name is dropped; Java.Interop keeps it as JniPeerTypeName and uses it to
        /// look up the Java class, which here only JniPeerType would do, and that throws.
        /// </summary>
        public JniPeerMembers(string jniPeerTypeName, Type managedPeerType) => ManagedPeerType = managedPeerType;

        public Type ManagedPeerType { get; }
        public JniType JniPeerType => throw Jni.NoVm;
        public JniInstanceMethods InstanceMethods { get; } = new();
        public JniStaticMethods StaticMethods { get; } = new();
        public JniStaticFields StaticFields { get; } = new();

        public sealed unsafe class JniInstanceMethods
        {
            public JniObjectReference StartCreateInstance(string constructorSignature, Type declaringType, JniArgumentValue* parameters) => throw Jni.NoVm;
            public void FinishCreateInstance(string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters) => throw Jni.NoVm;
            public bool InvokeAbstractBooleanMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => throw Jni.NoVm;
            public double InvokeAbstractDoubleMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => throw Jni.NoVm;
            public int InvokeAbstractInt32Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => throw Jni.NoVm;
            public JniObjectReference InvokeAbstractObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => throw Jni.NoVm;
            public void InvokeAbstractVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => throw Jni.NoVm;
            public bool InvokeNonvirtualBooleanMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => throw Jni.NoVm;
            public JniObjectReference InvokeNonvirtualObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => throw Jni.NoVm;
            public sbyte InvokeNonvirtualSByteMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => throw Jni.NoVm;
            public float InvokeNonvirtualSingleMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => throw Jni.NoVm;
            public void InvokeNonvirtualVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => throw Jni.NoVm;
            public bool InvokeVirtualBooleanMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => throw Jni.NoVm;
            public int InvokeVirtualInt32Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => throw Jni.NoVm;
            public JniObjectReference InvokeVirtualObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => throw Jni.NoVm;
            public float InvokeVirtualSingleMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => throw Jni.NoVm;
            public void InvokeVirtualVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => throw Jni.NoVm;
        }

        public sealed unsafe class JniStaticMethods
        {
            public JniObjectReference InvokeObjectMethod(string encodedMember, JniArgumentValue* parameters) => throw Jni.NoVm;
            public void InvokeVoidMethod(string encodedMember, JniArgumentValue* parameters) => throw Jni.NoVm;
        }

        public sealed class JniStaticFields
        {
            public JniObjectReference GetObjectValue(string encodedMember) => throw Jni.NoVm;
        }
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor)]
    public sealed class JavaTypeParametersAttribute : Attribute
    {
        /// <summary>
        /// Java.Interop exposes the array as TypeParameters; this stub ignores it.
        /// </summary>
        public JavaTypeParametersAttribute(string[] typeParameters) { }
    }

    public static class TypeManager
    {
        // Called by the Java runtime's class loader hook; with no VM nothing asks for a type.
        public static void RegisterPackages(string[] packages, Converter<string, Type?>[] lookups) { }

        // Entries are "java/name:Managed.Name".
        public static string? LookupTypeMapping(string[] mappings, string javaType)
        {
            foreach (var m in mappings)
                if (m.Length > javaType.Length && m[javaType.Length] == ':' && m.StartsWith(javaType, StringComparison.Ordinal))
                    return m.Substring(javaType.Length + 1);
            return null;
        }
    }

    static class Jni
    {
        internal static NotSupportedException NoVm => new("No Java VM runs here: JNI calls are not supported.");
    }
}

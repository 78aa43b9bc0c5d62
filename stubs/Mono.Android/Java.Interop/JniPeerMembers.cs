// Stand-in for Java.Interop's JniPeerMembers: the members of one bound Java class. Calls go
// through the host's handle table (Android.Runtime.JavaHost) to the class's stand-in, if any.
using System;
using Android.Runtime;

namespace Java.Interop
{
    public class JniPeerMembers
    {
        public string JniPeerTypeName { get; }

        public Type ManagedPeerType { get; }

        public JniType JniPeerType { get; }

        public JniInstanceMethods InstanceMethods { get; }

        public JniStaticMethods StaticMethods { get; }

        public JniStaticFields StaticFields { get; }

        public JniInstanceFields InstanceFields { get; }

        internal JavaClass Class { get; }

        public JniPeerMembers(string jniPeerTypeName, Type managedPeerType)
        {
            JniPeerTypeName = jniPeerTypeName;
            ManagedPeerType = managedPeerType;
            Class = JavaHost.Class(jniPeerTypeName);
            JniPeerType = new JniType(Class.Handle);
            InstanceMethods = new JniInstanceMethods(this);
            StaticMethods = new JniStaticMethods(this);
            StaticFields = new JniStaticFields(this);
            InstanceFields = new JniInstanceFields(this);
        }

        public sealed class JniInstanceMethods
        {
            readonly JniPeerMembers members;

            internal JniInstanceMethods(JniPeerMembers members)
            {
                this.members = members;
            }

            /// <summary>Creates the Java instance of a bound constructor; the caller binds its peer with SetHandle.</summary>
            public unsafe JniObjectReference StartCreateInstance(string constructorSignature, Type declaringType, JniArgumentValue* parameters)
            {
                return new JniObjectReference(JavaHost.NewInstance(members.Class).Handle, JniObjectReferenceType.Local);
            }

            /// <summary>Runs the constructor: the class's stand-in gets "&lt;init&gt;" with the new peer.</summary>
            public unsafe void FinishCreateInstance(string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters)
            {
                var args = JavaHost.Arguments(constructorSignature, parameters);
                JavaHost.Call(self, members.Class, "<init>", constructorSignature, args);
                // java.lang.Throwable(String) keeps its detail message.
                if (self is Java.Lang.Throwable && constructorSignature.StartsWith("(Ljava/lang/String;", StringComparison.Ordinal) && JavaHost.GetField(self.Handle, "detailMessage") == null)
                    JavaHost.SetField(self.Handle, "detailMessage", args [0]);
            }

            unsafe object Call(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
            {
                var (name, signature) = JavaHost.Split(encodedMember);
                return JavaHost.Call(self, members.Class, name, signature, JavaHost.Arguments(signature, parameters));
            }

            public unsafe JniObjectReference InvokeVirtualObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JavaHost.Reference(Call(encodedMember, self, parameters));
            public unsafe JniObjectReference InvokeAbstractObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JavaHost.Reference(Call(encodedMember, self, parameters));
            public unsafe JniObjectReference InvokeNonvirtualObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JavaHost.Reference(Call(encodedMember, self, parameters));
            public unsafe void InvokeVirtualVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Call(encodedMember, self, parameters);
            public unsafe void InvokeAbstractVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Call(encodedMember, self, parameters);
            public unsafe void InvokeNonvirtualVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Call(encodedMember, self, parameters);
            public unsafe bool InvokeVirtualBooleanMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JavaHost.Primitive<bool>(Call(encodedMember, self, parameters));
            public unsafe bool InvokeAbstractBooleanMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JavaHost.Primitive<bool>(Call(encodedMember, self, parameters));
            public unsafe bool InvokeNonvirtualBooleanMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JavaHost.Primitive<bool>(Call(encodedMember, self, parameters));
            public unsafe sbyte InvokeVirtualSByteMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JavaHost.Primitive<sbyte>(Call(encodedMember, self, parameters));
            public unsafe sbyte InvokeAbstractSByteMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JavaHost.Primitive<sbyte>(Call(encodedMember, self, parameters));
            public unsafe sbyte InvokeNonvirtualSByteMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JavaHost.Primitive<sbyte>(Call(encodedMember, self, parameters));
            public unsafe char InvokeVirtualCharMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JavaHost.Primitive<char>(Call(encodedMember, self, parameters));
            public unsafe char InvokeAbstractCharMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JavaHost.Primitive<char>(Call(encodedMember, self, parameters));
            public unsafe char InvokeNonvirtualCharMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JavaHost.Primitive<char>(Call(encodedMember, self, parameters));
            public unsafe short InvokeVirtualInt16Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JavaHost.Primitive<short>(Call(encodedMember, self, parameters));
            public unsafe short InvokeAbstractInt16Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JavaHost.Primitive<short>(Call(encodedMember, self, parameters));
            public unsafe short InvokeNonvirtualInt16Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JavaHost.Primitive<short>(Call(encodedMember, self, parameters));
            public unsafe int InvokeVirtualInt32Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JavaHost.Primitive<int>(Call(encodedMember, self, parameters));
            public unsafe int InvokeAbstractInt32Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JavaHost.Primitive<int>(Call(encodedMember, self, parameters));
            public unsafe int InvokeNonvirtualInt32Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JavaHost.Primitive<int>(Call(encodedMember, self, parameters));
            public unsafe long InvokeVirtualInt64Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JavaHost.Primitive<long>(Call(encodedMember, self, parameters));
            public unsafe long InvokeAbstractInt64Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JavaHost.Primitive<long>(Call(encodedMember, self, parameters));
            public unsafe long InvokeNonvirtualInt64Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JavaHost.Primitive<long>(Call(encodedMember, self, parameters));
            public unsafe float InvokeVirtualSingleMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JavaHost.Primitive<float>(Call(encodedMember, self, parameters));
            public unsafe float InvokeAbstractSingleMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JavaHost.Primitive<float>(Call(encodedMember, self, parameters));
            public unsafe float InvokeNonvirtualSingleMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JavaHost.Primitive<float>(Call(encodedMember, self, parameters));
            public unsafe double InvokeVirtualDoubleMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JavaHost.Primitive<double>(Call(encodedMember, self, parameters));
            public unsafe double InvokeAbstractDoubleMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JavaHost.Primitive<double>(Call(encodedMember, self, parameters));
            public unsafe double InvokeNonvirtualDoubleMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JavaHost.Primitive<double>(Call(encodedMember, self, parameters));
        }

        public sealed class JniStaticMethods
        {
            readonly JniPeerMembers members;

            internal JniStaticMethods(JniPeerMembers members)
            {
                this.members = members;
            }

            unsafe object CallStatic(string encodedMember, JniArgumentValue* parameters)
            {
                var (name, signature) = JavaHost.Split(encodedMember);
                return JavaHost.Call(null, members.Class, name, signature, JavaHost.Arguments(signature, parameters));
            }

            public unsafe JniObjectReference InvokeObjectMethod(string encodedMember, JniArgumentValue* parameters) => JavaHost.Reference(CallStatic(encodedMember, parameters));
            public unsafe void InvokeVoidMethod(string encodedMember, JniArgumentValue* parameters) => CallStatic(encodedMember, parameters);
            public unsafe bool InvokeBooleanMethod(string encodedMember, JniArgumentValue* parameters) => JavaHost.Primitive<bool>(CallStatic(encodedMember, parameters));
            public unsafe sbyte InvokeSByteMethod(string encodedMember, JniArgumentValue* parameters) => JavaHost.Primitive<sbyte>(CallStatic(encodedMember, parameters));
            public unsafe char InvokeCharMethod(string encodedMember, JniArgumentValue* parameters) => JavaHost.Primitive<char>(CallStatic(encodedMember, parameters));
            public unsafe short InvokeInt16Method(string encodedMember, JniArgumentValue* parameters) => JavaHost.Primitive<short>(CallStatic(encodedMember, parameters));
            public unsafe int InvokeInt32Method(string encodedMember, JniArgumentValue* parameters) => JavaHost.Primitive<int>(CallStatic(encodedMember, parameters));
            public unsafe long InvokeInt64Method(string encodedMember, JniArgumentValue* parameters) => JavaHost.Primitive<long>(CallStatic(encodedMember, parameters));
            public unsafe float InvokeSingleMethod(string encodedMember, JniArgumentValue* parameters) => JavaHost.Primitive<float>(CallStatic(encodedMember, parameters));
            public unsafe double InvokeDoubleMethod(string encodedMember, JniArgumentValue* parameters) => JavaHost.Primitive<double>(CallStatic(encodedMember, parameters));
        }

        public sealed class JniStaticFields
        {
            readonly JniPeerMembers members;

            internal JniStaticFields(JniPeerMembers members)
            {
                this.members = members;
            }

            object Get(string encodedMember)
            {
                var (name, signature) = JavaHost.Split(encodedMember);
                return JavaHost.GetStatic(members.Class, name, signature);
            }

            void Set(string encodedMember, object value) => JavaHost.SetStatic(members.Class, JavaHost.Split(encodedMember).name, value);

            public JniObjectReference GetObjectValue(string encodedMember) => JavaHost.Reference(Get(encodedMember));
            public void SetValue(string encodedMember, JniObjectReference value) => Set(encodedMember, JavaHost.ToManaged(value.Handle));
            public void SetValue(string encodedMember, IJavaPeerable value) => Set(encodedMember, value);
            public bool GetBooleanValue(string encodedMember) => JavaHost.Primitive<bool>(Get(encodedMember));
            public void SetValue(string encodedMember, bool value) => Set(encodedMember, value);
            public sbyte GetSByteValue(string encodedMember) => JavaHost.Primitive<sbyte>(Get(encodedMember));
            public void SetValue(string encodedMember, sbyte value) => Set(encodedMember, value);
            public char GetCharValue(string encodedMember) => JavaHost.Primitive<char>(Get(encodedMember));
            public void SetValue(string encodedMember, char value) => Set(encodedMember, value);
            public short GetInt16Value(string encodedMember) => JavaHost.Primitive<short>(Get(encodedMember));
            public void SetValue(string encodedMember, short value) => Set(encodedMember, value);
            public int GetInt32Value(string encodedMember) => JavaHost.Primitive<int>(Get(encodedMember));
            public void SetValue(string encodedMember, int value) => Set(encodedMember, value);
            public long GetInt64Value(string encodedMember) => JavaHost.Primitive<long>(Get(encodedMember));
            public void SetValue(string encodedMember, long value) => Set(encodedMember, value);
            public float GetSingleValue(string encodedMember) => JavaHost.Primitive<float>(Get(encodedMember));
            public void SetValue(string encodedMember, float value) => Set(encodedMember, value);
            public double GetDoubleValue(string encodedMember) => JavaHost.Primitive<double>(Get(encodedMember));
            public void SetValue(string encodedMember, double value) => Set(encodedMember, value);
        }

        public sealed class JniInstanceFields
        {
            internal JniInstanceFields(JniPeerMembers members)
            {
            }

            public JniObjectReference GetObjectValue(string encodedMember, IJavaPeerable self) => JavaHost.Reference(JavaHost.GetField(self.Handle, JavaHost.Split(encodedMember).name));
            public void SetValue(string encodedMember, IJavaPeerable self, JniObjectReference value) => JavaHost.SetField(self.Handle, JavaHost.Split(encodedMember).name, JavaHost.ToManaged(value.Handle));
            public void SetValue(string encodedMember, IJavaPeerable self, IJavaPeerable value) => JavaHost.SetField(self.Handle, JavaHost.Split(encodedMember).name, value);
            public bool GetBooleanValue(string encodedMember, IJavaPeerable self) => JavaHost.Primitive<bool>(JavaHost.GetField(self.Handle, JavaHost.Split(encodedMember).name));
            public void SetValue(string encodedMember, IJavaPeerable self, bool value) => JavaHost.SetField(self.Handle, JavaHost.Split(encodedMember).name, value);
            public sbyte GetSByteValue(string encodedMember, IJavaPeerable self) => JavaHost.Primitive<sbyte>(JavaHost.GetField(self.Handle, JavaHost.Split(encodedMember).name));
            public void SetValue(string encodedMember, IJavaPeerable self, sbyte value) => JavaHost.SetField(self.Handle, JavaHost.Split(encodedMember).name, value);
            public char GetCharValue(string encodedMember, IJavaPeerable self) => JavaHost.Primitive<char>(JavaHost.GetField(self.Handle, JavaHost.Split(encodedMember).name));
            public void SetValue(string encodedMember, IJavaPeerable self, char value) => JavaHost.SetField(self.Handle, JavaHost.Split(encodedMember).name, value);
            public short GetInt16Value(string encodedMember, IJavaPeerable self) => JavaHost.Primitive<short>(JavaHost.GetField(self.Handle, JavaHost.Split(encodedMember).name));
            public void SetValue(string encodedMember, IJavaPeerable self, short value) => JavaHost.SetField(self.Handle, JavaHost.Split(encodedMember).name, value);
            public int GetInt32Value(string encodedMember, IJavaPeerable self) => JavaHost.Primitive<int>(JavaHost.GetField(self.Handle, JavaHost.Split(encodedMember).name));
            public void SetValue(string encodedMember, IJavaPeerable self, int value) => JavaHost.SetField(self.Handle, JavaHost.Split(encodedMember).name, value);
            public long GetInt64Value(string encodedMember, IJavaPeerable self) => JavaHost.Primitive<long>(JavaHost.GetField(self.Handle, JavaHost.Split(encodedMember).name));
            public void SetValue(string encodedMember, IJavaPeerable self, long value) => JavaHost.SetField(self.Handle, JavaHost.Split(encodedMember).name, value);
            public float GetSingleValue(string encodedMember, IJavaPeerable self) => JavaHost.Primitive<float>(JavaHost.GetField(self.Handle, JavaHost.Split(encodedMember).name));
            public void SetValue(string encodedMember, IJavaPeerable self, float value) => JavaHost.SetField(self.Handle, JavaHost.Split(encodedMember).name, value);
            public double GetDoubleValue(string encodedMember, IJavaPeerable self) => JavaHost.Primitive<double>(JavaHost.GetField(self.Handle, JavaHost.Split(encodedMember).name));
            public void SetValue(string encodedMember, IJavaPeerable self, double value) => JavaHost.SetField(self.Handle, JavaHost.Split(encodedMember).name, value);
        }
    }

    /// <summary>Stand-in for Java.Interop's JniType: a Java class and its reference.</summary>
    public sealed class JniType
    {
        public JniObjectReference PeerReference { get; }

        internal JniType(IntPtr handle)
        {
            PeerReference = new JniObjectReference(handle, JniObjectReferenceType.Global);
        }
    }
}

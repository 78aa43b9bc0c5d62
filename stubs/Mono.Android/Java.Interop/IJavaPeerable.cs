// Stand-in for Java.Interop's IJavaPeerable: a managed object that is the peer of a Java instance.
using System;
using Android.Runtime;

namespace Java.Interop
{
    public interface IJavaPeerable : IJavaObject, IDisposable
    {
        JniObjectReference PeerReference { get; }

        JniPeerMembers JniPeerMembers { get; }
    }
}

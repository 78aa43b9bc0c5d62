// Stand-in for Glide's com.bumptech.glide.request.target.Target: where a load puts its result.
using Android.Runtime;

namespace Bumptech.Glide.Request.Target
{
    [Register("com/bumptech/glide/request/target/Target", "", "Bumptech.Glide.Request.Target.ITargetInvoker")]
    public interface ITarget : IJavaObject
    {
    }
}

// Stand-in for Mono.Android's Java.Util.Concurrent task interfaces, only named or implemented by
// the bindings.
using Android.Runtime;

namespace Java.Util.Concurrent
{
    [Register("java/util/concurrent/Future", "", "Java.Util.Concurrent.IFutureInvoker")]
    public interface IFuture : IJavaObject
    {
    }

    [Register("java/util/concurrent/Callable", "", "Java.Util.Concurrent.ICallableInvoker")]
    public interface ICallable : IJavaObject
    {
        Java.Lang.Object Call();
    }
}

// Stand-in for MvvmCross 3.x Cirrious.CrossCore.Core IMvxDataConsumer (something that takes a
// DataContext), IMvxDisposeSource (something that tells when it is disposed) and the Raise
// extension that raises an event handler that may be null.
using System;

namespace Cirrious.CrossCore.Core
{
    public interface IMvxDataConsumer
    {
        object DataContext { get; set; }
    }

    public interface IMvxDisposeSource
    {
        event EventHandler DisposeCalled;
    }
}

namespace Cirrious.CrossCore.Core
{
    public static class MvxDelegateExtensionMethods
    {
        public static void Raise(this System.EventHandler eventHandler, object sender)
        {
            eventHandler?.Invoke(sender, System.EventArgs.Empty);
        }

        public static void Raise<T>(this System.EventHandler<T> eventHandler, object sender, T args)
        {
            eventHandler?.Invoke(sender, args);
        }
    }
}

// Stand-in for MvvmCross 3.x Cirrious.CrossCore.Core.MvxSingleton<T>: a base class whose
// constructor publishes the new object as the one static Instance of the interface T.
using System;
using Cirrious.CrossCore.Exceptions;

namespace Cirrious.CrossCore.Core
{
    public abstract class MvxSingleton<TInterface> : IDisposable
        where TInterface : class
    {
        public static TInterface Instance { get; private set; }

        protected MvxSingleton()
        {
            if (Instance != null)
                throw new MvxException("You cannot create more than one instance of MvxSingleton<{0}>", typeof(TInterface).Name);
            Instance = this as TInterface;
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        // Disposing clears the instance, so a new one may be created (a restarted setup).
        protected virtual void Dispose(bool isDisposing)
        {
            if (isDisposing && ReferenceEquals(Instance, this))
                Instance = null;
        }
    }
}

// Stand-in for MvvmCross 3.x Cirrious.CrossCore.Core main-thread dispatching: IMvxMainThreadDispatcher,
// the MvxMainThreadDispatcher base (the platform part posts to the main looper) and
// MvxMainThreadDispatchingObject, which runs an action through the one dispatcher instance, or at
// once when there is none.
using System;
using System.Reflection;
using Cirrious.CrossCore.Exceptions;
using Cirrious.CrossCore.Platform;

namespace Cirrious.CrossCore.Core
{
    public interface IMvxMainThreadDispatcher
    {
        bool RequestMainThreadAction(Action action);
    }

    public abstract class MvxMainThreadDispatcher : MvxSingleton<IMvxMainThreadDispatcher>
    {
        // Runs the action; an exception is traced and swallowed, as a posted action has no caller
        // to receive it.
        protected static void ExceptionMaskedAction(Action action)
        {
            try
            {
                action();
            }
            catch (TargetInvocationException exception)
            {
                MvxTrace.Trace(MvxTraceLevel.Error, "Exception thrown from a main thread action: {0}", (exception.InnerException ?? exception).ToLongString());
            }
            catch (Exception exception)
            {
                MvxTrace.Trace(MvxTraceLevel.Error, "Exception thrown from a main thread action: {0}", exception.ToLongString());
            }
        }
    }

    public abstract class MvxMainThreadDispatchingObject
    {
        protected IMvxMainThreadDispatcher Dispatcher
        {
            get { return MvxSingleton<IMvxMainThreadDispatcher>.Instance; }
        }

        protected void InvokeOnMainThread(Action action)
        {
            var dispatcher = Dispatcher;
            if (dispatcher == null)
                action();
            else
                dispatcher.RequestMainThreadAction(action);
        }
    }
}

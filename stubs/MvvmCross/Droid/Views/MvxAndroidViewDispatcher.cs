// Stand-in for MvvmCross 3.x Cirrious.MvvmCross.Droid.Views dispatching: the Android presenter
// interface, the main-thread dispatcher (an action asked for on the main thread runs at once,
// from another thread it is posted to the main thread's synchronization context) and the view
// dispatcher, which hands requests and hints to the presenter on the main thread.
using System;
using System.Threading;
using Cirrious.CrossCore.Core;
using Cirrious.MvvmCross.ViewModels;
using Cirrious.MvvmCross.Views;

namespace Cirrious.MvvmCross.Droid.Views
{
    public interface IMvxAndroidViewPresenter : IMvxViewPresenter
    {
    }

    public class MvxAndroidMainThreadDispatcher : MvxMainThreadDispatcher, IMvxMainThreadDispatcher
    {
        private readonly Thread _mainThread;
        private readonly SynchronizationContext _mainContext;

        // Created on the main thread (by the setup), whose synchronization context receives the
        // actions posted from other threads.
        public MvxAndroidMainThreadDispatcher()
        {
            _mainThread = Thread.CurrentThread;
            _mainContext = SynchronizationContext.Current;
        }

        public bool RequestMainThreadAction(Action action)
        {
            if (Thread.CurrentThread == _mainThread || _mainContext == null)
                ExceptionMaskedAction(action);
            else
                _mainContext.Post(state => ExceptionMaskedAction(action), null);
            return true;
        }
    }

    public class MvxAndroidViewDispatcher : MvxAndroidMainThreadDispatcher, IMvxViewDispatcher
    {
        private readonly IMvxAndroidViewPresenter _presenter;

        public MvxAndroidViewDispatcher(IMvxAndroidViewPresenter presenter)
        {
            _presenter = presenter;
        }

        public bool ShowViewModel(MvxViewModelRequest request)
        {
            return RequestMainThreadAction(() => _presenter.Show(request));
        }

        public bool ChangePresentation(MvxPresentationHint hint)
        {
            return RequestMainThreadAction(() => _presenter.ChangePresentation(hint));
        }
    }
}

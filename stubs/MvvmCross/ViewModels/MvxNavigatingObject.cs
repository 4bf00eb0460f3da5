// Stand-in for MvvmCross 3.x Cirrious.MvvmCross.ViewModels.MvxNavigatingObject: ShowViewModel
// builds an MvxViewModelRequest (parameters from a parameter object or a bundle) and hands it to the
// view dispatcher, which passes it to the app's presenter; ChangePresentation does the same with a
// hint.
using System;
using Cirrious.CrossCore;
using Cirrious.CrossCore.Platform;
using Cirrious.MvvmCross.Platform;
using Cirrious.MvvmCross.Views;

namespace Cirrious.MvvmCross.ViewModels
{
    public abstract class MvxNavigatingObject : MvxNotifyPropertyChanged
    {
        protected IMvxViewDispatcher ViewDispatcher
        {
            get
            {
                // Falls back to an IMvxViewDispatcher from IoC when the main-thread dispatcher is
                // not one; MvvmCross's own property only casts the main-thread dispatcher.
                var dispatcher = Dispatcher as IMvxViewDispatcher;
                if (dispatcher == null)
                    Mvx.TryResolve(out dispatcher);
                return dispatcher;
            }
        }

        protected bool ChangePresentation(MvxPresentationHint hint)
        {
            var dispatcher = ViewDispatcher;
            if (dispatcher == null)
            {
                MvxTrace.Warning("No view dispatcher: presentation change {0} dropped", hint.GetType().Name);
                return false;
            }
            return dispatcher.ChangePresentation(hint);
        }

        protected bool ShowViewModel<TViewModel>(object parameterValuesObject = null, IMvxBundle presentationBundle = null, MvxRequestedBy requestedBy = null)
            where TViewModel : IMvxViewModel
        {
            return ShowViewModel(typeof(TViewModel), parameterValuesObject, presentationBundle, requestedBy);
        }

        protected bool ShowViewModel<TViewModel>(IMvxBundle parameterBundle, IMvxBundle presentationBundle = null, MvxRequestedBy requestedBy = null)
            where TViewModel : IMvxViewModel
        {
            return ShowViewModelImpl(typeof(TViewModel), parameterBundle, presentationBundle, requestedBy);
        }

        protected bool ShowViewModel(Type viewModelType, object parameterValuesObject = null, IMvxBundle presentationBundle = null, MvxRequestedBy requestedBy = null)
        {
            var parameterBundle = parameterValuesObject as IMvxBundle
                ?? new MvxBundle(parameterValuesObject.ToSimplePropertyDictionary());
            return ShowViewModelImpl(viewModelType, parameterBundle, presentationBundle, requestedBy);
        }

        private bool ShowViewModelImpl(Type viewModelType, IMvxBundle parameterBundle, IMvxBundle presentationBundle, MvxRequestedBy requestedBy)
        {
            var dispatcher = ViewDispatcher;
            if (dispatcher == null)
            {
                MvxTrace.Warning("No view dispatcher: navigation to {0} dropped", viewModelType.Name);
                return false;
            }
            MvxTrace.Trace("Showing ViewModel {0}", viewModelType.Name);
            var request = new MvxViewModelRequest(viewModelType, parameterBundle, presentationBundle, requestedBy ?? MvxRequestedBy.UserAction);
            return dispatcher.ShowViewModel(request);
        }
    }
}

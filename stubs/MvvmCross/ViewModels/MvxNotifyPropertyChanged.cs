// Stand-in for MvvmCross 3.x Cirrious.MvvmCross.ViewModels.MvxNotifyPropertyChanged: the
// INotifyPropertyChanged base of view models and models. Change events are raised on the main
// thread through the dispatcher, as MvvmCross does by default.
using System;
using System.ComponentModel;
using System.Linq.Expressions;
using Cirrious.CrossCore.Core;
using Cirrious.MvvmCross.ExtensionMethods;

namespace Cirrious.MvvmCross.ViewModels
{
    public abstract class MvxNotifyPropertyChanged : MvxMainThreadDispatchingObject, INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Starts true for every instance here, while MvvmCross sets its starting value from the
        /// app-wide AlwaysRaiseInpcOnUserInterfaceThread setting.
        /// </summary>
        private bool _shouldAlwaysRaiseInpcOnUserInterfaceThread = true;

        public bool ShouldAlwaysRaiseInpcOnUserInterfaceThread()
        {
            return _shouldAlwaysRaiseInpcOnUserInterfaceThread;
        }

        public void ShouldAlwaysRaiseInpcOnUserInterfaceThread(bool value)
        {
            _shouldAlwaysRaiseInpcOnUserInterfaceThread = value;
        }

        public void RaisePropertyChanged<T>(Expression<Func<T>> property)
        {
            RaisePropertyChanged(this.GetPropertyNameFromExpression(property));
        }

        public void RaisePropertyChanged(string whichProperty)
        {
            RaisePropertyChanged(new PropertyChangedEventArgs(whichProperty));
        }

        public virtual void RaisePropertyChanged(PropertyChangedEventArgs changedArgs)
        {
            if (ShouldAlwaysRaiseInpcOnUserInterfaceThread())
                InvokeOnMainThread(() => PropertyChanged?.Invoke(this, changedArgs));
            else
                PropertyChanged?.Invoke(this, changedArgs);
        }
    }
}

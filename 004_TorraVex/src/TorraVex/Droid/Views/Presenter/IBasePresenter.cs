/*
 * MvvmCross fragments presenter that also exposes its current Android Context.
 */
using Android.Content;
using Cirrious.MvvmCross.Droid.Support.Fragging.Presenter;

namespace TorraVex.Droid.Views.Presenter
{
    public interface IBasePresenter : IMvxFragmentsPresenter
    {
        Context CurrentContext
        {
            get;
        }
    }
}

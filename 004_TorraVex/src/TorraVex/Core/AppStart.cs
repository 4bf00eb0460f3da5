/*
 * MvvmCross start object that opens MainViewModel when the app launches; the hint is ignored.
 */
using Cirrious.MvvmCross.ViewModels;
using Cirrious.CrossCore;
using TorraVex.Core.ViewModels;

namespace TorraVex.Core
{
    public class AppStart
    : MvxNavigatingObject
    , IMvxAppStart
    {
        public AppStart()
        {
        }

        public void Start(object hint = null)
        {
            ShowViewModel<MainViewModel>();
        }
    }
}

// Stand-in for MvvmCross 3.x Cirrious.MvvmCross.Binding.Droid.Views.IMvxLayoutInflater: something
// that has a layout inflater (an activity, a fragment's activity).
using Android.Views;

namespace Cirrious.MvvmCross.Binding.Droid.Views
{
    public interface IMvxLayoutInflater
    {
        LayoutInflater LayoutInflater { get; }
    }
}

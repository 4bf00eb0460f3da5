// Stand-in for MvvmCross's Cirrious.MvvmCross.Binding.Droid.Views.MvxSimpleLayoutInflaterHolder: an
// IMvxLayoutInflater over a given layout inflater (e.g. a fragment's activity's).
using Android.Views;

namespace Cirrious.MvvmCross.Binding.Droid.Views
{
    public class MvxSimpleLayoutInflaterHolder : IMvxLayoutInflater
    {
        public MvxSimpleLayoutInflaterHolder(LayoutInflater layoutInflater)
        {
            LayoutInflater = layoutInflater;
        }

        public LayoutInflater LayoutInflater { get; private set; }
    }
}

/*
 * Pages tutorial fragments in a view pager, passing a context, fragment manager and fragment list
 * to the MvvmCross state pager adapter, which does the work; the protected constructor is for the
 * Java runtime wrapping native objects.
 */
using Android.Content;
using Android.Runtime;
using Android.Support.V4.App;
using Cirrious.MvvmCross.Droid.Support.V4;
using System.Collections.Generic;

namespace TorraVex.Droid.Views.Fragments
{
    public class TutorialFragmentAdapter : MvxFragmentStatePagerAdapter
    {
        protected TutorialFragmentAdapter(System.IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public TutorialFragmentAdapter(Context context, FragmentManager fragmentManager, IEnumerable<FragmentInfo> fragments) : base(context, fragmentManager, fragments)
        {
        }
    }   
}

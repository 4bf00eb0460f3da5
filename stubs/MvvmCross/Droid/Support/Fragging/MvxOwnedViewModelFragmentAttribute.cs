// Stand-in for MvvmCross-AndroidSupport's Cirrious.MvvmCross.Droid.Support.Fragging
// MvxOwnedViewModelFragmentAttribute: marks a fragment that creates its own view model from the
// request rather than taking one from its host.
using System;

namespace Cirrious.MvvmCross.Droid.Support.Fragging
{
    [AttributeUsage(AttributeTargets.Class, Inherited = true)]
    public class MvxOwnedViewModelFragmentAttribute : Attribute
    {
    }
}

// Stand-in for MvvmCross 3.x Cirrious.MvvmCross.Binding.Attributes.MvxSetToNullAfterBindingAttribute:
// marks a target property that is set back to null when its binding is removed.
using System;

namespace Cirrious.MvvmCross.Binding.Attributes
{
    [AttributeUsage(AttributeTargets.Property)]
    public class MvxSetToNullAfterBindingAttribute : Attribute
    {
    }
}

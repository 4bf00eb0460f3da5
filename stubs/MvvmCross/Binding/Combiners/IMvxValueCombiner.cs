// Stand-in for MvvmCross 3.x Cirrious.MvvmCross.Binding.Combiners (imported by the app, no member
// used): a value combiner makes one binding value from the values of several source paths.
using System.Collections.Generic;

namespace Cirrious.MvvmCross.Binding.Combiners
{
    public interface IMvxValueCombiner
    {
        bool TryGetValue(IEnumerable<object> stepValues, out object value);
    }
}

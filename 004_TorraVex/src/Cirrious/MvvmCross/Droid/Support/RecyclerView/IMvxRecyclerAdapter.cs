/*
 * Contracts for a bindable RecyclerView adapter and its view holders. The adapter has an item
 * source, a template id and click and long-click commands. A view holder carries a data context
 * and is told when it attaches to or detaches from the window.
 */
using System.Collections;
using System.Windows.Input;
using Cirrious.MvvmCross.Binding.Attributes;
using Cirrious.MvvmCross.Binding.BindingContext;

namespace Cirrious.MvvmCross.Droid.Support.RecyclerView
{
    public interface IMvxRecyclerAdapter
    {
        [MvxSetToNullAfterBinding]
        IEnumerable ItemsSource { get; set; }

        int ItemTemplateId { get; set; }

        ICommand ItemClick { get; set; }

        ICommand ItemLongClick { get; set; }

        object GetItem(int position);
    }

    public interface IMvxRecyclerViewHolder : IMvxBindingContextOwner
    {
        object DataContext { get; set; }

        void OnAttachedToWindow();

        void OnDetachedFromWindow();
    }
}

using System.Windows.Input;
using Android.Views;
using Android.Widget;
using Cirrious.MvvmCross.Binding.Droid.BindingContext;
using Cirrious.MvvmCross.Droid.Support.RecyclerView;
using TorraVex.Core.Models;

namespace TorraVex.Droid.UI.Widgets
{
    /// <summary>
    /// A holder whose item shows a popup menu (ContextMenuResourceId) on a long press; choosing an
    /// entry runs PopupMenuItemClick with a PopUpAction carrying the item and the entry's order.
    /// Without a menu resource the long press is left to others.
    /// </summary>
    public class MvxRecyclerViewHolderEx : MvxRecyclerViewHolder
    {
        public MvxRecyclerViewHolderEx(View itemView, IMvxAndroidBindingContext context)
            : base(itemView, context)
        {
            itemView.LongClick += OnItemViewLongClick;
        }

        public int ContextMenuResourceId { get; set; }

        public ICommand PopupMenuItemClick { get; set; }

        void OnItemViewLongClick(object sender, View.LongClickEventArgs e)
        {
            if (ContextMenuResourceId == 0)
            {
                e.Handled = false;
                return;
            }

            var popup = new PopupMenu(ItemView.Context, ItemView);
            new MenuInflater(ItemView.Context).Inflate(ContextMenuResourceId, popup.Menu);
            popup.MenuItemClick += (s, args) =>
            {
                var action = new PopUpAction<object>(DataContext, args.Item.Order);
                if (PopupMenuItemClick != null && PopupMenuItemClick.CanExecute(action))
                    PopupMenuItemClick.Execute(action);
            };
            popup.Show();
            e.Handled = true;
        }
    }
}

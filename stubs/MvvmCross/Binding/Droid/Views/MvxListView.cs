// Stand-in for MvvmCross 3.x Cirrious.MvvmCross.Binding.Droid.Views.MvxListView: a ListView over an
// MvxAdapter, with the item template from the layout's MvxItemTemplate attribute, ItemsSource, and
// item click / long click commands run with the tapped item.
using System.Collections;
using System.Windows.Input;
using Android.Content;
using Android.Util;
using Android.Widget;
using Cirrious.MvvmCross.Binding.Attributes;

namespace Cirrious.MvvmCross.Binding.Droid.Views
{
    public class MvxListView : ListView
    {
        public MvxListView(Context context, IAttributeSet attrs)
            : this(context, attrs, new MvxAdapter(context))
        {
        }

        public MvxListView(Context context, IAttributeSet attrs, IMvxAdapter adapter)
            : base(context, attrs)
        {
            if (adapter != null)
            {
                adapter.ItemTemplateId = MvxAttributeHelpers.ReadListItemTemplateId(context, attrs);
                Adapter = adapter;
            }
            base.ItemClick += (sender, args) => ExecuteCommandOnItem(ItemClick, args.Position);
            base.ItemLongClick += (sender, args) => ExecuteCommandOnItem(ItemLongClick, args.Position);
        }

        public new IMvxAdapter Adapter
        {
            get { return base.Adapter as IMvxAdapter; }
            set
            {
                var existing = Adapter;
                if (existing == value)
                    return;
                if (existing != null && value != null)
                {
                    value.ItemsSource = existing.ItemsSource;
                    value.ItemTemplateId = existing.ItemTemplateId;
                }
                base.Adapter = value;
            }
        }

        [MvxSetToNullAfterBinding]
        public IEnumerable ItemsSource
        {
            // With no adapter, this stub's ItemsSource gives null and ItemTemplateId gives 0, and
            // setting either does nothing; MvvmCross reads and writes Adapter directly in both, so
            // the same calls throw there.
            get { return Adapter?.ItemsSource; }
            set
            {
                if (Adapter != null)
                    Adapter.ItemsSource = value;
            }
        }

        public int ItemTemplateId
        {
            get { return Adapter != null ? Adapter.ItemTemplateId : 0; }
            set
            {
                if (Adapter != null)
                    Adapter.ItemTemplateId = value;
            }
        }

        public new ICommand ItemClick { get; set; }

        public new ICommand ItemLongClick { get; set; }

        protected virtual void ExecuteCommandOnItem(ICommand command, int position)
        {
            if (command == null || Adapter == null)
                return;
            var item = Adapter.GetRawItem(position);
            if (item != null && command.CanExecute(item))
                command.Execute(item);
        }
    }
}

/*
 * Provides two MvvmCross-bound list views that render grouped collections, with separate layouts
 * for group header rows and item rows, both read from the same XML attributes. GroupedListView is
 * a flat MvxListView; its GroupedListAdapter receives the view itself and can call
 * GetItemTemplateId to pick the template for each item. ExpandableGroupedListView wraps an
 * ExpandableListView. It pushes the template ids into its ExpandableGroupedListAdapter before
 * attaching it, forwards ItemsSource and template properties to that adapter, and turns child
 * clicks into ItemClick command calls.
 */
using System.Windows.Input;

using Android.Content;
using Android.Database;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Android.Support.V7.Widget;

using Cirrious.CrossCore;
using Cirrious.MvvmCross.Binding.Attributes;
using Cirrious.MvvmCross.Binding.Bindings;
using Cirrious.MvvmCross.Binding.BindingContext;
using Cirrious.MvvmCross.Binding.Droid.BindingContext;
using Cirrious.MvvmCross.Binding.Droid.Views;
using Cirrious.MvvmCross.Binding.ExtensionMethods;

namespace TorraVex.Droid.UI.Views
{
    [Register("torravex.droid.ui.views.GroupedListView")]
    public class GroupedListView : MvxListView, IGroupedListView
    {
        public GroupedListView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            // Item and group template ids come from the layout XML attributes, so both must be
            // declared where the view is inflated.
            ItemTemplateId = MvxAttributeHelpers.ReadListItemTemplateId(context, attrs);
            GroupTemplateId = MvxAttributeHelpers.ReadAttributeValue(context, attrs,
                                                                     AdCallbacks.GroupedListViewIds.Instance.GroupedListView_StylableGroupId,
                                                                     AdCallbacks.GroupedListViewIds.Instance.GroupedListView_GroupItemTemplateId);
            // The adapter is handed this view.
            Adapter = new GroupedListAdapter(context, this);
        }

        public new GroupedListAdapter Adapter
        {
            get { return base.Adapter as GroupedListAdapter; }
            // Swapping adapters carries ItemsSource and ItemTemplateId from the old adapter to the
            // new one, so bound data survives the swap. Setting the same adapter again does
            // nothing.
            set
            {
                var current = Adapter;
                if (current == value)
                    return;

                if (current != null && value != null)
                {
                    value.ItemsSource = current.ItemsSource;
                    value.ItemTemplateId = current.ItemTemplateId;
                }

                base.Adapter = value;
            }
        }

        public ItemTemplateSelector ItemTemplateSelector { get; set; } 
        public ICommand GroupClick { get; set; }

        public void SetAdapterDecorator()
        {
        } 

        public int GroupTemplateId { get; set; }
        /// <summary>
        /// Picks a layout per item. A selector that returns true wins; otherwise a GroupMetaItem
        /// gets GroupTemplateId and anything else gets the list's item template. For example, a
        /// selector returning false for a GroupMetaItem yields GroupTemplateId.
        /// </summary>
        public int GetItemTemplateId (object item)
        {
            var viewTemplateId = 0; 

            if (ItemTemplateSelector != null)
            {
                if (ItemTemplateSelector (item, out viewTemplateId))
                {
                    return viewTemplateId;
                }
            }

            var type = item.GetType ();
            // The check uses the exact type, so subclasses of GroupMetaItem fall through to the
            // item template.
            if (type == typeof(TorraVex.Core.Models.GroupedObservableCollection.GroupMetaItem))
            {
                return GroupTemplateId;
            }

            return base.ItemTemplateId;
        }

        /// <summary>
        /// Explicit interface implementation that exposes the base list's item template id to
        /// IGroupedListView callers.
        /// </summary>
        int IGroupedListView.ItemTemplateId {
            get {
                return base.ItemTemplateId;
            }
            set {
                base.ItemTemplateId = value;
            }
        }
    }

    public class ExpandableGroupedListView : ExpandableListView
    { 
        /// <summary>
        /// Without an injected adapter, a fresh ExpandableGroupedListAdapter is created for this
        /// context.
        /// </summary>
        public ExpandableGroupedListView (Context context, IAttributeSet attrs) : this (context, attrs, new ExpandableGroupedListAdapter (context))
        {
        } 


        public ExpandableGroupedListView (Context context, IAttributeSet attrs, ExpandableGroupedListAdapter adapter) : base (context, attrs)
        {
            // Template ids are set on the adapter before SetAdapter, so the adapter has them when
            // it is attached.
            var groupLayoutTemplateId = MvxAttributeHelpers.ReadAttributeValue(context, attrs,
                                                            AdCallbacks.GroupedListViewIds.Instance.GroupedListView_StylableGroupId,
                                                            AdCallbacks.GroupedListViewIds.Instance.GroupedListView_GroupItemTemplateId); 
             
            var itemLayoutTemplateId = MvxAttributeHelpers.ReadListItemTemplateId(context, attrs);

            //Setup the Adapter
            adapter.GroupTemplateId = groupLayoutTemplateId;

            //Set Layout Id for each child row
            adapter.ItemTemplateId = itemLayoutTemplateId; 

            SetAdapter(adapter); 
        }

        protected ExpandableGroupedListAdapter ThisAdapter
        {
            // Null if some other kind of adapter was attached, in which case the forwarding
            // properties below throw.
            get { return ExpandableListAdapter as ExpandableGroupedListAdapter; }
        }

        /// <summary>
        /// MvvmCross resets this property to null when the view's bindings are cleared, so the
        /// adapter drops its items.
        /// </summary>
        [MvxSetToNullAfterBinding]
        public virtual System.Collections.IEnumerable ItemsSource
        {
            get { return ThisAdapter.ItemsSource; }
            set { ThisAdapter.ItemsSource = value; }
        }

        public int ItemTemplateId
        {
            get { return ThisAdapter.ItemTemplateId; }
            set { ThisAdapter.ItemTemplateId = value; }
        }
        public int GroupTemplateId
        {
            get { return ThisAdapter.GroupTemplateId; }
            set { ThisAdapter.GroupTemplateId = value; }
        } 

        private bool _itemClickSet;
        private ICommand _itemClick;
        public ICommand ItemClick
        {
            get { return _itemClick; }
            // The first non-null command subscribes to ChildClick. Setting null later keeps the
            // subscription, but ExecuteCommandOnItem then returns early.
            set
            {
                _itemClick = value;
                if (_itemClick != null)
                    SetupItemClick(); 
            }
        }

        private void SetupItemClick () 
        { 
            // The flag prevents a second subscription when ItemClick is reassigned, so each click
            // runs the command once.
            if (_itemClickSet) return;
            _itemClickSet = true;
            ChildClick += OnChildClick;

        }

        /// <summary>
        /// Resolves the clicked child through the adapter, then runs the command only when the item
        /// is non-null and CanExecute accepts it.
        /// </summary>
        protected virtual void ExecuteCommandOnItem(ICommand command, int groupPosition, int position)
        {
            if (command == null) return;

            var item = ThisAdapter.GetRawItem(groupPosition, position); 
            if (item == null) return;

            if (!command.CanExecute(item)) return;

            command.Execute(item);
        } 
        void OnChildClick (object sender, ChildClickEventArgs e)
        {
            // Group and child positions from the event are passed through unchanged to the adapter
            // lookup.
            ExecuteCommandOnItem (ItemClick, e.GroupPosition, e.ChildPosition);
        }
    }
}

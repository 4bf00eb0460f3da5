using Android.Content;
using Android.Views;
using Cirrious.MvvmCross.Binding.Droid.Views;

namespace TorraVex.Droid.UI.Views
{
    /// <summary>
    /// A flat list adapter whose template is chosen per item by the grouped list view, so group
    /// header items and plain items get their own layouts.
    /// </summary>
    public class GroupedListAdapter : MvxAdapter
    {
        readonly IGroupedListView _listView;

        public GroupedListAdapter(Context context, IGroupedListView listView) : base(context)
        {
            _listView = listView;
        }

        protected override View GetView(int position, View convertView, ViewGroup parent, int templateId)
        {
            var item = GetRawItem(position);
            return GetBindableView(convertView, item, _listView.GetItemTemplateId(item));
        }
    }
}

/*
 * Template ids for grouped lists, plus a TryGet-style ItemTemplateSelector delegate that picks an
 * item's layout id.
 */
using Android.Views;

namespace TorraVex.Droid.UI.Views
{
    public delegate bool ItemTemplateSelector(object item, out int templateId);

    public interface IGroupedListView
    {
        int ItemTemplateId { get; set; }
        int GroupTemplateId { get; set; }
        int GetItemTemplateId(object item);
    }
}

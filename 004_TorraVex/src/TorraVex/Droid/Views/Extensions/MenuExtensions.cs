/*
 * Tints menu icons with one colour. SetItemsTintColor walks the items by index, skips those
 * without an icon, and mutates each icon before applying a SrcAtop colour filter, so the tint does
 * not reach other users of the same drawable. SetItemsTintColorResource first resolves a colour
 * resource through the application context.
 */
using Android.Graphics;
using Android.Views;

using Application = Android.App.Application;

namespace TorraVex.Droid.Views.Extensions
{
    public static class MenuExtensions
    {
        public static void SetItemsTintColor(this IMenu menu, Color tintColor)
        {
            var menuSize = menu.Size();
            for (var i = 0; i < menuSize; i++)
            {
                var item = menu.GetItem(i);
                var itemIcon = item.Icon;

                if (itemIcon != null)
                {
                    itemIcon.Mutate();
                    itemIcon.SetColorFilter(tintColor, PorterDuff.Mode.SrcAtop);
                }
            }
        }

        public static void SetItemsTintColorResource(this IMenu menu, int resource)
        {
            var color = Application.Context.Resources.GetColor(resource);

            menu.SetItemsTintColor(color);
        }
    }
}

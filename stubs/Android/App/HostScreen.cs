// Part of the stand-in's runtime (Android's ViewRootImpl traversal, window manager and options
// menu panel, for a text screen): ScreenLayout lays a window's views out (adapter views, recyclers
// and pagers make their items and pages; every view gets bounds inside the display, stacked in
// vertical layouts and lists; the tree's GlobalLayout and PreDraw observers run); ScreenText
// prints what is on the screen (an action mode's bar above the activity's content); OptionsMenus builds the options menu (the activity's and its
// fragments') and hands a chosen item to them.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Android.Content.Res;
using Android.Views;
using Android.Widget;

namespace Android.App
{
    /// <summary>
    /// Run first lets each group make its items through RuntimeLayout and only re-arranges the tree
    /// when that changed something or the root asked for layout. ScreenText walks the top
    /// activity's window and then each showing dialog's window into a plain-text snapshot, and
    /// empties Toast.Shown while printing. OptionsMenus keeps one built menu per activity in a
    /// table with weak keys, and rebuilds it when the activity invalidates its menu or its menu
    /// fragments change.
    /// </summary>
    static class ScreenLayout
    {
        /// <summary>One layout pass over a window; true if views were made or replaced.</summary>
        internal static bool Run(View root)
        {
            bool changed = Populate(root);
            if (changed || root.IsLayoutRequested)
            {
                var metrics = Android.Util.DisplayMetrics.ForHost();
                Arrange(root, 0, 0, metrics.WidthPixels, metrics.HeightPixels);
                // Android dispatches these observers on every traversal and every frame; here they
                // run only in a pass where views were made or a layout was requested.
                root.ViewTreeObserver.DispatchOnGlobalLayout();
                root.ViewTreeObserver.DispatchOnPreDraw();
            }
            return changed;
        }

        static bool Populate(View view)
        {
            if (view.Visibility == ViewStates.Gone || !(view is ViewGroup group))
                return false;
            bool changed = group.RuntimeLayout();
            for (int i = 0; i < group.ChildCount; i++)
                changed |= Populate(group.GetChildAt(i));
            return changed;
        }

        /// <summary>Gives the view its bounds and answers its height: match_parent and wrap_content
        /// widths fill the space; heights are fixed, fill it (match_parent), or wrap the children
        /// (a leaf view is 48dp high).</summary>
        static int Arrange(View view, int left, int top, int availableWidth, int availableHeight)
        {
            var lp = view.LayoutParameters;
            // A negative width (wrap_content or match_parent) always takes the whole available
            // width, unlike Android, where wrap_content measures the view's content.
            int width = lp == null || lp.Width < 0 ? availableWidth : lp.Width;
            int height = lp == null || lp.Height == ViewGroup.LayoutParams.MatchParent ? availableHeight : lp.Height >= 0 ? lp.Height : -1;
            if (view is ViewGroup group && group.ChildCount > 0)
            {
                var manager = (group as Android.Support.V7.Widget.RecyclerView)?.GetLayoutManager() as Android.Support.V7.Widget.LinearLayoutManager;
                // Android's layout_weight and layout_gravity are never read, so a LinearLayout
                // only stacks or rows its children in order at their own sizes.
                bool row = (group is LinearLayout linear && !linear.IsVertical) || (manager != null && manager.Orientation == Android.Support.V7.Widget.LinearLayoutManager.Horizontal);
                bool stack = !row && (group is LinearLayout || group is ScrollView || group is AdapterView || group is Android.Support.V7.Widget.RecyclerView);
                int innerWidth = Math.Max(0, width - group.PaddingLeft - group.PaddingRight);
                int innerHeight = Math.Max(0, (height >= 0 ? height : availableHeight) - group.PaddingTop - group.PaddingBottom);
                int x = group.PaddingLeft, y = group.PaddingTop, tallest = 0;
                for (int i = 0; i < group.ChildCount; i++)
                {
                    var child = group.GetChildAt(i);
                    if (child.Visibility == ViewStates.Gone)
                        continue;
                    var margins = child.LayoutParameters as ViewGroup.MarginLayoutParams;
                    int ml = margins?.LeftMargin ?? 0, mt = margins?.TopMargin ?? 0, mr = margins?.RightMargin ?? 0, mb = margins?.BottomMargin ?? 0;
                    if (stack)
                    {
                        // Each stacked child is offered only the height left below the children
                        // before it, and is clamped at zero once that runs out.
                        int used = Arrange(child, x + ml, y + mt, Math.Max(0, innerWidth - ml - mr), Math.Max(0, innerHeight - (y - group.PaddingTop) - mt - mb));
                        y += mt + used + mb;
                    }
                    else if (row)
                    {
                        // In a row, a child without a positive fixed width takes the group's whole
                        // inner width, so the next child starts past the right edge; Android would
                        // share the width or wrap the child.
                        int childWidth = child.LayoutParameters != null && child.LayoutParameters.Width > 0 ? child.LayoutParameters.Width : innerWidth;
                        int used = Arrange(child, x + ml, y + mt, childWidth, Math.Max(0, innerHeight - mt - mb));
                        x += ml + childWidth + mr;
                        tallest = Math.Max(tallest, mt + used + mb);
                    }
                    else
                    {
                        // Every other kind of group puts all its children at the padding origin
                        // and sizes itself to the tallest one; Android's RelativeLayout,
                        // FrameLayout gravity and ConstraintLayout would place children by their
                        // rules.
                        int used = Arrange(child, x + ml, y + mt, Math.Max(0, innerWidth - ml - mr), Math.Max(0, innerHeight - mt - mb));
                        tallest = Math.Max(tallest, mt + used + mb);
                    }
                }
                if (height < 0)
                    height = (stack ? y - group.PaddingTop : tallest) + group.PaddingTop + group.PaddingBottom;
            }
            else if (height < 0)
                height = view is ViewGroup ? view.PaddingTop + view.PaddingBottom : (int)(48 * Android.Util.DisplayMetrics.ForHost().Density);
            try
            {
                // Sizes are fixed before Measure runs and are passed as EXACTLY specs, so a view's
                // OnMeasure cannot change its size, unlike Android, where a parent may pass
                // AT_MOST or UNSPECIFIED and reads back the measured size.
                view.Measure(View.MeasureSpec.MakeMeasureSpec(width, MeasureSpecMode.Exactly), View.MeasureSpec.MakeMeasureSpec(height, MeasureSpecMode.Exactly));
                view.Layout(left, top, left + width, top + height);
            }
            catch (Exception e)
            {
                Host.AddError(e);
            }
            return height;
        }
    }

    static class ScreenText
    {
        /// <summary>The windows on the screen, bottom first: the top activity's, then the dialogs'.</summary>
        internal static IList<View> Roots()
        {
            var roots = new List<View>();
            var top = ActivityStack.Top;
            if (top != null)
                roots.Add(top.Window.DecorView);
            foreach (var dialog in Dialog.Showing)
                roots.Add(dialog.Window.DecorView);
            return roots;
        }

        /// <summary>Whether the child of that parent is on the screen (visible, not a closed drawer,
        /// the current page of a pager).</summary>
        static bool IsShown(View parent, View child)
        {
            if (child.Visibility != ViewStates.Visible)
                return false;
            switch (parent)
            {
                case Android.Support.V4.Widget.DrawerLayout drawer: return !drawer.IsClosedDrawer(child);
                case Android.Support.V4.View.ViewPager pager: return pager.IsCurrentPageView(child);
                case Com.Ryanharter.Viewpager.ViewPager pager: return pager.IsCurrentPageView(child);
            }
            return true;
        }

        /// <summary>The views of a window that are on the screen, depth first.</summary>
        internal static IEnumerable<View> Shown(View root)
        {
            if (root.Visibility != ViewStates.Visible)
                yield break;
            yield return root;
            if (!(root is ViewGroup group))
                yield break;
            for (int i = 0; i < group.ChildCount; i++)
            {
                var child = group.GetChildAt(i);
                if (!IsShown(group, child))
                    continue;
                foreach (var view in Shown(child))
                    yield return view;
            }
        }

        internal static string Print()
        {
            var text = new StringBuilder();
            var activity = ActivityStack.Top;
            bool shown = !ActivityStack.InBackground;
            if (!shown)
                text.AppendLine("== (the home screen: the app is in the background)");
            else if (activity == null)
                text.AppendLine(ActivityStack.Started ? "== (the app has ended: no activity)" : "== (no activity)");
            else
            {
                text.AppendLine("== " + Quote(Title(activity)) + " (" + activity.GetType().Name + ")");
                try
                {
                    var menu = OptionsMenus.Get(activity);
                    var items = Enumerable.Range(0, menu.Size()).Select(menu.GetItem).Where(i => i.IsVisible).ToList();
                    if (items.Count > 0)
                        text.AppendLine("menu: " + string.Join(", ", items.Select(i => Join(IdName(i.ItemId), Quote((i as MenuItemImpl)?.Title)))));
                }
                catch (Exception e)
                {
                    Host.AddError(e);
                }
                var mode = activity.CurrentActionMode;
                if (mode != null)
                {
                    var items = Enumerable.Range(0, mode.Menu.Size()).Select(mode.Menu.GetItem).Where(i => i.IsVisible).ToList();
                    text.AppendLine("action mode" + (items.Count > 0 ? ": " + string.Join(", ", items.Select(i => Join(IdName(i.ItemId), Quote((i as MenuItemImpl)?.Title)))) : ""));
                    if (mode.CustomView != null)
                        PrintTree(text, mode.CustomView, 1);
                }
                PrintChildren(text, Content(activity.Window.DecorView), 0);
            }
            foreach (var dialog in Dialog.Showing.Where(d => shown))
                PrintDialog(text, dialog);
            PopupMenu[] popups;
            lock (PopupMenu.Showing)
                popups = PopupMenu.Showing.Where(p => shown).ToArray();
            foreach (var popup in popups)
            {
                text.AppendLine("popup");
                for (int i = 0; i < popup.Menu.Size(); i++)
                {
                    var item = popup.Menu.GetItem(i);
                    if (item.IsVisible)
                        text.AppendLine("  " + Join(IdName(item.ItemId), Quote((item as MenuItemImpl)?.Title)));
                }
            }
            Toast[] toasts;
            lock (Toast.Shown)
            {
                toasts = Toast.Shown.ToArray();
                Toast.Shown.Clear();
            }
            foreach (var toast in toasts)
                text.AppendLine("toast " + Quote(toast.Text));
            foreach (var intent in ActivityStack.TakeOutsideStarts())
            {
                text.AppendLine("outside: " + intent);
                var extras = intent.Extras;
                foreach (var key in extras?.KeySet() ?? new string[0])
                    text.AppendLine("  extra " + key + " " + (extras.Raw(key) is string[] many ? "[" + string.Join(", ", many.Select(Quote)) + "]" : Quote(extras.Get(key)?.ToString())));
            }
            foreach (var error in Host.TakeErrors())
                text.AppendLine("error: " + error);
            return text.ToString();
        }

        /// <summary>The window's content frame (android:id/content), whose children are the content.</summary>
        static View Content(View decor) => decor.FindViewById(Android.Resource.Id.Content) ?? decor;

        static string Title(Activity activity)
        {
            var bar = (activity as Android.Support.V7.App.AppCompatActivity)?.SupportActionBar;
            return !string.IsNullOrEmpty(bar?.Title) ? bar.Title : activity.Title;
        }

        static void PrintTree(StringBuilder text, View view, int depth)
        {
            var line = Describe(view);
            if (line != null)
            {
                text.Append(' ', depth * 2).AppendLine(line);
                depth++;
            }
            PrintChildren(text, view, depth);
        }

        static void PrintChildren(StringBuilder text, View view, int depth)
        {
            if (!(view is ViewGroup group))
                return;
            bool list = group is AdapterView || group is Android.Support.V7.Widget.RecyclerView;
            for (int i = 0; i < group.ChildCount; i++)
            {
                var child = group.GetChildAt(i);
                if (!IsShown(group, child))
                    continue;
                if (!list)
                {
                    PrintTree(text, child, depth);
                    continue;
                }
                // A preference's row shows as the preference (key, class, title, summary, value); a
                // default row's own views say no more, a row of its own layout shows them too.
                var preference = Android.Preferences.Preference.OfRow(child);
                var line = preference != null ? Describe(preference) : Describe(child);
                text.Append(' ', depth * 2).AppendLine("[" + i + "]" + (line != null ? " " + line : string.Empty));
                if (preference == null || preference.LayoutResource != 0)
                    PrintChildren(text, child, depth + 1);
            }
        }

        /// <summary>"id-name Type "text" (state)", or null for a view with neither id nor text.</summary>
        static string Describe(View view)
        {
            var id = IdName(view.Id);
            string text = null;
            var extras = new List<string>();
            switch (view)
            {
                case EditText field:
                    text = field.Text;
                    if (string.IsNullOrEmpty(text) && !string.IsNullOrEmpty(field.Hint))
                        extras.Add("hint " + Quote(field.Hint));
                    break;
                case CompoundButton check:
                    text = check.Text;
                    extras.Add(check.Checked ? "[x]" : "[ ]");
                    break;
                case TextView label:
                    text = label.Text;
                    break;
                case Android.Support.V7.Widget.Toolbar toolbar:
                    text = string.IsNullOrEmpty(toolbar.Subtitle) ? toolbar.Title : toolbar.Title + " / " + toolbar.Subtitle;
                    break;
                case Android.Support.V7.Widget.SearchView search:
                    text = search.Query;
                    if (string.IsNullOrEmpty(text) && !string.IsNullOrEmpty(search.QueryHint))
                        extras.Add("hint " + Quote(search.QueryHint));
                    break;
                case Android.Support.V7.Widget.RecyclerView recycler:
                    extras.Add((recycler.GetAdapter()?.ItemCount ?? 0) + " items");
                    break;
                case AdapterView list:
                    extras.Add((list is ExpandableListView expandable && expandable.ExpandableListAdapter != null
                        ? expandable.ExpandableListAdapter.GroupCount + " groups" : list.Count + " items"));
                    break;
                case Android.Support.V4.View.ViewPager pager:
                    extras.Add("page " + pager.CurrentItem + " of " + (pager.Adapter?.Count ?? 0));
                    break;
                case Com.Ryanharter.Viewpager.ViewPager pager:
                    extras.Add("page " + pager.CurrentItem + " of " + (pager.Adapter?.Count ?? 0));
                    break;
                case NumberPicker picker:
                    extras.Add("value " + picker.Value + (picker.DisplayedValues == null ? " (" + picker.MinValue + " to " + picker.MaxValue + ")"
                        : " of " + string.Join(" ", picker.DisplayedValues.Select((v, i) => (i + picker.MinValue == picker.Value ? "*" : "") + "[" + (i + picker.MinValue) + "] " + Quote(v)))));
                    break;
                case Android.Support.Design.Widget.TabLayout tabs:
                    extras.Add("tabs " + string.Join(" ", Enumerable.Range(0, tabs.TabCount).Select(i =>
                        (i == tabs.SelectedTabPosition ? "*" : "") + "[" + i + "] " + Quote(tabs.GetTabAt(i).Text))));
                    break;
            }
            if (!view.Enabled)
                extras.Add("(disabled)");
            if (id == null && string.IsNullOrEmpty(text) && extras.Count == 0)
                return null;
            return Join(id, view.GetType().Name.Split('`')[0], string.IsNullOrEmpty(text) ? null : Quote(text), string.Join(" ", extras));
        }

        /// <summary>"key Class "title" "summary" value" of a preference's row.</summary>
        static string Describe(Android.Preferences.Preference preference)
        {
            string value = null;
            if (preference is Android.Preferences.TwoStatePreference twoState)
                value = twoState.Checked ? "[x]" : "[ ]";
            else if (preference is Android.Preferences.ListPreference list && list.Value != null)
                value = "= " + Quote(list.Value);
            return Join(preference.Key, preference.GetType().Name, string.IsNullOrEmpty(preference.Title) ? null : Quote(preference.Title),
                string.IsNullOrEmpty(preference.Summary) ? null : Quote(preference.Summary), value, preference.Enabled ? null : "(disabled)");
        }

        static void PrintDialog(StringBuilder text, Dialog dialog)
        {
            text.AppendLine(Join("dialog", dialog.GetType().Name, string.IsNullOrEmpty(dialog.TitleText) ? null : Quote(dialog.TitleText)));
            string message = (dialog as AlertDialog)?.MessageText ?? (dialog as Android.Support.V7.App.AlertDialog)?.Message;
            if (!string.IsNullOrEmpty(message))
                text.AppendLine("  message " + Quote(message));
            var items = Host.DialogItems(dialog);
            if (items != null)
            {
                text.AppendLine("  list");
                for (int i = 0; i < items.Count; i++)
                    text.AppendLine("    [" + i + "] " + Quote(items[i]));
            }
            PrintChildren(text, Content(dialog.Window.DecorView), 1);
            switch (dialog)
            {
                case Android.Support.V7.App.AlertDialog alert:
                    foreach (var which in new[] { -1, -2, -3 })
                    {
                        var button = alert.GetButton(which);
                        if (button != null)
                            text.AppendLine("  button" + (-which) + " Button " + Quote(button.Text));
                    }
                    break;
                case AlertDialog alert:
                    foreach (var button in alert.ButtonTexts.OrderByDescending(b => (int)b.Key))
                        text.AppendLine("  button" + (-(int)button.Key) + " Button " + Quote(button.Value));
                    break;
            }
        }

        /// <summary>The Resource.Id name of an id (the app's, else the framework's), or null.</summary>
        internal static string IdName(int id)
        {
            if (id == View.NoId || id == 0)
                return null;
            var entry = ResourceTable.GetEntry(id);
            if (entry == null || entry.Type != "id")
                return null;
            return entry.IsAndroid ? entry.Name.ToLowerInvariant() : entry.Name;
        }

        static string Quote(string text)
        {
            if (text == null)
                return "\"\"";
            return "\"" + text.Replace("\\", "\\\\").Replace("\"", "\\\"").Replace("\n", "\\n").Replace("\r", string.Empty) + "\"";
        }

        static string Join(params string[] parts) => string.Join(" ", parts.Where(p => !string.IsNullOrEmpty(p)));
    }

    static class OptionsMenus
    {
        sealed class Built
        {
            public IMenu Menu;
            public List<IFragmentRecord> Fragments;
        }

        static readonly System.Runtime.CompilerServices.ConditionalWeakTable<Activity, Built> built = new System.Runtime.CompilerServices.ConditionalWeakTable<Activity, Built>();

        static List<IFragmentRecord> MenuFragments(Activity activity)
        {
            return activity.FragmentStores.SelectMany(s => s.Active(FragmentState.Created)).Where(f => f.HasMenu).ToList();
        }

        /// <summary>The activity's options menu: made (OnCreateOptionsMenu, then the fragments') when
        /// first asked for, after InvalidateOptionsMenu, or when the fragments with menus changed; then
        /// prepared (OnPrepareOptionsMenu).</summary>
        internal static IMenu Get(Activity activity)
        {
            var fragments = MenuFragments(activity);
            // Android calls onPrepareOptionsMenu each time the menu is about to be shown; here
            // OnPrepareOptionsMenu and the fragments' prepare calls run only when the menu is
            // rebuilt.
            if (!built.TryGetValue(activity, out var current) || activity.OptionsMenuInvalidated || !current.Fragments.SequenceEqual(fragments))
            {
                activity.OptionsMenuInvalidated = false;
                var menu = new MenuBuilder();
                activity.OnCreateOptionsMenu(menu);
                foreach (var fragment in fragments)
                    fragment.CallCreateOptionsMenu(menu, activity.MenuInflater);
                activity.OnPrepareOptionsMenu(menu);
                foreach (var fragment in fragments)
                    fragment.CallPrepareOptionsMenu(menu);
                current = new Built { Menu = menu, Fragments = fragments };
                built.AddOrUpdate(activity, current);
                activity.OptionsMenu = menu;
            }
            return current.Menu;
        }

        /// <summary>The activity's OnOptionsItemSelected, then its fragments' until one takes the item.</summary>
        internal static void Select(Activity activity, IMenuItem item)
        {
            if (activity.OnOptionsItemSelected(item))
                return;
            foreach (var fragment in MenuFragments(activity))
                if (fragment.CallOptionsItemSelected(item))
                    return;
        }
    }
}

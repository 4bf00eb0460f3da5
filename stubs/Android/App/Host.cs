// The stand-in's runtime API (no Android counterpart): what a host program (launcher/, tests) uses
// to run the app as Android would. Start makes the calling thread the main (UI) thread, creates the
// app's [Application] class (if it has one) and runs its OnCreate, starts the
// app's [Activity(MainLauncher = true)] with ACTION_MAIN (or ACTION_VIEW with a URI) and lets the
// main looper run until the app is quiet for a moment: no work posted to it, no background work
// (thread-pool work, HTTP requests in flight); timers (delayed posts) run when due but are not
// waited for. Screen() prints the screen; the action methods do what a user
// does (tap, list item, long press, typing, submit, options menu, swipe, scroll, back, the Home key
// and the return from the recent apps), each followed by Settle. Errors thrown by the app's posted
// work are kept and printed with the screen. When the machine's memory load is high, the application
// hears OnLowMemory, as Android calls it when the system runs low.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using Android.Content;
using Android.Content.Res;
using Android.OS;
using Android.Views;
using Android.Widget;

namespace Android.App
{
    public static class Host
    {
        static readonly List<string> errors = new List<string>();

        /// <summary>How long the main looper must be idle (and background work done) to count as quiet
        /// after an action, and at the start (when timers of the first screens may still be running).</summary>
        const int QuietMillis = 300;
        const int StartQuietMillis = 1500;

        /// <summary>The app project folder (Resources/, Assets/, Properties/); see AppFiles.</summary>
        public static string AppFolder
        {
            get => AppFiles.Folder;
            set => AppFiles.Folder = value;
        }

        /// <summary>The folder of the app's files, cache, external storage and preferences.</summary>
        public static string DataFolder
        {
            get => HostStorage.DataFolder;
            set => HostStorage.DataFolder = value;
        }

        /// <summary>How many items a list or recycler shows (the first ones).</summary>
        public static int MaxListItems { get; set; } = 100;

        /// <summary>The app's assembly: its Resource class gives the resource ids, its activities take intents.</summary>
        public static Assembly AppAssembly
        {
            get => ActivityStack.AppAssembly;
            set
            {
                ActivityStack.AppAssembly = value;
                var resource = value?.GetTypes().Where(t => t.Name == "Resource" && !t.IsNested)
                    .OrderByDescending(t => t.GetNestedType("Layout")?.GetFields().Length ?? 0).FirstOrDefault();
                if (resource != null)
                    ResourceTable.AppResourceClass = resource;
            }
        }

        public static Activity TopActivity => ActivityStack.Top;

        /// <summary>True once the last activity has finished.</summary>
        public static bool Ended => ActivityStack.Started && ActivityStack.Top == null;

        /// <summary>True while the app is behind the home screen (after Home, until Recents).</summary>
        public static bool InBackground => ActivityStack.InBackground;

        static Type[] TypesOf(Assembly app)
        {
            try { return app.GetTypes(); }
            catch (ReflectionTypeLoadException e) { return e.Types.Where(t => t != null).ToArray(); }
        }

        /// <summary>The app's [Activity(MainLauncher = true)] class.</summary>
        public static Type FindMainActivity(Assembly app)
        {
            return TypesOf(app).FirstOrDefault(t => typeof(Activity).IsAssignableFrom(t) && t.GetCustomAttribute<ActivityAttribute>(false)?.MainLauncher == true);
        }

        /// <summary>Android's start of the process: the app's [Application] class is made with the
        /// constructor Xamarin.Android calls (handle, ownership) and its OnCreate runs before any activity.</summary>
        static void CreateApplication(Assembly app)
        {
            var type = TypesOf(app).FirstOrDefault(t => typeof(Application).IsAssignableFrom(t) && t.GetCustomAttribute<ApplicationAttribute>(false) != null);
            if (type == null)
                return;
            var application = (Application)Activator.CreateInstance(type, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null,
                new object[] { IntPtr.Zero, Android.Runtime.JniHandleOwnership.DoNotTransfer }, null);
            application.OnCreate();
        }

        /// <summary>Starts the app as the launcher icon (uri null) or a link (ACTION_VIEW with the
        /// URI) does, on the calling thread, and runs it until quiet (at most maxSeconds).</summary>
        public static void Start(Assembly app, string uri = null, double maxSeconds = 20)
        {
            Looper.MainLooper.Attach();
            busyBeforeStart = BusyWorkers();
            HttpWatch.Install();
            FragmentStore.ErrorSink = AddError;
            AppAssembly = app;
            ActivityStack.Install();
            CreateApplication(app);
            var main = FindMainActivity(app) ?? throw new InvalidOperationException("No [Activity(MainLauncher = true)] in " + app.GetName().Name);
            var intent = new Intent(Application.Context, main);
            if (uri == null)
            {
                intent.SetAction(Intent.ActionMain);
                intent.AddCategory(Intent.CategoryLauncher);
            }
            else
            {
                intent.SetAction(Intent.ActionView);
                intent.SetData(Android.Net.Uri.Parse(uri));
            }
            Application.Context.StartActivity(intent);
            Run(TimeSpan.FromSeconds(maxSeconds), StartQuietMillis);
        }

        // ---- running the main looper ----

        /// <summary>Runs the main looper until the app is quiet, at most maxSeconds.</summary>
        public static void Settle(double maxSeconds = 10)
        {
            Run(TimeSpan.FromSeconds(maxSeconds), QuietMillis);
        }

        /// <summary>Runs the main looper (queued, delayed and background work) for that long.</summary>
        public static void RunFor(double seconds)
        {
            Run(TimeSpan.FromSeconds(seconds), 0);
            Settle(1);
        }

        /// <summary>Runs the main looper until it has been quiet for quietMillis (0: for the whole limit).</summary>
        static void Run(TimeSpan limit, int quietMillis)
        {
            CheckMemory();
            var clock = Stopwatch.StartNew();
            var quietSince = clock.Elapsed;
            string busyWith = null;
            try
            {
                RunUntil(clock, limit, quietMillis, ref quietSince, ref busyWith);
            }
            finally
            {
                if (Trace)
                    Console.Error.WriteLine("[host] ran " + clock.ElapsedMilliseconds + " ms" + (clock.Elapsed >= limit ? ", stopped at the limit; last busy with " + busyWith : ""));
            }
        }

        static bool lowMemory;

        /// <summary>Android's low-memory call: once the machine's memory load (at the last garbage
        /// collection) reaches the runtime's high-load threshold, the application hears OnLowMemory,
        /// once until the load falls again.</summary>
        static void CheckMemory()
        {
            var info = GC.GetGCMemoryInfo();
            bool low = info.HighMemoryLoadThresholdBytes > 0 && info.MemoryLoadBytes >= info.HighMemoryLoadThresholdBytes;
            if (low && !lowMemory)
                (Application.Context as Application)?.OnLowMemory();
            lowMemory = low;
        }

        static readonly Dictionary<string, int> ranCounts = new Dictionary<string, int>();

        static void Ran(Message msg)
        {
            var name = msg.Action != null ? msg.Action.Method.DeclaringType?.FullName + "." + msg.Action.Method.Name
                : msg.Callback != null ? msg.Callback.GetType().FullName : msg.Target.GetType().FullName + " what=" + msg.What;
            ranCounts.TryGetValue(name, out int n);
            ranCounts[name] = n + 1;
            if (n + 1 == 50)
                Console.Error.WriteLine("[host] 50 runs of " + name);
        }

        /// <summary>TORRAVEX_TRACE=1: how long the looper ran after each action, on standard error.</summary>
        static readonly bool Trace = System.Environment.GetEnvironmentVariable("TORRAVEX_TRACE") == "1";

        static void RunUntil(Stopwatch clock, TimeSpan limit, int quietMillis, ref TimeSpan quietSince, ref string busyWith)
        {
            var queue = Looper.MainLooper.Queue;
            while (clock.Elapsed < limit)
            {
                int ran = RunDue();
                bool laidOut = ran == 0 && Layout();
                if (ran > 0 || laidOut)
                {
                    quietSince = clock.Elapsed;
                    continue;
                }
                var busy = BackgroundBusy();
                if (busy != null)
                {
                    quietSince = clock.Elapsed;
                    busyWith = busy;
                }
                else if (quietMillis > 0 && (clock.Elapsed - quietSince).TotalMilliseconds >= quietMillis)
                    return;
                queue.WaitForMessage(20);
            }
        }

        /// <summary>Runs the due messages one by one (an error is kept and the next message runs);
        /// answers how many of them were posted to run at once (timers do not count: a timer that
        /// keeps posting itself must not keep the app from being quiet).</summary>
        static int RunDue()
        {
            int count = 0;
            Message msg;
            while ((msg = Looper.MainLooper.Queue.NextDue(SystemClock.UptimeMillis())) != null)
            {
                if (!msg.Delayed)
                    count++;
                if (Trace)
                    Ran(msg);
                try
                {
                    msg.Target.DispatchMessage(msg);
                }
                catch (Exception e)
                {
                    AddError(e);
                }
            }
            return count;
        }

        /// <summary>Lays out the top activity's window and the dialogs'; true if that changed views.</summary>
        static bool Layout()
        {
            bool changed = false;
            try
            {
                var top = ActivityStack.Top;
                if (top != null && top.State >= Activity.LifecycleState.Started && top.State <= Activity.LifecycleState.Paused)
                    changed |= ScreenLayout.Run(top.Window.DecorView);
                foreach (var dialog in Dialog.Showing)
                    changed |= ScreenLayout.Run(dialog.Window.DecorView);
            }
            catch (Exception e)
            {
                AddError(e);
            }
            return changed;
        }

        /// <summary>Thread-pool threads that were already at work before the app started (the
        /// caller's own, a test runner's): they are not the app's.</summary>
        static int busyBeforeStart;

        static int BusyWorkers()
        {
            ThreadPool.GetAvailableThreads(out int workers, out int ports);
            ThreadPool.GetMaxThreads(out int maxWorkers, out int maxPorts);
            return maxWorkers - workers;
        }

        /// <summary>What background work is going on (null: none): thread-pool work running or
        /// queued, HTTP requests in flight.</summary>
        static string BackgroundBusy()
        {
            int busy = BusyWorkers() - busyBeforeStart;
            if (busy > 0)
                return busy + " thread-pool threads at work";
            if (ThreadPool.PendingWorkItemCount > 0)
                return ThreadPool.PendingWorkItemCount + " thread-pool items queued";
            if (HttpWatch.InFlight > 0)
                return HttpWatch.InFlight + " HTTP requests";
            return null;
        }

        internal static void AddError(Exception e)
        {
            while (e is TargetInvocationException && e.InnerException != null)
                e = e.InnerException;
            var frames = (e.StackTrace ?? string.Empty).Split('\n').Select(l => l.Trim()).Where(l => l.Length > 0).Take(4);
            var text = e.GetType().Name + ": " + e.Message + string.Concat(frames.Select(f => "\n    " + f));
            lock (errors)
                if (!errors.Contains(text))
                    errors.Add(text);
        }

        internal static IReadOnlyList<string> TakeErrors()
        {
            lock (errors)
            {
                var taken = errors.ToArray();
                errors.Clear();
                return taken;
            }
        }

        // ---- the screen ----

        /// <summary>The screen as text: the top activity's title and options menu, its visible views,
        /// the dialogs and popups showing, then the toasts, outside starts and errors since the last call.</summary>
        public static string Screen() => ScreenText.Print();

        // ---- the user's actions ----

        /// <summary>Taps the view with that Resource.Id name (on the top dialog or popup, if one is open),
        /// or else the shown preference with that key.</summary>
        public static void Tap(string id)
        {
            var popup = TopPopup();
            if (popup != null)
            {
                var item = MenuItemNamed(popup.Menu, id) ?? throw new InvalidOperationException("The popup menu has no item " + id);
                popup.PerformItemClick(item);
                Settle();
                return;
            }
            var dialog = TopDialog();
            if (dialog != null && TapDialogButton(dialog, id))
            {
                Settle();
                return;
            }
            if (!Exists(id) && TapPreference(id))
            {
                Settle();
                return;
            }
            var view = Find(id);
            if (!view.Enabled)
                throw new InvalidOperationException(id + " is disabled");
            if (!view.PerformClick())
                TouchCenter(view);
            Settle();
        }

        /// <summary>Taps the row of the shown preference with that key (its list's item click); false if none shows.</summary>
        static bool TapPreference(string key)
        {
            var roots = ScreenText.Roots();
            if (roots.Count == 0)
                return false;
            foreach (var list in ScreenText.Shown(roots[roots.Count - 1]).OfType<AdapterView>().ToList())
                for (int i = 0; i < list.ChildCount; i++)
                    if (Android.Preferences.Preference.OfRow(list.GetChildAt(i))?.Key == key)
                    {
                        list.PerformItemClick(list.GetChildAt(i), list.Rows[i].Key, list.Rows[i].Key);
                        return true;
                    }
            return false;
        }

        /// <summary>A finger's tap at the middle of a view that has no click handler (a page that
        /// watches its touches): down, then up, dispatched to the view.</summary>
        static void TouchCenter(View view)
        {
            long now = SystemClock.UptimeMillis();
            float x = view.Width / 2f, y = view.Height / 2f;
            view.DispatchTouchEvent(MotionEvent.Obtain(now, now, MotionEventActions.Down, x, y, MetaKeyStates.None));
            view.DispatchTouchEvent(MotionEvent.Obtain(now, now + 50, MotionEventActions.Up, x, y, MetaKeyStates.None));
        }

        /// <summary>Taps item n (from 0) of the list, recycler, pager or tabs with that id (or of the top
        /// dialog's list; "popup": of the open popup menu, its shown items counted).</summary>
        public static void Item(string id, int n)
        {
            var popup = TopPopup();
            if (popup != null && id == "popup")
            {
                var items = Enumerable.Range(0, popup.Menu.Size()).Select(popup.Menu.GetItem).Where(i => i.IsVisible).ToList();
                if (n < 0 || n >= items.Count)
                    throw new InvalidOperationException("The popup menu has " + items.Count + " items; no item " + n);
                popup.PerformItemClick(items[n]);
                Settle();
                return;
            }
            var dialog = TopDialog();
            if (dialog != null && DialogItems(dialog) != null && (id == "list" || !Exists(id)))
            {
                ClickDialogItem(dialog, n);
                Settle();
                return;
            }
            var view = Find(id);
            switch (view)
            {
                case Android.Support.V7.Widget.RecyclerView recycler:
                    ItemView(recycler, id, n).PerformClick();
                    break;
                case ExpandableListView expandable when expandable.ExpandableListAdapter != null:
                    ItemView(expandable, id, n);
                    expandable.PerformRowClick(n);
                    break;
                case AdapterView list:
                    // A row with its own click listener takes the tap (as on Android); else the list's item click.
                    var row = ItemView(list, id, n);
                    if (!row.PerformClick())
                        list.PerformItemClick(row, list.Rows[n].Key, list.RawAdapter?.GetItemId(list.Rows[n].Key) ?? n);
                    break;
                case NumberPicker picker:
                    if (n < picker.MinValue || n > picker.MaxValue)
                        throw new InvalidOperationException(id + " takes values " + picker.MinValue + " to " + picker.MaxValue + "; no value " + n);
                    picker.PickValue(n);
                    break;
                case Android.Support.V4.View.ViewPager pager:
                    CheckPage(n, pager.Adapter?.Count ?? 0, id);
                    pager.SetCurrentItem(n, false);
                    break;
                case Com.Ryanharter.Viewpager.ViewPager pager:
                    CheckPage(n, pager.Adapter?.Count ?? 0, id);
                    pager.SetCurrentItem(n, false);
                    break;
                case Android.Support.Design.Widget.TabLayout tabs:
                    (tabs.GetTabAt(n) ?? throw new InvalidOperationException(id + " has no tab " + n)).Select();
                    break;
                default:
                    throw new InvalidOperationException(id + " (" + view.GetType().Name + ") has no items");
            }
            Settle();
        }

        /// <summary>Long-presses the view, or item n of the list or recycler with that id.</summary>
        public static void LongTap(string id, int? n = null)
        {
            var view = Find(id);
            if (n == null)
                view.PerformLongClick();
            else if (view is AdapterView list && !(view is ExpandableListView))
                list.PerformItemLongClick(ItemView(list, id, n.Value), list.Rows[n.Value].Key, list.RawAdapter?.GetItemId(list.Rows[n.Value].Key) ?? n.Value);
            else if (view is ViewGroup group)
                ItemView(group, id, n.Value).PerformLongClick();
            else
                throw new InvalidOperationException(id + " has no items");
            Settle();
        }

        /// <summary>Types the text into the text field or search view with that id, or into the one
        /// text field inside the view group with that id (a dialog's "custom" frame), replacing its text.</summary>
        public static void Type(string id, string text)
        {
            var view = Find(id);
            if (view is ViewGroup group && !(view is Android.Support.V7.Widget.SearchView))
                view = ScreenText.Shown(group).OfType<EditText>().SingleOrDefault() ?? view;
            switch (view)
            {
                case Android.Support.V7.Widget.SearchView search:
                    search.SetQuery(text, false);
                    break;
                case TextView field:
                    field.RequestFocus();
                    field.Text = text;
                    break;
                default:
                    throw new InvalidOperationException(id + " (" + view.GetType().Name + ") takes no text");
            }
            Settle();
        }

        /// <summary>Submits the text field (its keyboard action) or search view with that id.</summary>
        public static void Submit(string id)
        {
            var view = Find(id);
            switch (view)
            {
                case Android.Support.V7.Widget.SearchView search:
                    search.SetQuery(search.Query, true);
                    break;
                case TextView field:
                    field.OnEditorAction(field.LayoutImeAction);
                    break;
                default:
                    throw new InvalidOperationException(id + " (" + view.GetType().Name + ") cannot be submitted");
            }
            Settle();
        }

        /// <summary>Chooses the options-menu item with that Resource.Id name ("home": the app bar's home / drawer button);
        /// while an action mode is on, its menu's item of that name.</summary>
        public static void Menu(string name)
        {
            var activity = ActivityStack.Top ?? throw new InvalidOperationException("No activity");
            IMenuItem item;
            if (name == "home")
                item = new MenuItemImpl(0, Android.Resource.Id.Home, 0, "home");
            else if (activity.CurrentActionMode is StandaloneActionMode mode && (item = MenuItemNamed(mode.Menu, name)) != null)
            {
                if (!item.IsVisible)
                    throw new InvalidOperationException("The menu item " + name + " is hidden");
                mode.ClickItem(item);
                Settle();
                return;
            }
            else
            {
                var menu = OptionsMenus.Get(activity);
                item = MenuItemNamed(menu, name) ?? throw new InvalidOperationException("The options menu has no item " + name);
                if (!item.IsVisible)
                    throw new InvalidOperationException("The menu item " + name + " is hidden");
            }
            OptionsMenus.Select(activity, item);
            Settle();
        }

        /// <summary>Swipes a pager: "left" shows the next page, "right" the previous one.</summary>
        public static void Swipe(string id, string direction)
        {
            int step = direction == "left" ? 1 : direction == "right" ? -1 : throw new InvalidOperationException("swipe left or right");
            var view = Find(id);
            switch (view)
            {
                case Android.Support.V4.View.ViewPager pager:
                    pager.SetCurrentItem(pager.CurrentItem + step, true);
                    break;
                case Com.Ryanharter.Viewpager.ViewPager pager:
                    pager.SetCurrentItem(pager.CurrentItem + step, true);
                    break;
                default:
                    throw new InvalidOperationException(id + " (" + view.GetType().Name + ") is not a pager");
            }
            Settle();
        }

        /// <summary>The Home key: the app leaves the screen; its top activity is paused and stopped.</summary>
        public static void Home()
        {
            ActivityStack.MoveTaskToBack();
            Settle();
        }

        /// <summary>The app chosen from the recent apps: its top activity is restarted and resumed.</summary>
        public static void Recents()
        {
            ActivityStack.MoveTaskToFront();
            Settle();
        }

        /// <summary>Drags the recycler with that id until item n (from 0) is the first one in view.</summary>
        public static void Scroll(string id, int n)
        {
            var view = Find(id);
            if (!(view is Android.Support.V7.Widget.RecyclerView recycler))
                throw new InvalidOperationException(id + " (" + view.GetType().Name + ") does not scroll");
            recycler.DragTo(n);
            Settle();
        }

        /// <summary>The back button: closes the popup, the action mode or the top dialog, else goes to the top activity.</summary>
        public static void Back()
        {
            var popup = TopPopup();
            var dialog = TopDialog();
            var activity = ActivityStack.Top;
            if (popup != null)
                popup.Dismiss();
            else if (dialog != null)
                dialog.OnBackPressed();
            else if (activity?.CurrentActionMode != null)
                activity.CurrentActionMode.Finish();
            else if (activity != null)
                activity.OnBackPressed();
            else
                throw new InvalidOperationException("No activity");
            Settle();
        }

        // ---- finding views ----

        static Dialog TopDialog() => Dialog.Showing.LastOrDefault();

        static PopupMenu TopPopup()
        {
            lock (PopupMenu.Showing)
                return PopupMenu.Showing.LastOrDefault();
        }

        /// <summary>The id a name stands for: the app's Resource.Id, else the framework's (android:id/name).</summary>
        internal static int IdOf(string name)
        {
            int id = ResourceTable.GetIdentifier(name, "id", null);
            if (id == 0)
                id = ResourceTable.GetIdentifier("android:id/" + name, null, null);
            return id;
        }

        static bool Exists(string name)
        {
            try
            {
                Find(name);
                return true;
            }
            catch (InvalidOperationException)
            {
                return false;
            }
        }

        /// <summary>The shown view with that id, in the top dialog if one is open, else in the top
        /// activity. "a/b" names the view b inside the view a (for ids that repeat, e.g. in list rows).</summary>
        static View Find(string name)
        {
            var roots = ScreenText.Roots();
            if (roots.Count == 0)
                throw new InvalidOperationException("No activity");
            View scope = roots[roots.Count - 1];
            // The action mode's bar (its custom view) is on the screen above the activity's window.
            var bar = roots.Count == 1 ? ActivityStack.Top?.CurrentActionMode?.CustomView : null;
            foreach (var part in name.Split('/'))
            {
                int id = IdOf(part);
                if (id == 0)
                    throw new InvalidOperationException("No id named " + part);
                var found = ScreenText.Shown(scope).FirstOrDefault(v => v.Id == id && v != scope);
                // A name that both the app and the framework have (list): the framework's view.
                int androidId = ResourceTable.GetIdentifier("android:id/" + part, null, null);
                if (found == null && androidId != 0 && androidId != id)
                    found = ScreenText.Shown(scope).FirstOrDefault(v => v.Id == androidId && v != scope);
                if (found == null && bar != null && scope == roots[0])
                    found = ScreenText.Shown(bar).FirstOrDefault(v => v.Id == id);
                scope = found ?? throw new InvalidOperationException("No view " + part + " on the screen" + (part != name ? " (in " + name + ")" : ""));
            }
            return scope;
        }

        static View ItemView(ViewGroup list, string id, int n)
        {
            if (n < 0 || n >= list.ChildCount)
                throw new InvalidOperationException(id + " has " + list.ChildCount + " items; no item " + n);
            return list.GetChildAt(n);
        }

        static void CheckPage(int n, int count, string id)
        {
            if (n < 0 || n >= count)
                throw new InvalidOperationException(id + " has " + count + " pages; no page " + n);
        }

        static IMenuItem MenuItemNamed(IMenu menu, string name)
        {
            int id = IdOf(name);
            return id == 0 ? null : menu.FindItem(id);
        }

        static readonly Dictionary<string, int> ButtonsByName = new Dictionary<string, int>
        {
            { "button1", -1 }, { "positive", -1 }, { "button2", -2 }, { "negative", -2 }, { "button3", -3 }, { "neutral", -3 },
        };

        static bool TapDialogButton(Dialog dialog, string name)
        {
            if (!ButtonsByName.TryGetValue(name, out int which))
                return false;
            switch (dialog)
            {
                case Android.Support.V7.App.AlertDialog alert:
                    var button = alert.GetButton(which) ?? throw new InvalidOperationException("The dialog has no " + name + " button");
                    button.PerformClick();
                    return true;
                case AlertDialog alert:
                    if (!alert.PerformButtonClick((DialogButtonType)which))
                        throw new InvalidOperationException("The dialog has no " + name + " button");
                    return true;
            }
            return false;
        }

        internal static IList<string> DialogItems(Dialog dialog)
        {
            switch (dialog)
            {
                case Android.Support.V7.App.AlertDialog alert:
                    return alert.Items.Count > 0 ? alert.Items : null;
                case AlertDialog alert:
                    return alert.Items;
            }
            return null;
        }

        static void ClickDialogItem(Dialog dialog, int n)
        {
            var items = DialogItems(dialog);
            if (n < 0 || n >= items.Count)
                throw new InvalidOperationException("The dialog has " + items.Count + " items; no item " + n);
            if (dialog is Android.Support.V7.App.AlertDialog support)
                support.ClickItem(n);
            else
                ((AlertDialog)dialog).PerformItemClick(n);
        }
    }

    /// <summary>Counts the HTTP requests in flight, from HttpClient's diagnostic events.</summary>
    sealed class HttpWatch : IObserver<DiagnosticListener>, IObserver<KeyValuePair<string, object>>
    {
        static int inFlight;
        static int installed;

        internal static int InFlight => Volatile.Read(ref inFlight);

        internal static void Install()
        {
            if (Interlocked.Exchange(ref installed, 1) == 0)
                DiagnosticListener.AllListeners.Subscribe(new HttpWatch());
        }

        public void OnNext(DiagnosticListener listener)
        {
            if (listener.Name == "HttpHandlerDiagnosticListener")
                listener.Subscribe(this);
        }

        public void OnNext(KeyValuePair<string, object> value)
        {
            if (value.Key == "System.Net.Http.HttpRequestOut.Start")
                Interlocked.Increment(ref inFlight);
            else if (value.Key == "System.Net.Http.HttpRequestOut.Stop")
                Interlocked.Decrement(ref inFlight);
        }

        public void OnCompleted() { }

        public void OnError(Exception error) { }
    }
}

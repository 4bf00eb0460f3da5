// Part of the Android.App stand-in (Android's activity manager and ActivityThread, for one task):
// the back stack of activities. Start requests (ActivityStarts) run on the main looper: the class
// the intent names (or the app activity whose [IntentFilter] matches an implicit intent) is made
// with its default constructor, given the application as base context and the intent, and run
// through OnCreate, OnStart, OnPostCreate, OnResume while the previous top pauses and then stops.
// [Activity] attributes give the title (Label), NoHistory (the activity leaves the stack once
// another is on top) and LaunchMode (SingleTask/SingleTop reuse an existing instance with
// OnNewIntent); the ClearTop/SingleTop/ClearTask flags are honoured. Finish takes an activity
// down; the one below comes back, after OnActivityResult if it asked for a result. Intents no app
// activity handles (a browser, a share sheet) are recorded as started outside the app. The task
// goes behind the home screen (its top activity paused and stopped) and comes back (restarted and
// resumed); an activity started from behind brings it back, as before Android 10.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Content;
using Android.Content.PM;
using Android.OS;

namespace Android.App
{
    static class ActivityStack
    {
        sealed class Record
        {
            public Activity Activity;
            public ActivityAttribute Attribute;
            public Activity Caller;
            public int RequestCode;
        }

        static readonly List<Record> stack = new List<Record>();
        static readonly List<Intent> outside = new List<Intent>();
        static bool installed;

        /// <summary>The assembly whose activities implicit intents may start (set by the host).</summary>
        internal static Assembly AppAssembly { get; set; }

        /// <summary>Whether an activity has ever been started (the app ran and may have ended).</summary>
        internal static bool Started { get; private set; }

        internal static Activity Top => stack.Count == 0 ? null : stack[stack.Count - 1].Activity;

        /// <summary>Whether the task is behind the home screen.</summary>
        internal static bool InBackground { get; private set; }

        /// <summary>The Home key: the top activity is paused and stopped (the ones below already are).</summary>
        internal static void MoveTaskToBack()
        {
            if (InBackground)
                return;
            InBackground = true;
            var top = Top;
            if (top?.State == Activity.LifecycleState.Resumed)
                top.PerformPause();
            if (top?.State == Activity.LifecycleState.Paused)
                top.PerformStop();
        }

        /// <summary>Back from the recent apps: the top activity comes back.</summary>
        internal static void MoveTaskToFront()
        {
            if (!InBackground)
                return;
            InBackground = false;
            if (Top != null)
                BringBack(Top);
        }

        internal static IReadOnlyList<Activity> Activities => stack.Select(r => r.Activity).ToArray();

        /// <summary>The intents sent outside the app since the last call, oldest first.</summary>
        internal static IReadOnlyList<Intent> TakeOutsideStarts()
        {
            lock (outside)
            {
                var taken = outside.ToArray();
                outside.Clear();
                return taken;
            }
        }

        /// <summary>Takes the start requests from now on (and those made so far), on the main looper.</summary>
        internal static void Install()
        {
            if (installed)
                return;
            installed = true;
            ActivityStarts.Handler = request => new Handler(Looper.MainLooper).Post(() => Start(request));
        }

        static Record RecordOf(Activity activity) => stack.FirstOrDefault(r => r.Activity == activity);

        static Activity CallerActivity(Context from)
        {
            for (var context = from; context != null; context = (context as ContextWrapper)?.BaseContext)
            {
                if (context is Activity activity)
                    return activity;
                if (!(context is ContextWrapper))
                    break;
            }
            return null;
        }

        internal static void Start(ActivityStarts.StartRequest request)
        {
            var intent = request.Intent;
            var type = intent.ComponentType ?? Resolve(intent);
            if (type == null || !typeof(Activity).IsAssignableFrom(type))
            {
                lock (outside)
                    outside.Add(intent);
                return;
            }
            var attribute = type.GetCustomAttribute<ActivityAttribute>(false);
            var launchMode = attribute?.LaunchMode ?? LaunchMode.Multiple;
            var flags = intent.Flags;
            var caller = CallerActivity(request.From);

            var existing = stack.LastOrDefault(r => r.Activity.GetType() == type && !r.Activity.IsFinishing);
            bool clearTop = (flags & ActivityFlags.ClearTop) != 0;
            bool singleTop = (flags & ActivityFlags.SingleTop) != 0 || launchMode == LaunchMode.SingleTop;
            if (existing != null && (launchMode == LaunchMode.SingleTask || launchMode == LaunchMode.SingleInstance || clearTop))
            {
                foreach (var above in stack.Skip(stack.IndexOf(existing) + 1).Reverse().ToList())
                    TakeDown(above, false);
                if (launchMode == LaunchMode.Multiple && !singleTop)
                    TakeDown(existing, false);
                else
                {
                    Deliver(existing, intent);
                    return;
                }
            }
            else if (existing != null && singleTop && existing.Activity == Top)
            {
                Deliver(existing, intent);
                return;
            }
            if ((flags & ActivityFlags.ClearTask) != 0 && (flags & ActivityFlags.NewTask) != 0)
                foreach (var record in stack.AsEnumerable().Reverse().ToList())
                    TakeDown(record, false);
            Launch(type, attribute, intent, caller, request.RequestCode);
        }

        /// <summary>The app activity whose intent filter takes the intent's action and data scheme.</summary>
        static Type Resolve(Intent intent)
        {
            if (AppAssembly == null || intent.Action == null)
                return null;
            Type[] types;
            try { types = AppAssembly.GetTypes(); }
            catch (ReflectionTypeLoadException e) { types = e.Types.Where(t => t != null).ToArray(); }
            var scheme = intent.Data?.Scheme;
            foreach (var type in types.Where(t => typeof(Activity).IsAssignableFrom(t) && !t.IsAbstract))
                foreach (var filter in type.GetCustomAttributes<IntentFilterAttribute>(false))
                    if (filter.Actions.Contains(intent.Action) && (scheme == null ? filter.DataScheme == null : filter.DataScheme == scheme))
                        return type;
            return null;
        }

        /// <summary>The existing instance comes to the top and gets the intent through OnNewIntent.</summary>
        static void Deliver(Record record, Intent intent)
        {
            var activity = record.Activity;
            if (activity.State == Activity.LifecycleState.Resumed)
                activity.PerformPause();
            activity.PerformNewIntent(intent);
            InBackground = false;
            BringBack(activity);
        }

        static void Launch(Type type, ActivityAttribute attribute, Intent intent, Activity caller, int requestCode)
        {
            var previous = stack.LastOrDefault();
            InBackground = false;
            var activity = (Activity)Activator.CreateInstance(type);
            activity.AttachRuntime(Application.Context, intent);
            if (attribute?.Label != null)
                activity.SetTitle(Android.Views.View.LayoutText(attribute.Label));
            if (previous != null && previous.Activity.State == Activity.LifecycleState.Resumed)
                previous.Activity.PerformPause();
            stack.Add(new Record { Activity = activity, Attribute = attribute, Caller = caller, RequestCode = requestCode });
            Started = true;
            activity.PerformCreate(null);
            if (!activity.IsFinishing)
            {
                activity.PerformStart();
                activity.PerformPostCreate(null);
                activity.PerformResume();
            }
            if (previous != null && stack.Contains(previous) && !activity.IsFinishing)
            {
                if (previous.Activity.State == Activity.LifecycleState.Paused)
                    previous.Activity.PerformStop();
                if (previous.Attribute != null && previous.Attribute.NoHistory)
                    TakeDown(previous, false);
            }
        }

        /// <summary>Finish: the activity leaves the stack on the main looper.</summary>
        internal static void Finish(Activity activity)
        {
            new Handler(Looper.MainLooper).Post(() =>
            {
                var record = RecordOf(activity);
                if (record != null)
                    TakeDown(record, true);
            });
        }

        /// <summary>Takes the activity down; if it was on top, the next one comes back (after its result).</summary>
        static void TakeDown(Record record, bool bringBackNext)
        {
            var activity = record.Activity;
            bool wasTop = record == stack.LastOrDefault();
            if (activity.State == Activity.LifecycleState.Resumed)
                activity.PerformPause();
            stack.Remove(record);
            if (record.RequestCode >= 0 && record.Caller != null && RecordOf(record.Caller) != null)
                record.Caller.PerformActivityResult(record.RequestCode, activity.ResultCode, activity.ResultData);
            if (wasTop && bringBackNext && stack.Count > 0 && !InBackground)
                BringBack(Top);
            if (activity.State == Activity.LifecycleState.Started || activity.State == Activity.LifecycleState.Paused)
                activity.PerformStop();
            if (activity.State != Activity.LifecycleState.Destroyed)
                activity.PerformDestroy();
            foreach (var dialog in Dialog.Showing.Where(d => OwnerOf(d.Context) == activity))
                dialog.Dismiss();
        }

        /// <summary>The activity (back) on top runs again: restarted if stopped, then resumed.</summary>
        static void BringBack(Activity activity)
        {
            if (activity.State == Activity.LifecycleState.Stopped)
                activity.PerformRestart();
            else if (activity.State == Activity.LifecycleState.Created)
                activity.PerformStart();
            if (activity.State != Activity.LifecycleState.Resumed)
                activity.PerformResume();
        }

        /// <summary>The activity a context belongs to (itself, or the activity it wraps), or null.</summary>
        internal static Activity OwnerOf(Context context) => CallerActivity(context);
    }
}

// Stand-in for Xamarin.Android.Support.v7.AppCompat's Android.Support.V7.App.AppCompatDialog and
// AlertDialog. The alert keeps its title, message, list items, content view (a view set sits in the
// app's "custom" frame) and up to three buttons (positive, negative, neutral); a button's click calls
// its handler and closes the dialog, unless the app has set the button's click listener itself. An
// adapter's rows show in a list (select_dialog_listview) as its content.
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace Android.Support.V7.App
{
    [Register("android/support/v7/app/AppCompatDialog", DoNotGenerateAcw = true)]
    public class AppCompatDialog : Dialog
    {
        public AppCompatDialog(Context context, int theme) : base(context, theme) { }

        protected AppCompatDialog(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    [Register("android/support/v7/app/AlertDialog", DoNotGenerateAcw = true)]
    public class AlertDialog : AppCompatDialog, IDialogInterface
    {
        // android.R.id.button1..3 and DialogInterface.BUTTON_POSITIVE/NEGATIVE/NEUTRAL.
        const int ButtonPositive = -1, ButtonNegative = -2, ButtonNeutral = -3;
        static readonly Dictionary<int, int> ButtonIds = new Dictionary<int, int>
        {
            { ButtonPositive, 16908313 }, { ButtonNegative, 16908314 }, { ButtonNeutral, 16908315 },
        };

        readonly Dictionary<int, Button> buttons = new Dictionary<int, Button>();
        EventHandler<DialogClickEventArgs> itemClick;
        bool dismissOnItemClick;

        protected AlertDialog(Context context, int theme) : base(context, theme) { }

        internal string Message { get; private set; }

        internal Drawable Icon { get; private set; }


        /// <summary>The list rows from SetItems or SetSingleChoiceItems (an adapter's rows are in Adapter).</summary>
        internal IList<string> Items { get; private set; } = new string[0];

        internal IListAdapter Adapter { get; private set; }

        internal int CheckedItem { get; private set; } = -1;

        public void SetMessage(string message) => Message = message;

        /// <summary>The button for DialogButtonType Positive (-1), Negative (-2) or Neutral (-3), or null.</summary>
        public Button GetButton(int whichButton) => buttons.TryGetValue(whichButton, out var button) ? button : null;

        /// <summary>Chooses list row <paramref name="which"/> as a tap on it would.</summary>
        internal void ClickItem(int which)
        {
            CheckedItem = which;
            itemClick?.Invoke(this, new DialogClickEventArgs(which));
            if (dismissOnItemClick)
                Dismiss();
        }

        /// <summary>
        /// Buttons exist as soon as Create runs, and they are not placed in any view here. On
        /// Android, GetButton gives null until the dialog is shown, and the buttons then sit in the
        /// dialog's button bar.
        /// </summary>
        void AddButton(int which, string text, EventHandler<DialogClickEventArgs> handler)
        {
            var button = new Button(Context) { Id = ButtonIds[which], Text = text };
            // The dialog's own listener: a Click handler the app adds later replaces it (the dialog
            // then stays open, as on Android).
            button.SetOnClickListener(new ButtonListener(() =>
            {
                handler?.Invoke(this, new DialogClickEventArgs(which));
                Dismiss();
            }));
            buttons[which] = button;
        }

        [Register("android/support/v7/app/AlertDialog$Builder", DoNotGenerateAcw = true)]
        public class Builder : Java.Lang.Object
        {
            readonly Context context;
            readonly int theme;
            readonly List<Action<AlertDialog>> steps = new List<Action<AlertDialog>>();
            bool cancelable = true;

            public Builder(Context context, int theme)
            {
                this.context = context;
                this.theme = theme;
            }

            public Builder SetTitle(string title) => Step(d => d.SetTitle(title));

            public Builder SetTitle(int titleId) => SetTitle(context.Resources.GetString(titleId));

            /// <summary>
            /// The message and icon are only stored in properties in this stub, and no view shows
            /// them; the real alert shows them in its message and title areas.
            /// </summary>
            public Builder SetMessage(string message) => Step(d => d.Message = message);

            public Builder SetIcon(Drawable icon) => Step(d => d.Icon = icon);

            public Builder SetView(Android.Views.View view) => Step(d => d.SetCustomView(view));

            /// <summary>
            /// In this stub the layout replaces the whole content; the real alert inflates it into
            /// its "custom" frame, as SetView with a view does.
            /// </summary>
            public Builder SetView(int layoutResId) => Step(d => d.SetContentView(layoutResId));

            public Builder SetPositiveButton(string text, EventHandler<DialogClickEventArgs> handler) => Step(d => d.AddButton(ButtonPositive, text, handler));

            public Builder SetPositiveButton(int textId, EventHandler<DialogClickEventArgs> handler) => SetPositiveButton(context.Resources.GetString(textId), handler);

            public Builder SetNegativeButton(string text, EventHandler<DialogClickEventArgs> handler) => Step(d => d.AddButton(ButtonNegative, text, handler));

            public Builder SetNegativeButton(int textId, EventHandler<DialogClickEventArgs> handler) => SetNegativeButton(context.Resources.GetString(textId), handler);

            public Builder SetNeutralButton(string text, EventHandler<DialogClickEventArgs> handler) => Step(d => d.AddButton(ButtonNeutral, text, handler));

            public Builder SetItems(string[] items, EventHandler<DialogClickEventArgs> handler) => Step(d => d.SetList(items, null, handler, true));

            public Builder SetSingleChoiceItems(string[] items, int checkedItem, EventHandler<DialogClickEventArgs> handler)
            {
                return Step(d =>
                {
                    d.SetList(items, null, handler, false);
                    d.CheckedItem = checkedItem;
                });
            }

            public Builder SetAdapter(IListAdapter adapter, EventHandler<DialogClickEventArgs> handler) => Step(d => d.SetList(null, adapter, handler, true));

            public Builder SetCancelable(bool cancelable)
            {
                this.cancelable = cancelable;
                return this;
            }

            public AlertDialog Create()
            {
                var dialog = new AlertDialog(context, theme);
                foreach (var step in steps)
                    step(dialog);
                dialog.SetCancelable(cancelable);
                return dialog;
            }

            Builder Step(Action<AlertDialog> step)
            {
                steps.Add(step);
                return this;
            }
        }

        /// <summary>A view set on the alert sits in its "custom" frame, as in AppCompat's alert layout.</summary>
        void SetCustomView(Android.Views.View view)
        {
            var frame = new FrameLayout(Context) { Id = Android.Content.Res.ResourceTable.GetIdentifier("custom", "id", null) };
            frame.AddView(view);
            SetContentView(frame);
        }

        void SetList(string[] items, IListAdapter adapter, EventHandler<DialogClickEventArgs> handler, bool dismissOnClick)
        {
            Items = items ?? new string[0];
            Adapter = adapter;
            itemClick = handler;
            dismissOnItemClick = dismissOnClick;
            // Rows given as strings get no list view in this stub, only Items; the real alert
            // shows them in a list.
            if (adapter == null)
                return;
            var list = new ListView(Context) { Id = Android.Content.Res.ResourceTable.GetOrCreateId("select_dialog_listview"), Adapter = adapter };
            list.ItemClick += (sender, e) => ClickItem(e.Position);
            SetContentView(list);
        }

        sealed class ButtonListener : Java.Lang.Object, View.IOnClickListener
        {
            readonly Action onClick;

            public ButtonListener(Action onClick)
            {
                this.onClick = onClick;
            }

            public void OnClick(View v) => onClick();
        }
    }
}

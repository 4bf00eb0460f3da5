// Stand-in for Mono.Android's Android.App.AlertDialog, its Builder and ProgressDialog: a dialog
// with a title, a message or a list of items, and up to three buttons. A button or item click
// runs its handler (sender: the dialog) and then dismisses the dialog.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;
using Android.Views;

namespace Android.App
{
    /// <summary>
    /// AlertDialog.Builder keeps each setting in its own fields, and Create copies them onto a new
    /// AlertDialog, which holds its message, list items and per-type buttons as plain data. Setting
    /// a button type again replaces the earlier one. Clicks come in through PerformButtonClick and
    /// PerformItemClick, which return false when no such button is set or the index falls outside
    /// the list.
    /// </summary>
    [Register("android/app/AlertDialog", DoNotGenerateAcw = true)]
    public class AlertDialog : Dialog
    {
        readonly Dictionary<DialogButtonType, KeyValuePair<string, EventHandler<DialogClickEventArgs>>> buttons =
            new Dictionary<DialogButtonType, KeyValuePair<string, EventHandler<DialogClickEventArgs>>>();

        protected AlertDialog(Context context) : base(context) { }

        protected AlertDialog(Context context, int themeResId) : base(context, themeResId) { }

        protected AlertDialog(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        /// <summary>
        /// The message is only stored here and nothing is drawn; in Android, SetMessage puts the
        /// text into the dialog's visible message view.
        /// </summary>
        internal string MessageText { get; private set; }

        internal string[] Items { get; private set; }

        EventHandler<DialogClickEventArgs> itemsHandler;

        /// <summary>The buttons set, by type, with their text.</summary>
        internal IDictionary<DialogButtonType, string> ButtonTexts
        {
            get
            {
                var texts = new Dictionary<DialogButtonType, string>();
                foreach (var button in buttons)
                    texts[button.Key] = button.Value.Key;
                return texts;
            }
        }

        public virtual void SetMessage(string message)
        {
            MessageText = message;
        }

        public void SetButton(int whichButton, string text, EventHandler<DialogClickEventArgs> handler)
        {
            buttons[(DialogButtonType)whichButton] = new KeyValuePair<string, EventHandler<DialogClickEventArgs>>(text, handler);
        }

        internal void SetItems(string[] items, EventHandler<DialogClickEventArgs> handler)
        {
            Items = items;
            itemsHandler = handler;
        }

        /// <summary>Clicks a button: runs its handler, then dismisses the dialog.</summary>
        internal bool PerformButtonClick(DialogButtonType which)
        {
            if (!buttons.TryGetValue(which, out var button))
                return false;
            button.Value?.Invoke(this, new DialogClickEventArgs((int)which));
            Dismiss();
            return true;
        }

        /// <summary>Clicks item <paramref name="index"/> of the list: runs the handler, then dismisses.</summary>
        internal bool PerformItemClick(int index)
        {
            if (Items == null || index < 0 || index >= Items.Length)
                return false;
            itemsHandler?.Invoke(this, new DialogClickEventArgs(index));
            Dismiss();
            return true;
        }

        [Register("android/app/AlertDialog$Builder", DoNotGenerateAcw = true)]
        public class Builder : Java.Lang.Object
        {
            readonly Context context;
            readonly int themeResId;
            string title;
            string message;
            string[] items;
            EventHandler<DialogClickEventArgs> itemsHandler;
            bool cancelable = true;
            View view;
            int viewLayoutResId;
            readonly List<Tuple<DialogButtonType, string, EventHandler<DialogClickEventArgs>>> buttons =
                new List<Tuple<DialogButtonType, string, EventHandler<DialogClickEventArgs>>>();

            public Builder(Context context) : this(context, 0) { }

            public Builder(Context context, int themeResId)
            {
                this.context = context ?? throw new ArgumentNullException(nameof(context));
                this.themeResId = themeResId;
            }

            public Context Context => context;

            public virtual Builder SetTitle(string title) { this.title = title; return this; }

            public virtual Builder SetTitle(int titleId) => SetTitle(context.GetString(titleId));

            public virtual Builder SetMessage(string message) { this.message = message; return this; }

            public virtual Builder SetMessage(int messageId) => SetMessage(context.GetString(messageId));

            Builder Button(DialogButtonType type, string text, EventHandler<DialogClickEventArgs> handler)
            {
                buttons.RemoveAll(b => b.Item1 == type);
                buttons.Add(Tuple.Create(type, text, handler));
                return this;
            }

            public virtual Builder SetPositiveButton(string text, EventHandler<DialogClickEventArgs> handler) => Button(DialogButtonType.Positive, text, handler);

            public virtual Builder SetNegativeButton(string text, EventHandler<DialogClickEventArgs> handler) => Button(DialogButtonType.Negative, text, handler);

            public virtual Builder SetNeutralButton(string text, EventHandler<DialogClickEventArgs> handler) => Button(DialogButtonType.Neutral, text, handler);

            public virtual Builder SetItems(string[] items, EventHandler<DialogClickEventArgs> handler)
            {
                this.items = items;
                itemsHandler = handler;
                return this;
            }

            public virtual Builder SetCancelable(bool cancelable) { this.cancelable = cancelable; return this; }

            public virtual Builder SetView(View view) { this.view = view; viewLayoutResId = 0; return this; }

            public virtual Builder SetView(int layoutResId) { viewLayoutResId = layoutResId; view = null; return this; }

            public virtual AlertDialog Create()
            {
                var dialog = new AlertDialog(context, themeResId);
                if (title != null)
                    dialog.SetTitle(title);
                if (message != null)
                    dialog.SetMessage(message);
                foreach (var button in buttons)
                    dialog.SetButton((int)button.Item1, button.Item2, button.Item3);
                if (items != null)
                    dialog.SetItems(items, itemsHandler);
                if (view != null)
                    dialog.SetContentView(view);
                else if (viewLayoutResId != 0)
                    dialog.SetContentView(viewLayoutResId);
                dialog.SetCancelable(cancelable);
                return dialog;
            }

            public virtual AlertDialog Show()
            {
                var dialog = Create();
                dialog.Show();
                return dialog;
            }
        }
    }

    [Register("android/app/ProgressDialog", DoNotGenerateAcw = true)]
    public class ProgressDialog : AlertDialog
    {
        public ProgressDialog(Context context) : base(context) { }

        public ProgressDialog(Context context, int theme) : base(context, theme) { }

        protected ProgressDialog(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public bool Indeterminate { get; set; } = true;

        public int Progress { get; set; }

        public int Max { get; set; } = 100;
    }
}

using System;
using System.Windows.Input;
using Android.Views;
using Cirrious.MvvmCross.Binding.BindingContext;
using Cirrious.MvvmCross.Binding.Droid.BindingContext;

namespace Cirrious.MvvmCross.Droid.Support.RecyclerView
{
    /// <summary>
    /// A recycler item's holder that owns the item's binding context: DataContext is the item,
    /// Click and LongClick run their command on it when the item view is tapped. While the view is
    /// off the window the holder lets go of its item and takes it back when it is attached again.
    /// </summary>
    public class MvxRecyclerViewHolder : global::Android.Support.V7.Widget.RecyclerView.ViewHolder, IMvxRecyclerViewHolder
    {
        private ICommand _click;
        private ICommand _longClick;
        private bool _clickSubscribed;
        private bool _longClickSubscribed;
        private object _cachedDataContext;

        public MvxRecyclerViewHolder(View itemView, IMvxAndroidBindingContext context)
            : base(itemView)
        {
            BindingContext = context;
        }

        public IMvxBindingContext BindingContext { get; set; }

        public virtual object DataContext
        {
            get { return BindingContext.DataContext; }
            set { BindingContext.DataContext = value; }
        }

        public ICommand Click
        {
            get { return _click; }
            set
            {
                _click = value;
                if (_click != null && !_clickSubscribed)
                {
                    ItemView.Click += OnItemViewClick;
                    _clickSubscribed = true;
                }
            }
        }

        public ICommand LongClick
        {
            get { return _longClick; }
            set
            {
                _longClick = value;
                if (_longClick != null && !_longClickSubscribed)
                {
                    ItemView.LongClick += OnItemViewLongClick;
                    _longClickSubscribed = true;
                }
            }
        }

        /// <summary>
        /// Runs the command with this holder's item, when there is an item and the command can run.
        /// </summary>
        protected virtual void ExecuteCommandOnItem(ICommand command)
        {
            if (command == null)
                return;

            var item = DataContext;
            if (item == null)
                return;

            if (!command.CanExecute(item))
                return;

            command.Execute(item);
        }

        private void OnItemViewClick(object sender, EventArgs e)
        {
            ExecuteCommandOnItem(Click);
        }

        private void OnItemViewLongClick(object sender, View.LongClickEventArgs e)
        {
            e.Handled = LongClick != null;
            ExecuteCommandOnItem(LongClick);
        }

        public virtual void OnAttachedToWindow()
        {
            if (_cachedDataContext != null && DataContext == null)
                DataContext = _cachedDataContext;
        }

        public virtual void OnDetachedFromWindow()
        {
            _cachedDataContext = DataContext;
            DataContext = null;
        }
    }
}

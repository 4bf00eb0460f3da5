// Stand-in for MvvmCross-AndroidSupport's Cirrious.MvvmCross.Droid.Support.AppCompat.Widget.MvxAppCompatSpinner
// (and its Target.MvxAppCompatSpinnerSelectedItemBinding): a spinner over an MvxAdapter with the
// layout's MvxItemTemplate and MvxDropDownItemTemplate, a bound ItemsSource, and a SelectedItem
// (two-way through the selected-item binding; HandleItemSelected runs with the chosen item). The
// spinner shows the selected item's view. The AppCompatSpinner stand-in is a plain view group, so
// the spinner keeps its own Adapter and selection.
using System;
using System.Collections;
using System.Windows.Input;
using Android.Content;
using Android.Support.V7.Widget;
using Android.Util;
using Cirrious.MvvmCross.Binding;
using Cirrious.MvvmCross.Binding.Attributes;
using Cirrious.MvvmCross.Binding.Droid.Target;
using Cirrious.MvvmCross.Binding.Droid.Views;
using Cirrious.MvvmCross.Droid.Support.AppCompat.Widget;

namespace Cirrious.MvvmCross.Droid.Support.AppCompat.Widget
{
    public class MvxAppCompatSpinner : AppCompatSpinner
    {
        private IMvxAdapter _adapter;
        private object _selectedItem;

        public MvxAppCompatSpinner(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
            var adapter = new MvxAdapter(context);
            adapter.ItemTemplateId = MvxAttributeHelpers.ReadListItemTemplateId(context, attrs);
            adapter.DropDownItemTemplateId = MvxAttributeHelpers.ReadDropDownListItemTemplateId(context, attrs);
            Adapter = adapter;
        }

        public IMvxAdapter Adapter
        {
            get { return _adapter; }
            set
            {
                if (_adapter is MvxAdapter oldAdapter)
                    oldAdapter.DataSetChanged -= OnDataSetChanged;
                if (_adapter != null && value != null)
                {
                    value.ItemsSource = _adapter.ItemsSource;
                    value.ItemTemplateId = _adapter.ItemTemplateId;
                }
                _adapter = value;
                if (_adapter is MvxAdapter newAdapter)
                    newAdapter.DataSetChanged += OnDataSetChanged;
                ShowSelected();
            }
        }

        [MvxSetToNullAfterBinding]
        public IEnumerable ItemsSource
        {
            get { return _adapter?.ItemsSource; }
            set
            {
                if (_adapter != null)
                    _adapter.ItemsSource = value;
            }
        }

        public ICommand HandleItemSelected { get; set; }

        public event EventHandler SelectedItemChanged;

        public int SelectedItemPosition
        {
            get { return _adapter == null || _selectedItem == null ? -1 : _adapter.GetPosition(_selectedItem); }
        }

        public object SelectedItem
        {
            get { return _selectedItem; }
            set
            {
                if (Equals(_selectedItem, value))
                    return;
                _selectedItem = value;
                ShowSelected();
            }
        }

        // The user chooses the item at the position: it becomes the selected item, the selection
        // is reported and HandleItemSelected runs with it.
        public void SetSelection(int position)
        {
            if (_adapter == null || position < 0 || position >= _adapter.Count)
                return;
            var item = _adapter.GetRawItem(position);
            if (Equals(item, _selectedItem))
                return;
            SelectedItem = item;
            SelectedItemChanged?.Invoke(this, EventArgs.Empty);
            var command = HandleItemSelected;
            if (command != null && command.CanExecute(item))
                command.Execute(item);
        }

        private void OnDataSetChanged(object sender, EventArgs e)
        {
            ShowSelected();
        }

        // The selected item's view, or the first item's when none is selected.
        private void ShowSelected()
        {
            RemoveAllViews();
            if (_adapter == null || _adapter.Count == 0)
                return;
            var position = Math.Max(0, SelectedItemPosition);
            AddView(_adapter.GetView(position, null, this));
        }
    }
}

namespace Cirrious.MvvmCross.Droid.Support.AppCompat.Target
{
    public class MvxAppCompatSpinnerSelectedItemBinding : MvxAndroidTargetBinding
    {
        private bool _subscribed;

        public MvxAppCompatSpinnerSelectedItemBinding(MvxAppCompatSpinner spinner)
            : base(spinner)
        {
        }

        public override Type TargetType
        {
            get { return typeof(object); }
        }

        public override MvxBindingMode DefaultMode
        {
            get { return MvxBindingMode.TwoWay; }
        }

        /// <summary>
        /// This stub stores any value, null included, as SelectedItem directly; the MvvmCross
        /// binding skips a null value or one the adapter does not hold, with a trace warning, and
        /// otherwise selects the value's position in the spinner.
        /// </summary>
        protected override void SetValueImpl(object target, object value)
        {
            ((MvxAppCompatSpinner)target).SelectedItem = value;
        }

        public override void SubscribeToEvents()
        {
            var spinner = Target as MvxAppCompatSpinner;
            if (spinner == null || _subscribed)
                return;
            _subscribed = true;
            spinner.SelectedItemChanged += OnSelectedItemChanged;
        }

        private void OnSelectedItemChanged(object sender, EventArgs e)
        {
            FireValueChanged(((MvxAppCompatSpinner)sender).SelectedItem);
        }

        protected override void Dispose(bool isDisposing)
        {
            var spinner = Target as MvxAppCompatSpinner;
            if (isDisposing && spinner != null && _subscribed)
                spinner.SelectedItemChanged -= OnSelectedItemChanged;
        }
    }
}

// Stand-in for MvvmCross 3.x Cirrious.MvvmCross.Binding.Droid.Target view bindings: Click and
// LongClick run the bound command (and keep the view Enabled as the command's CanExecute says),
// Visible and Hidden show or hide (Gone) the view from a bool.
using System;
using System.Windows.Input;
using Android.Views;
using Cirrious.MvvmCross.Binding.Bindings.Target;

namespace Cirrious.MvvmCross.Binding.Droid.Target
{
    public class MvxViewClickBinding : MvxAndroidTargetBinding
    {
        private readonly bool _longClick;
        private ICommand _command;

        public MvxViewClickBinding(View view, bool longClick = false)
            : base(view)
        {
            _longClick = longClick;
            if (longClick)
                view.LongClick += OnLongClick;
            else
                view.Click += OnClick;
        }

        public override Type TargetType
        {
            get { return typeof(ICommand); }
        }

        protected override void SetValueImpl(object target, object value)
        {
            if (_command != null)
                _command.CanExecuteChanged -= OnCanExecuteChanged;
            _command = value as ICommand;
            if (_command != null)
                _command.CanExecuteChanged += OnCanExecuteChanged;
            RefreshEnabled();
        }

        private void OnCanExecuteChanged(object sender, EventArgs e)
        {
            RefreshEnabled();
        }

        private void RefreshEnabled()
        {
            var view = Target as View;
            if (view != null && !_longClick)
                view.Enabled = _command == null || _command.CanExecute(null);
        }

        private void OnClick(object sender, EventArgs e)
        {
            Execute();
        }

        private void OnLongClick(object sender, View.LongClickEventArgs e)
        {
            e.Handled = _command != null;
            Execute();
        }

        private void Execute()
        {
            var command = _command;
            if (command != null && command.CanExecute(null))
                command.Execute(null);
        }

        protected override void Dispose(bool isDisposing)
        {
            if (!isDisposing)
                return;
            if (_command != null)
                _command.CanExecuteChanged -= OnCanExecuteChanged;
            var view = Target as View;
            if (view == null)
                return;
            if (_longClick)
                view.LongClick -= OnLongClick;
            else
                view.Click -= OnClick;
        }
    }

    public class MvxViewVisibleBinding : MvxAndroidTargetBinding
    {
        private readonly bool _hidden;

        public MvxViewVisibleBinding(View view, bool hidden = false)
            : base(view)
        {
            _hidden = hidden;
        }

        public override Type TargetType
        {
            get { return typeof(bool); }
        }

        protected override void SetValueImpl(object target, object value)
        {
            // In this stub a null or non-bool value throws on this cast, whereas MvvmCross's
            // visibility bindings convert the bound value to a bool first.
            var visible = (bool)value != _hidden;
            ((View)target).Visibility = visible ? ViewStates.Visible : ViewStates.Gone;
        }
    }
}

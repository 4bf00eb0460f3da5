/*
 * Each method subscribes to an event, or reads and writes a property, of an Android widget or
 * binding interface. This gives the linker a static reference to members that data binding
 * otherwise reaches only through reflection.
 */
using System;
using System.Collections.Specialized;
using System.Windows.Input;
using Android.Widget;
using Android.Views;

namespace TorraVex.Droid
{
	public class LinkerPleaseInclude
	{
		public LinkerPleaseInclude ()
		{
		}

		public void Include (Button button)
		{
			button.Click += (s, e) => {
				// Appending an empty string leaves the text unchanged; what matters is that both
				// the Text getter and the setter are referenced.
				button.Text = button.Text + "";
			};
		}

		public void Include (CheckBox checkBox)
		{
			checkBox.CheckedChange += (sender, e) => {
				checkBox.Checked = !checkBox.Checked;
			};
		}

		public void Include (View view)
		{
			view.Click += (s, e) => {
				view.ContentDescription = view.ContentDescription + "";
			};
		}

		public void Include (TextView text)
		{
			text.TextChanged += (sender, e) => {
				text.Text = text.Text + "";
			};
			text.Hint = text.Hint + "";
		}

		public void Include (CompoundButton cb)
		{
			cb.CheckedChange += (sender, e) => {
				cb.Checked = !cb.Checked;
			};
		}

		public void Include (SeekBar sb)
		{
			sb.ProgressChanged += (sender, e) => {
				sb.Progress = sb.Progress + 1;
			};
		}

		public void Include (INotifyCollectionChanged changed)
		{
			changed.CollectionChanged += CollectionChanged;
		}

		static void CollectionChanged (object sender, NotifyCollectionChangedEventArgs e)
		{
			// The formatted string is discarded; the call exists only so each event-args property
			// is read.
			string.Format ("{0}{1}{2}{3}{4}", e.Action, e.NewItems, e.NewStartingIndex, e.OldItems, e.OldStartingIndex);
		}

		public void Include (ICommand command)
		{
			command.CanExecuteChanged += (sender, e) => {
				// The parameter is null; checking CanExecute first puts both CanExecute and
				// Execute on the same code path.
				if (command.CanExecute (null))
					command.Execute (null);
			};
		}
	}
}

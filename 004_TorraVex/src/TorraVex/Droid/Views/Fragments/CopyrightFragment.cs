using Android.App;
using Android.Runtime;
using Cirrious.MvvmCross.Binding.BindingContext;
using Cirrious.MvvmCross.Droid.Support.Fragging;
using Android.Widget;
using Android.Support.V4.Widget;
using Android.Support.V7.Widget;
using Android.OS;
using Pelnevel.Objects;
using System;
using TorraVex.Core.ViewModels;

namespace TorraVex.Droid.Views.Fragments
{
	[Register ("torravex.droid.views.fragments.CopyrightFragment")]
	[MvxOwnedViewModelFragment]
	public class CopyrightFragment : FragmentBase<CopyrightViewModel>
	{
		private string _content;
		private TextView _tvCopyrightText;
		public CopyrightFragment () : base (Resource.Layout.CopyrightCreatorView)
		{
		}

		/// <summary>
		/// Public so that the binding can find it by the name passed through nameof(Content).
		/// </summary>
		public string Content {
			get {
				return _content;
			}
			set {
				if (_content != value) {
					// Removes every exact occurrence of a fixed heading block from the text, and
					// text without it passes through unchanged.
					_content = value.Replace ("Copyright & DMCA content removal notice for Mangapanda\n=========================================================================\n\n", "");
					_tvCopyrightText.Text = _content;
				}
			}
		}

		public override void OnViewCreated ()
		{
			base.OnViewCreated ();
			Title = GetText (Resource.String.Menu_Privacy_Policy);
			_tvCopyrightText = FindViewById <TextView> (Resource.Id.tvCopyrightText);
			var set = this.CreateBindingSet<CopyrightFragment, CopyrightViewModel> ();
			set.Bind (this)
			   .For (nameof (Content))
			   .To (vm => vm.Content);
			// Applying the binding pushes the current value into Content, so _tvCopyrightText must
			// already be assigned.
			set.Apply ();
		}
	}
}

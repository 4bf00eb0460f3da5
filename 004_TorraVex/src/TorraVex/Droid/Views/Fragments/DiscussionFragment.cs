/*
 * Shows a discussion thread as an MvvmCross-bound recycler list. The fragment finds the list in
 * its layout and attaches a scroll listener that asks the view model for further posts. The
 * floating action button opens a dialog where the user types a title, which is sent to the view
 * model as a new post. The options menu is emptied.
 */
using System;

using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Android.OS;
using Cirrious.MvvmCross.Droid.Support.RecyclerView;
using TorraVex.Core.ViewModels;
using TorraVex.Droid.UI.Widgets;
using Android.Support.Design.Widget;
using Android.Support.V7.App;
using TorraVex.Core;
using AdCallbacks;

namespace TorraVex.Droid.Views.Fragments
{
	public class MangaDiscussionItemViewHolder : MvxRecyclerViewHolder
	{
		public MangaDiscussionItemViewHolder(View itemView, Cirrious.MvvmCross.Binding.Droid.BindingContext.IMvxAndroidBindingContext context) : base(itemView, context)
		{
		}
	}

	[Register("torravex.droid.views.fragments.MangaDiscussionRecyclerView")]
	public class MangaDiscussionRecyclerView : MvxRecyclerViewEx
	{
		public MangaDiscussionRecyclerView(Context context, IAttributeSet attrs)
			: this(context, attrs, 0)
		{
		}

		/// <summary>
		/// Every row is built through an MvxRecyclerAdapter created for
		/// MangaDiscussionItemViewHolder, so rows differ only in their bound data.
		/// </summary>
		public MangaDiscussionRecyclerView(Context context, IAttributeSet attrs, int defStyle)
			: base(context, attrs, defStyle, new MvxRecyclerAdapter(typeof(MangaDiscussionItemViewHolder)))
		{
		}
	}

	[Register("torravex.droid.views.fragments.MangaDiscussionFragment")]
	[Cirrious.MvvmCross.Droid.Support.Fragging.MvxOwnedViewModelFragment]
	public class MangaDiscussionFragment : FragmentBase<DiscussionViewModel>
	{
		private MvxRecyclerView _mangadiscussionitems;

		public MangaDiscussionFragment()
			: base(Resource.Layout.FragmentMangaDiscussion)
		{
		}

		public override void OnViewCreated()
		{
			// Setting this makes the framework call OnCreateOptionsMenu, whose Clear removes any
			// menu items added before this fragment's call.
			HasOptionsMenu = true;
			base.OnViewCreated();

			// The layout must hold both ids used here, because the results are dereferenced
			// without a null check.
			_mangadiscussionitems = FindViewById<MvxRecyclerView>(Resource.Id.MangaDiscussionRecyclerView);
			_mangadiscussionitems.AddOnScrollListener(new MorePostsScrollListener(this));

			FloatingActionButton fab = FindViewById<FloatingActionButton>(Resource.Id.fab);
			fab.Click += (o, e) =>
				{
					ShowDialog();
				};
		}

		public override void OnCreateOptionsMenu(IMenu menu, MenuInflater inflater)
		{
			menu.Clear();
		}

		/// <summary>
		/// Scrolling down to the last post loaded asks for the thread's next page; GetPosts does
		/// nothing when the cursor has no next page or a page is loading.
		/// </summary>
		class MorePostsScrollListener : Android.Support.V7.Widget.RecyclerView.OnScrollListener
		{
			readonly MangaDiscussionFragment _fragment;

			public MorePostsScrollListener(MangaDiscussionFragment fragment)
			{
				_fragment = fragment;
			}

			public override void OnScrolled(Android.Support.V7.Widget.RecyclerView recyclerView, int dx, int dy)
			{
				var layout = recyclerView.GetLayoutManager() as Android.Support.V7.Widget.LinearLayoutManager;
				// Fires only on downward scrolls with a linear layout manager; for example, with
				// 20 items the last visible position must reach 19.
				if (dy > 0 && layout != null && layout.FindLastVisibleItemPosition() >= recyclerView.GetAdapter().ItemCount - 1)
					_fragment.ViewModel.GetPosts(false, null);
			}
		}

		private void ShowDialog()
		{
			// The view is inflated with no parent so the dialog can host it, and the title field
			// is read later in the Post handler.
			View view = GetLayoutInflater(null).Inflate(Resource.Layout.PostCreateLayout, null);

			var title = view.FindViewById<EditText>(Resource.Id.title);

			var builder = new Android.Support.V7.App.AlertDialog.Builder(Activity, Resource.Style.MyAlertDialogTheme);
			builder.SetTitle(GetText("NewPost"))
					.SetView(view)
					.SetPositiveButton(GetButtonText("Post"), (o, e) =>
						{
							// The dialog closes first, then the title's current text is sent as
							// the new post.
							var dialog = o as Dialog;
							dialog.Dismiss();

							ViewModel.CreateAPost(title.Text, null);
							DeviceUtils.HideSoftKeyboard(title.WindowToken);
						})
					.SetNegativeButton(GetButtonText("Cancel"), (o, e) =>
						{
							Console.WriteLine("Cancel");
							DeviceUtils.HideSoftKeyboard(title.WindowToken);
						});
			var alertDialog = builder.Create();
			// Touching outside closes the dialog without running either button handler.
			alertDialog.SetCanceledOnTouchOutside(true);
			alertDialog.Show();
			// The title field gets focus and the keyboard is forced open after Show, so typing can
			// start at once.
			title.RequestFocus();
			DeviceUtils.ShowSoftKeyboardForced();
		}
	}
}

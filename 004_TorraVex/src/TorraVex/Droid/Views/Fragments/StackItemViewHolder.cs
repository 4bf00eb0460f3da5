/*
 * Base holder for stack items. It inflates a layout through its own MvvmCross binding context and
 * lets a view model's busy and empty indicators show or hide overlay views kept in ViewStubs.
 * Setting DataContext forwards the object to the binding context and then calls the OnViewModelSet
 * hook. Subclasses extend OnBinding, calling the base version first, to add their own bindings.
 * Each stub is inflated the first time its indicator becomes non-null; after that, only the
 * inflated view's visibility changes.
 */
using System;
using Android.Content;
using Android.Views;
using Cirrious.MvvmCross.Binding;
using Cirrious.MvvmCross.Binding.Binders;
using Cirrious.MvvmCross.Binding.Binders.TargetBindings;
using Cirrious.MvvmCross.Binding.BindingContext;
using Cirrious.MvvmCross.Binding.Droid.BindingContext;
using Cirrious.MvvmCross.Binding.Droid.Views;
using Cirrious.CrossCore.Core;
using Cirrious.MvvmCross.Views;
using Cirrious.MvvmCross.ViewModels;
using TorraVex.Core.ViewModels;
using TorraVex.Droid.UI.Utilities;
using TorraVex.Droid.UI.Widgets;

namespace TorraVex.Droid.Views.Fragments
{
	public class StackItemViewHolder : SoftViewHolderCache.ViewHolder, IMvxBindingContextOwner, IMvxView, IMvxDataConsumer, IMvxDisposeSource
	{
		private BusyIndicator mBusyIndicator;
		private EmptyIndicator mEmptyIndicator;
		private View mBusyIndicatorView;
		private EmptyIndicatorView mEmptyIndicatorViewInstance;
		private ViewStub mBusyIndicatorViewStub;
		private ViewStub mEmptyIndicatorViewStub;

		/// <summary>
		/// The base receives a null view; View is assigned after BindingInflate, which needs
		/// BindingContext to exist first.
		/// </summary>
		public StackItemViewHolder (Context context, IMvxLayoutInflater inflater, ViewGroup container, int layoutId) : base (null, layoutId)
		{
			BindingContext = new MvxAndroidBindingContext (context, inflater);
			View = this.BindingInflate (LayoutId, container);
			mBusyIndicatorViewStub = View.FindViewById<ViewStub>(Resource.Id.vItemBusy);
			mEmptyIndicatorViewStub = View.FindViewById<ViewStub>(Resource.Id.vItemEmpty);
		}

		public IMvxBindingContext BindingContext { get; set; }

		private EventHandler _disposeCalled;

		public event EventHandler DisposeCalled {
			add {
				_disposeCalled += value;
			}
			remove {
				_disposeCalled -= value;
			}
		}		

		private object _dataContext;

		public object DataContext {
			get {
				return _dataContext;
			}
			set {
				_dataContext = value;
				if (this.BindingContext != null)
					BindingContext.DataContext = value;
				OnViewModelSet ();
			}
		}

		protected override void Dispose (bool disposing)
		{
			if (disposing) {
				// DisposeCalled is raised only on an explicit dispose, not from a finalizer.
				_disposeCalled.Raise (this);
			}
			base.Dispose (disposing);
		}

		public virtual IMvxViewModel ViewModel {
			get { 
				return DataContext as IMvxViewModel;
			}
			set {
				DataContext = value;
			}
		}

		public BusyIndicator BusyIndicator {
			get {
				return mBusyIndicator;
			}
			set {
				mBusyIndicator = value;
				if (mBusyIndicator != null) {
					if (mBusyIndicatorViewStub != null)
					{
						mBusyIndicatorView = mBusyIndicatorViewStub.Inflate ();
						// A ViewStub can be inflated only once, so its reference is dropped and
						// later changes only toggle mBusyIndicatorView.
						mBusyIndicatorViewStub = null;
					}
					if (mBusyIndicatorView != null)
						mBusyIndicatorView.Visibility = ViewStates.Visible;
				} else {
					if (mBusyIndicatorView != null)
						mBusyIndicatorView.Visibility = ViewStates.Gone;
				}
			}
		}

		public EmptyIndicator EmptyIndicator {
			get {
				return mEmptyIndicator;
			}
			set {
				mEmptyIndicator = value;
				// Layouts with no vItemEmpty stub have nothing to inflate, so the indicator value
				// is kept but nothing is shown.
				if (mEmptyIndicatorViewInstance == null && mEmptyIndicatorViewStub == null)
					return;
				if (mEmptyIndicator != null) {
					if (mEmptyIndicatorViewStub != null) {
						mEmptyIndicatorViewInstance = mEmptyIndicatorViewStub.Inflate () as EmptyIndicatorView ;
						mEmptyIndicatorViewStub = null;
					}
					mEmptyIndicatorViewInstance.EmptyIndicator = mEmptyIndicator;
					mEmptyIndicatorViewInstance.Visibility = ViewStates.Visible;
				} else {
					if (mEmptyIndicatorViewInstance != null)
						mEmptyIndicatorViewInstance.Visibility = ViewStates.Gone;
				}
			}
		}

		public virtual void OnViewModelSet()
		{
		}

		public virtual void OnBinding()
		{
			// Binding against BaseViewModel lets these two bindings work with whatever view model
			// subclass is set as DataContext.
			var Bindings = this.CreateBindingSet<StackItemViewHolder, BaseViewModel>();
			Bindings.Bind(this).For(v => v.BusyIndicator).To(vm => vm.BusyIndicator);
			Bindings.Bind(this).For(v => v.EmptyIndicator).To(vm => vm.EmptyIndicator);
			Bindings.Apply();
		}
	}
}

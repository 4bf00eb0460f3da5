/*
 * Base for MvvmCross app-compat activities that share setup through ViewSharedLogic and implement
 * IBaseView. OnCreate runs the shared setup around SetContentView, then calls OnBinding for
 * subclasses; each resume starts the BaseViewModel, and the view model learns its presenting
 * activity when it is set. The generic subclass exposes the view model under its concrete type.
 */
using Android.App;
using Android.OS;
using Android.Support.V7.Widget;
using TorraVex.Core;
using TorraVex.Core.ViewModels;
using Cirrious.MvvmCross.Droid.Support.AppCompat;
using Cirrious.MvvmCross.ViewModels;
using Cirrious.MvvmCross.Droid.Views;
using Cirrious.CrossCore;

namespace TorraVex.Droid.Views
{
	public abstract class ActivityBase : MvxActivityCompat, IBaseView
	{
		public ViewSharedLogic Common { get; private set; }

        public ActivityBase(int layoutId)
		{
			Common = new ViewSharedLogic (this, layoutId);
		}

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            Common.OnCreate();

            // Common.OnCreate runs before the layout is set and Common.OnViewCreated after it, so
            // only the latter sees the inflated views; OnBinding comes last.
            SetContentView(Common.LayoutId);

            Common.OnViewCreated();

            OnBinding();
        }

        protected override void OnResume()
        {
            base.OnResume();

            // StartViewModel runs on every resume, not just the first, and is skipped when the
            // view model is not a BaseViewModel.
            var ViewModel = base.ViewModel as BaseViewModel;
            if (ViewModel != null)
            {
                ViewModel.StartViewModel();
            }
        }


        protected override void OnViewModelSet()
		{
			base.OnViewModelSet ();

			var ViewModel = base.ViewModel as BaseViewModel;
			if (ViewModel != null)
			{
				ViewModel.PresentationObject = this;
			}
		}	

		protected virtual void OnBinding()
		{
		}

		/// <summary>
		/// Reads and writes go through the support action bar; without one the getter returns null
		/// and the setter does nothing, as with Subtitle.
		/// </summary>
		public string Title 
		{ 
			get 
			{
				if (SupportActionBar == null)
				{
					return null;
				}

				return SupportActionBar.Title;
			} 

			set
			{
				if (SupportActionBar != null)
				{
					SupportActionBar.Title = value;
				}
			}
		}

        public string Subtitle
        {
            get
            {
                if (SupportActionBar == null)
                {
                    return null;
                }

                return SupportActionBar.Subtitle;
            }

            set
            {
                if (SupportActionBar != null)
                {
                    SupportActionBar.Subtitle = value;
                }
            }
        }

		public virtual void Close()
		{
		}

		#region IBaseView implementation

		BaseViewModel IBaseView.ViewModel {
			get {
				return DataContext as BaseViewModel;
			}
		}

		public Activity Activity {
			get {
				return this;
			}
		}

		public virtual void SetupToolbar(Toolbar toolbar)
		{
		}

        public virtual void OnViewCreated()
        { 
        }
            
		public string GetButtonText(string key)
		{
			return Common.GetButtonText(key);
		}

		public string GetText(string key)
		{
			return Common.GetText(key);
		}

		/// <summary>
		/// Returns the same as GetText.
		/// </summary>
		public string GetCommonText(string key)
		{
			return Common.GetText(key);
		}

		T IBaseView.FindViewById<T>(int id)
		{
			return base.FindViewById<T>(id);
		}

		#endregion
	}

	public abstract class ActivityBase<TViewModel> : ActivityBase where TViewModel : BaseViewModel
	{
		protected ActivityBase (int layoutId) : base(layoutId)
		{
		}

		public new TViewModel ViewModel
		{ 
			// Casts directly, so a view model of another type throws InvalidCastException.
			get{ return (TViewModel)base.ViewModel; }
			set{ base.ViewModel = value; }
		}
	}
}

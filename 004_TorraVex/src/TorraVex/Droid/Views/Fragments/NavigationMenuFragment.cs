/*
 * Shows a navigation menu whose background icon follows the account provider, picks a header
 * layout for blank-keyed groups in the menu list, and runs a free-ride rewarded-video panel. The
 * free ride service is resolved once in the constructor, and each lifecycle callback after
 * OnCreate is forwarded to it with the hosting activity. On every resume the video views are
 * looked up again and shown or hidden before the event handlers are attached. The video-complete
 * event disables the panel and the run-out-of-time event enables it again.
 */
using System;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Support.Design.Widget;
using Android.Views;
using Android.Widget;
using Cirrious.CrossCore;
using Cirrious.MvvmCross.Binding;
using Cirrious.MvvmCross.Binding.Droid.Views;
using Cirrious.MvvmCross.Binding.BindingContext;
using Cirrious.MvvmCross.Droid.Support.Fragging;
using TorraVex.Core.Models;
using TorraVex.Core.Services;
using TorraVex.Core.ViewModels;
using TorraVex.Droid.UI.Views;
using String = Java.Lang.String;
using Object = Java.Lang.Object;

namespace TorraVex.Droid.Views.Fragments
{
    [Register("torravex.droid.views.fragments.NavigationMenuFragment")]
    [MvxOwnedViewModelFragment]
    public class NavigationMenuFragment : FragmentBase<NavigationMenuViewModel>
    {
        private ImageView _imageView;
        private IFreeRideService _freeRideService;
        private ViewGroup _watchVideoLayout;
        private Button _watchButton;
        /// <summary>
        /// Last provider name applied to the icon. The Provider setter compares against it, so the
        /// icon is only set again when the name changes.
        /// </summary>
        private string _provider;

        public NavigationMenuFragment()
            : base(Resource.Layout.fragment_navigation_menu)
        {
            _freeRideService = Mvx.Resolve<IFreeRideService>();
        }

        public string Provider
        {
            get { return _provider; }
            set
            {
                // String equality here means a binding update that repeats the current provider
                // returns early and leaves the icon as it is.
                if (_provider == value)
                    return;

                _provider = value;
                // Writes into the image view found in OnViewCreated.
                UserViewUtils.SetIconByProviderName(_imageView, _provider);
            }
        }

        #region Life Cycle

        public override void OnViewCreated()
        {
            base.OnViewCreated();

            var groupedListView = FindViewById<GroupedListView>(Resource.Id.view_menu_left_listView);
            // The list asks GetItemTemplate for each item to decide which layout that item uses.
            groupedListView.ItemTemplateSelector = new ItemTemplateSelector(GetItemTemplate);               

            _imageView = FindViewById<ImageView>(Resource.Id.NavigationMenuBackgroundImage);
        }

        /// <summary>
        /// Runs from OnResume, so the panel's visibility and the expired re-enable are checked
        /// again each time the fragment resumes.
        /// </summary>
        private void OnViewCreated_Video()
        {
            _watchVideoLayout = FindViewById<ViewGroup>(Resource.Id.view_menu_video_watch_layout);
            _watchButton = FindViewById<Button>(Resource.Id.view_menu_video_background_button);
            
            // Gone, rather than Invisible, keeps the hidden panel from taking up space in the menu
            // layout.
            if (!_freeRideService.Enable)
                _watchVideoLayout.Visibility = ViewStates.Gone;                
            else
                _watchVideoLayout.Visibility = ViewStates.Visible;

            // Only an expired free ride re-enables the layout and its button here; an unexpired
            // one keeps whatever state FreeRideVideoComplete left.
            if (_freeRideService.Expired)
            {
                _watchVideoLayout.Enabled = true;
                _watchButton.Enabled = true;
            }
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // The free ride's rewarded ad is set up here and receives OnCreate with the hosting
            // activity; each later lifecycle step is forwarded to the free ride service.
            _freeRideService.SetupRewardedAd();
        }

        public override void OnStart()
        {
            base.OnStart();

            _freeRideService.OnStart(Activity);
        }

        public override void OnPause()
        {
            base.OnPause();

            _freeRideService.OnPause(Activity);
        }

        public override void OnResume()
        {
            base.OnResume();

            OnViewCreated_Video();
            _freeRideService.OnResume(Activity);
            // Handlers are attached on resume and detached on stop; they are detached first, so a
            // resume after a pause without stop does not add a second subscription.
            _freeRideService.OnViewCompleteVideo -= FreeRideVideoComplete;
            _freeRideService.RunOutOfTime -= RunOutOfTime;
            _freeRideService.OnViewCompleteVideo += FreeRideVideoComplete;
            _freeRideService.RunOutOfTime += RunOutOfTime;
        }

        public override void OnStop()
        {
            base.OnStop();

            _freeRideService.OnStop(Activity);
            _freeRideService.OnViewCompleteVideo -= FreeRideVideoComplete;
            _freeRideService.RunOutOfTime -= RunOutOfTime;
        }

        public override void OnDestroy()
        {
            base.OnDestroy();

            _freeRideService.OnDestroyView(Activity);
        }

        private void FreeRideVideoComplete(object sender, EventArgs e)
        {
            // Both the layout and its button are disabled. They stay that way until RunOutOfTime
            // fires or a resume finds the free ride expired.
            _watchVideoLayout.Enabled = false;
            _watchButton.Enabled = false;
        }    
        
        private void RunOutOfTime(object sender, EventArgs e)
        {
            // Lets the user watch another video once the free ride time has run out.
            _watchVideoLayout.Enabled = true;           
            _watchButton.Enabled = true;
        }

        #endregion

        #region Binding

        protected override void OnBinding()
        {
            base.OnBinding();

            var set = this.CreateBindingSet<NavigationMenuFragment, NavigationMenuViewModel>();
            // Follows the view model's AccountHeader.Provider, so each change passes through the
            // Provider setter and updates the icon.
            set.Bind(this).For(v => v.Provider).To(s => s.AccountHeader.Provider);
            set.Apply();
        }                        

        #endregion

        /// <summary>
        /// Returns true with the group header layout only for a group meta item whose key text is
        /// empty or whitespace. Any other item returns false with templateId left at 0.
        /// </summary>
        private bool GetItemTemplate(object item, out int templateId)
        {
            templateId = 0;
            var sectionString = (int)typeof (Resource.String).GetField("music_app_name").GetValue(null);

            if (item is GroupedObservableCollection.GroupMetaItem)
            {
                if (string.IsNullOrWhiteSpace(((GroupedObservableCollection.GroupMetaItem)item).Key.ToString()))
                {
                    templateId = Resource.Layout.list_item_left_menu_group_header;
                    return true;
                }
            }

            return false;
        }
    }
}

/*
 * Shows the signed-in user's profile and last sync time, and runs sync and sign-out. OnStart loads
 * the user and formats the last sync. Init can start a sync right after navigation, and that sync
 * then fetches updated favorite manga. Sync and SignOut wrap the user service calls in Started and
 * Ended status updates, and lazily built commands bind them to the view.
 */
using System;
using Cirrious.MvvmCross.ViewModels;
using TorraVex.Core.Models;
using TorraVex.Core.Services;
using TorraVex.Core.Utilities;

namespace TorraVex.Core.ViewModels
{
    public class UserDetailViewModel : BaseViewModel
    {
        private readonly IUserService _userService;
        private readonly IUserPreferenceService _userPreference;
        private readonly ISystemService _systemService;

        private User360 _user;
        private bool _syncing;
        private string _lastSync;
        private MvxCommand _syncCommand;
        private MvxCommand _signOutCommand;

        public UserDetailViewModel(IViewModelServiceLocator serviceLocator, ISystemService systemService)
            : base(serviceLocator)
        {
            _userService = serviceLocator.UserService;
            _userPreference = serviceLocator.UserPreference;
            _systemService = systemService;
        }

        public User360 User
        {
            get { return _user; }
            set
            {
                // Each setter returns early on an equal value, so bindings are only notified when
                // the value actually changes.
                if (_user == value) { return; }
                _user = value;
                RaisePropertyChanged(() => User);
            }
        }

        public bool Syncing
        {
            get { return _syncing; }
            set
            {
                if (_syncing == value) { return; }
                _syncing = value;
                RaisePropertyChanged(() => Syncing);
            }
        }

        public string LastSync
        {
            get { return _lastSync; }
            set
            {
                if (_lastSync == value) { return; }
                _lastSync = value;
                RaisePropertyChanged(() => LastSync);
            }
        }

        /// <summary>
        /// UserLoginViewModel's sign-in commands pass autoSync = true, so a fresh sign-in syncs at
        /// once and then fetches updated favorite manga in the completion callback.
        /// </summary>
        public void Init(bool autoSync)
        {
            if (autoSync) { Sync(() => _systemService.FetchUpdatedFavoriteManga()); }
        }

        protected override void OnStart(bool reactivated)
        {
            FetchUserData(null);
            UpdateLastSync();
        }

        public void UpdateLastSync()
        {
            // A LastSyncTicks of 0 gives a DateTime in year 1, which is below 2014, so the
            // Sync.Never text is shown instead of a relative time.
            var sync = new DateTime(_userPreference.UserAccount.LastSyncTicks);
            if (sync.Year < 2014)
            {
                LastSync = GetText("Sync.Never");
                return;
            }
            LastSync = TimeAgo.ToString(Services.Localizer, sync, true);
        }

        public void FetchUserData(Action<User360> complete)
        {
            _userService.GetUserInfo(user => User = user);
        }

        public void SignOut(Action complete)
        {
            StatusChanged(ProgressStatus.Started);
            // Sign-out starts only inside the Sync callback, so the sync finishes first; the Ended
            // status and complete follow the sign-out callback.
            _userService.Sync(() => _userService.SignOut(() =>
            {
                StatusChanged(ProgressStatus.Ended);
                complete.SafeInvoke();
            }));
        }

        public void Sync(Action complete)
        {
            // Syncing stays true while complete runs, because it is cleared only as the last step
            // of the callback. UpdateLastSync refreshes the label only after the service has
            // finished.
            Syncing = true;
            StatusChanged(ProgressStatus.Started);
            Services.UserService.Sync(() =>
            {
                StatusChanged(ProgressStatus.Ended);
                UpdateLastSync();
                complete.SafeInvoke();
                Syncing = false;
            });
        }

        public System.Windows.Input.ICommand SyncCommand
        {
            // Built on first read and cached in the field, so every read returns the same command;
            // the sign-out command below works the same way and then navigates to
            // UserLoginViewModel.
            get { return _syncCommand = _syncCommand ?? new MvxCommand(() => Sync(null)); }
        }

        public System.Windows.Input.ICommand SignOutCommand
        {
            get { return _signOutCommand = _signOutCommand ?? new MvxCommand(() => SignOut(() => ShowViewModelExt<UserLoginViewModel>())); }
        }
    }
}

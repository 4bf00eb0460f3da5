/*
 * Signs a user in through a chosen social service and, on success, opens the user detail view with
 * autoSync set, so a sync starts there. If local data already exists on the device, sign-in stops
 * at a two-option message, and navigation waits for the user's choice. The view model registers
 * itself to receive the user service's status updates when it is constructed.
 */
using System;
using Cirrious.MvvmCross.ViewModels;
using TorraVex.Core.Services;
using TorraVex.Core.Services.Social;
using TorraVex.Core.Utilities;

namespace TorraVex.Core.ViewModels
{
    public class UserLoginViewModel : BaseViewModel
    {
        private readonly IFacebookService _facebookService;
        private readonly ITwitterService _twitterService;
        private readonly IGoogleService _googleService;
        private readonly IUserService _userService;
        private readonly IUserPreferenceService _userPreference;
        private readonly ISystemService _systemService;
        private MvxCommand _signInWithFacebookCommand;
        private MvxCommand _signInWithTwitterCommand;
        private MvxCommand _signInWithGoogleCommand;

        public UserLoginViewModel(IViewModelServiceLocator serviceLocator, IFacebookService facebookService, ITwitterService twitterService, IGoogleService googleService, ISystemService systemService)
            : base(serviceLocator)
        {
            _userService = serviceLocator.UserService;
            _userPreference = serviceLocator.UserPreference;
            _facebookService = facebookService;
            _twitterService = twitterService;
            _googleService = googleService;
            _systemService = systemService;
            // Routes the user service's status updates to this view model.
            _userService.StatusUpdate = this;
            PreferAlertWhenError = true;
        }

        public void SignIn(ISocialService socialService, Action complete)
        {
            _userService.SignIn(socialService, user =>
            {
                // Runs in the sign-in callback; when there is no local data, complete is called
                // directly at the end.
                if (_userPreference.HasLocalData())
                {
                    var message = new TorraVex.Core.Services.MessageToUser(GetText("User.SeparateAccount.Title"), GetText("User.SeparateAccount.Desc"));
                    // This option clears local data before completing, while the other option
                    // completes and keeps it; both return true.
                    message.AddOption(GetButtonText("AddToYourAccount"), () =>
                    {
                        _userPreference.ClearLocalData();
                        complete.SafeInvoke();
                        return true;
                    }, TorraVex.Core.Services.MessageToUser.OptionStatus.Neutral);
                    message.AddOption(GetButtonText("ShowFirstAndIgnoreNewAccount"), () =>
                    {
                        complete.SafeInvoke();
                        return true;
                    }, TorraVex.Core.Services.MessageToUser.OptionStatus.Positive);
                    // The early return leaves complete to whichever option is chosen, so no
                    // navigation happens until the user picks one.
                    MessageToUser = message;
                    return;
                }
                complete.SafeInvoke();
            });
        }

        public System.Windows.Input.ICommand SignInWithFacebookCommand
        {
            // Each sign-in command is created once and cached. On completion it shows
            // UserDetailViewModel with autoSync = true, which that view model's Init turns into an
            // immediate sync.
            get { return _signInWithFacebookCommand = _signInWithFacebookCommand ?? new MvxCommand(() => SignIn(_facebookService, () => ShowViewModelExt<UserDetailViewModel>(new { autoSync = true }))); }
        }

        public System.Windows.Input.ICommand SignInWithTwitterCommand
        {
            get { return _signInWithTwitterCommand = _signInWithTwitterCommand ?? new MvxCommand(() => SignIn(_twitterService, () => ShowViewModelExt<UserDetailViewModel>(new { autoSync = true }))); }
        }

        public System.Windows.Input.ICommand SignInWithGoogleCommand
        {
            get { return _signInWithGoogleCommand = _signInWithGoogleCommand ?? new MvxCommand(() => SignIn(_googleService, () => ShowViewModelExt<UserDetailViewModel>(new { autoSync = true }))); }
        }
    }
}

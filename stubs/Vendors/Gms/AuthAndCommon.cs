// Stand-in for the Xamarin.GooglePlayServices.Auth and .Base bindings (Android.Gms.Auth,
// Android.Gms.Common): Google sign-in. There is no Google account service here, so a token asked
// for any account is the local test account's token, and the account picker is a plain intent.
using System;
using System.Collections.Generic;
using Android.Accounts;
using Android.Content;
using Android.OS;
using Android.Runtime;

namespace Android.Gms.Auth
{
    [Register("com/google/android/gms/auth/GoogleAuthException", DoNotGenerateAcw = true)]
    public class GoogleAuthException : Java.Lang.Exception
    {
        public GoogleAuthException(string message) : base(message) { }
    }

    /// <summary>Thrown when the user must act (the intent starts that); never thrown by this stand-in.</summary>
    [Register("com/google/android/gms/auth/UserRecoverableAuthException", DoNotGenerateAcw = true)]
    public class UserRecoverableAuthException : GoogleAuthException
    {
        public UserRecoverableAuthException(string message, Intent intent) : base(message)
        {
            Intent = intent;
        }

        public Intent Intent { get; }
    }

    [Register("com/google/android/gms/auth/GoogleAuthUtil", DoNotGenerateAcw = true)]
    public sealed class GoogleAuthUtil : Java.Lang.Object
    {
        public static string GetToken(Context context, string accountName, string scope) => Vendors.LocalTestAccount.Token;
    }
}

namespace Android.Gms.Common
{
    [Register("com/google/android/gms/common/AccountPicker", DoNotGenerateAcw = true)]
    public sealed class AccountPicker : Java.Lang.Object
    {
        const string ChooseAccountAction = "com.google.android.gms.common.account.CHOOSE_ACCOUNT";

        public static Intent NewChooseAccountIntent(Account selectedAccount, IList<Account> allowableAccounts, string[] allowableAccountTypes, bool alwaysPromptForAccount, string descriptionOverrideText, string addAccountAuthTokenType, string[] addAccountRequiredFeatures, Bundle addAccountOptions)
        {
            return new Intent(ChooseAccountAction);
        }
    }
}

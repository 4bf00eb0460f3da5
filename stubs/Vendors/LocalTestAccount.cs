// The one local test account that the sign-in stand-ins (Facebook, Google, Xamarin.Auth OAuth)
// sign in as. Its token is the one value the portal stand-in accepts for this account.
namespace Vendors
{
    internal static class LocalTestAccount
    {
        public const string Token = "local-test-token";
        public const string TokenSecret = "local-test-token-secret";
        public const string UserId = "1000001";
        public const string UserName = "localtester";
    }
}

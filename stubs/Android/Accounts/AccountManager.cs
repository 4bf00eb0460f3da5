// Stand-in for Mono.Android's Android.Accounts.AccountManager and Account: the accounts registered
// on the device. This host has none unless one is added (AddAccountExplicitly).
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.OS;
using Android.Runtime;

namespace Android.Accounts
{
    [Register("android/accounts/AccountManager", DoNotGenerateAcw = true)]
    public class AccountManager : Java.Lang.Object
    {
        static readonly AccountManager instance = new AccountManager();
        readonly List<Account> accounts = new List<Account>();

        AccountManager() { }

        public static AccountManager Get(Context context)
        {
            if (context == null)
                throw new ArgumentNullException(nameof(context));
            return instance;
        }

        public virtual Account[] GetAccountsByType(string type)
        {
            lock (accounts)
                return accounts.Where(a => a.Type == type).ToArray();
        }

        /// <summary>
        /// The password and userdata are ignored in this stub; Android stores them with the account
        /// (getPassword, getUserData).
        /// </summary>
        public virtual bool AddAccountExplicitly(Account account, string password, Bundle userdata)
        {
            lock (accounts)
            {
                if (accounts.Contains(account))
                    return false;
                accounts.Add(account);
                return true;
            }
        }
    }

    [Register("android/accounts/Account", DoNotGenerateAcw = true)]
    public class Account : Java.Lang.Object
    {
        public Account(string name, string type)
        {
            // Throws System.ArgumentException here; Android throws IllegalArgumentException, which
            // reaches .NET as Java.Lang.IllegalArgumentException.
            if (string.IsNullOrEmpty(name) || string.IsNullOrEmpty(type))
                throw new ArgumentException("the name and type must not be empty");
            Name = name;
            Type = type;
        }

        public string Name { get; }

        public string Type { get; }

        public override bool Equals(object obj) => obj is Account other && other.Name == Name && other.Type == Type;

        public override int GetHashCode() => (Name + "\n" + Type).GetHashCode();

        public override string ToString() => "Account {name=" + Name + ", type=" + Type + "}";
    }
}

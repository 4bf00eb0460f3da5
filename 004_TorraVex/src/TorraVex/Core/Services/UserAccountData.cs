/*
 * Holds the signed-in account state as a SyncableData saved locally as user_account.json: provider
 * name, provider access token, last user, login credentials and last sync time. Each property
 * setter returns early when the new value equals the current one by ==; otherwise it stores the
 * value and calls MarkAsChanged, so assigning the same value twice records one change. The
 * protobuf field numbers 1–5 and the JSON names fix the serialized layout.
 */
using ProtoBuf;
using TorraVex.Core.Models;
using System.Security.Cryptography.X509Certificates;
using Cirrious.MvvmCross.Localization;
using Newtonsoft.Json.Serialization;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using TorraVex.Core.Extensions;

namespace TorraVex.Core.Services
{
    [ProtoContract]
    public class UserAccountData : SyncableData
    {
        string _provider;
        string _providerAccessToken;
        User360 _lastUser;
        LoginCredentials _loginCredentials;
        long _lastSyncTicks;

        public UserAccountData ()
        {
           
        }

        public override string LocalName {
            get { return "user_account.json"; }
        }

        [ProtoMember (1)]
        [JsonProperty ("provider")]
        public string Provider {
            get { return _provider; }
            set { 
                if (_provider == value)
                    return;

                _provider = value;
                MarkAsChanged ();
            }
        }

        [JsonProperty ("provider_access_token")]
        [ProtoMember (2)]
        public string ProviderAccessToken { 
            get { return _providerAccessToken; }
            set {
                if (_providerAccessToken == value)
                    return;
                _providerAccessToken = value;
                MarkAsChanged ();
            }
        }

        [JsonProperty ("last_user")]
        [ProtoMember (3)]
        public User360 LastUser {
            get { return _lastUser; }
            set { 
                if (_lastUser == value)
                    return;
                
                _lastUser = value;
                MarkAsChanged ();
            }
        }

        [ProtoMember (4)]
        [JsonProperty ("login_credentials")]
        public LoginCredentials LoginCredentials {
            get { return _loginCredentials; }
            set { 
                if (_loginCredentials == value)
                    return;

                _loginCredentials = value;
                MarkAsChanged ();
            }
        }

        [ProtoMember (5)]
        [JsonProperty ("last_sync_ticks")]
        public long LastSyncTicks {
            get { return _lastSyncTicks; }
            set {
                if (_lastSyncTicks == value)
                    return;
                
                _lastSyncTicks = value;
                MarkAsChanged ();
            }
        }

        /// <summary>
        /// Provider, LastUser and LoginCredentials are cleared through their setters, so each marks
        /// the data changed only if it was not already null. The sync ticks are zeroed on the field
        /// directly, which calls no MarkAsChanged.
        /// </summary>
        public override void Reset ()
        {
			Provider = null;

            LastUser = null;

            LoginCredentials = null;

            _lastSyncTicks = 0;
        }
    }
}

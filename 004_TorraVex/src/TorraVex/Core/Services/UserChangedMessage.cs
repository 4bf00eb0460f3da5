/*
 * Message carrying the User360 that a sender reports as changed; User is set in the constructor
 * and read-only outside the class.
 */
using Pelnevel.Caching;
using TorraVex.Core.Utilities;
using TorraVex.Core.Models;
using TorraVex.Messenger;

namespace TorraVex.Core.Services
{
    public class UserChangedMessage
        : Message
    {
        public UserChangedMessage (object sender, User360 user)
            : base (sender)
        {
            User = user;
        }
        public User360 User { get; private set; }
    }
}

/*
 * Defines bindable models for a navigation menu: a shared base carrying a select command, an
 * account header entry, ordinary menu entries, and an accessory shown beside an entry. Views
 * observe these models through MvvmCross property-change notifications, but only setters that call
 * RaisePropertyChanged notify. Most of those setters skip the event when the new value equals the
 * stored one, so assigning the same value again causes no update. Plain auto-properties and public
 * fields are picked up only when a binding first reads them or the whole item is rebound.
 */
using Cirrious.MvvmCross.ViewModels;
using System;
using System.Windows.Input;

namespace TorraVex.Core.Models
{
    /// <summary>
    /// Base class for every menu entry; it holds the command to run when the entry is selected.
    /// </summary>
    public class NavCommonItem : MvxNotifyPropertyChanged 
    {
        private ICommand _selectCommand;

        public ICommand SelectCommand
        {
            get { return _selectCommand; }
            // The setter raises no change notification, so a command assigned after binding is not
            // announced to the view.
            set { _selectCommand = value; }
        }
    }


    /// <summary>
    /// Accessory content for an entry: only Text notifies, while Type and TapCommand are plain
    /// fields.
    /// </summary>
    public class AccessoryInfo : MvxNotifyPropertyChanged
    {
        public AccessoryTypes Type;
        private string _text;
        public string Text
        {
            get { return _text; }
            // Raises the event on every assignment, even when the text is unchanged, unlike the
            // equality-guarded setters below.
            set { _text = value; RaisePropertyChanged(() => Text); }
        }
        public ICommand TapCommand;
    }

    public class NavAccountItem : NavCommonItem
    {
        private string _avatarUrl;
        private string _username;
        private string _accountType;
        private string _provider;
        private string _email;
        private AccessoryInfo _accessory;

        public string AvatarUrl
        {
            get { return _avatarUrl; }
            set
            {
                // Equality guard: assigning the same string content, or null when the field is
                // already null, returns without raising PropertyChanged. Username, AccountType,
                // Provider and Email follow the same pattern.
                if (_avatarUrl == value)
                {
                    return;
                }

                _avatarUrl = value;
                RaisePropertyChanged(() => AvatarUrl);
            }
        }

        public string Username
        {
            get { return _username; }
            set
            {
                if (_username == value)
                {
                    return;
                }

                _username = value;
                RaisePropertyChanged(() => Username);
            }
        }

        public string AccountType
        {
            get { return _accountType; }
            set
            {
                if (_accountType == value)
                {
                    return;
                }

                _accountType = value;
                RaisePropertyChanged(() => AccountType);
            }
        }

        public string Provider
        {
            get { return _provider; }
            set
            {
                if (_provider == value)
                {
                    return;
                }

                _provider = value;
                RaisePropertyChanged(() => Provider);
            }
        }

        public string Email
        {
            get { return _email; }
            set
            {
                if (_email == value)
                {
                    return;
                }

                _email = value;
                RaisePropertyChanged(() => Email);
            }
        }

        public AccessoryInfo Accessory
        {
            get { return _accessory; }
            // Unlike the other NavAccountItem properties, replacing the accessory is not
            // announced.
            set { _accessory = value; }
        }
    }


    public class NavMenuItem : NavCommonItem
    {
        private bool _new;
        private AccessoryInfo _accessory;
        private bool _selected;

        /// <summary>
        /// These auto-properties raise no notification, so later changes reach the view only when
        /// it reads them again.
        /// </summary>
        public string Id { get; set; }
        public string Image { get; set; }
        public string ImageSelected { get; set; }
        public string Title { get; set; }
        public string Subtitle { get; set; }

        public bool IsNew
        {
            get { return _new; }
            set
            {
                if (_new == value)
                {
                    return;
                }

                _new = value;
                RaisePropertyChanged(() => IsNew);
            }
        }

        public AccessoryInfo Accessory
        {
            get { return _accessory; }
            set
            {
                // Assigning the same instance again is ignored. To update the label without
                // replacing the instance, set Text on the existing AccessoryInfo, which notifies
                // on its own.
                if (value == _accessory)
                {
                    return;
                }

                _accessory = value;
                RaisePropertyChanged(() => Accessory);
            }
        }

        /// <summary>
        /// A plain flag with no notification, while Selected below notifies so the view can follow
        /// selection changes.
        /// </summary>
        public bool Selectable { get; set; }

        public bool Selected
        {
            get { return _selected; }
            set
            {
                if (value == _selected)
                {
                    return;
                }

                _selected = value;
                RaisePropertyChanged(() => Selected);
            }
        }
    }

    /// <summary>
    /// Adds no members; it differs from NavMenuItem only by its type, which code can test to tell
    /// entries apart.
    /// </summary>
    public class NavMangaItem : NavMenuItem
    {
    }
}

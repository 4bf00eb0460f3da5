using System;
using System.Collections.Generic;
using System.Linq;
using Cirrious.MvvmCross.ViewModels;
using Newtonsoft.Json;
using TorraVex.Core.Services;
using TorraVex.Core.Utilities;
using ProtoBuf;

namespace TorraVex.Core.Models
{
	/// <summary>
	/// The ProtoMember numbers identify fields in stored data; renumbering or reusing them misreads
	/// previously saved announcements.
	/// </summary>
	[ProtoContract]
	public class Announcement : MvxNotifyPropertyChanged
	{
		/// <summary>
		/// Used to determine the text to display
		/// </summary>
		/// <value>The language code.</value>
		[JsonIgnore]
		public LanguageCode LanguageCode { get; set; }

		/// <summary>
		/// The message unique identifier.
		/// </summary>
		/// <value>The identifier.</value>
		[ProtoMember(1)]
		public int Id { get; set; }

		/// <summary>
		/// The titles of the message indexed by the language code.
		/// </summary>
		/// <value>The titles.</value>
		[ProtoMember(2)]
		[JsonProperty("title")]
		public Dictionary<string, string> Titles { get; set; }

		/// <summary>
		/// The title of the message depending on the language code.
		/// </summary>
		/// <value>The title.</value>
		[JsonIgnore]
		public string Title
		{
			get
			{
				// LanguageCode is neither serialized nor read from JSON, so it stays at its
				// default until SetLanguage is called on the collection.
				var languageId = LanguageUtil.GetId(LanguageCode);
				// Titles must not be null here; unlike Descriptions, it is not checked.
				if (Titles.ContainsKey(languageId))
				{
					return Titles[languageId];
				}
				else if (Titles.Count > 0)
				{
					// Dictionary enumeration order is not guaranteed, so when the language is
					// missing, which other title is shown is unspecified.
					return Titles[Titles.Keys.First()];
				}
				else
				{
					return string.Empty;
				}
			}
		}

		/// <summary>
		/// The message type.
		/// </summary>
		/// <value>The type.</value>
		[ProtoMember(3)]
		public AnnouncementType Type { get; set; }

		/// <summary>
		/// The descriptions of the message, indexed by language code.
		/// </summary>
		/// <value>The description.</value>
		[ProtoMember(4)]
		[JsonProperty("description")]
		public Dictionary<string, string> Descriptions { get; set; }

		/// <summary>
		/// The description text based on language code of the message.
		/// </summary>
		/// <value>The description.</value>
		[JsonIgnore]
		public string Description
		{
			get
			{
				var languageId = LanguageUtil.GetId(LanguageCode);
				if (Descriptions != null)
				{
					if (Descriptions.ContainsKey(languageId))
					{
						return Descriptions[languageId];
					}
					else if (Descriptions.Count > 0)
					{
						return Descriptions[Descriptions.Keys.First()];
					}
					return string.Empty;
				}
				return string.Empty;
			}
		}

		/// <summary>
		/// The message version. Increment by one every time the message is updated.
		/// </summary>
		/// <value>The version.</value>
		[ProtoMember(5)]
		public int Version { get; set; }

		/// <summary>
		/// The URL to be opened when user taps the message.
		/// </summary>
		/// <value>The URL.</value>
		[ProtoMember(6)]
		public string Url { get; set; }

		/// <summary>
		/// The timestamp for the message.
		/// </summary>
		/// <value>The timestamp.</value>
		[ProtoMember(7)]
		public int Timestamp { get; set; }

		/// <summary>
		/// Serialized through the property, so loading stored data goes through the setter as well.
		/// </summary>
		private bool wasRead;
		/// <summary>
		/// Whether the message was read by the user.
		/// </summary>
		/// <value><c>true</c> if was read; otherwise, <c>false</c>.</value>
		[ProtoMember(8)]
		public bool WasRead
		{
			get { return wasRead; }
			set
			{
				// No change notification is raised when the value is set to what it already is.
				if (wasRead == value)
				{
					return;
				}
				wasRead = value;
				RaisePropertyChanged(() => WasRead);
			}
		}

		/// <summary>
		/// The number of times the message shows up when a user refreshes the message list.
		/// Written even when 0, which protobuf-net leaves out by default: left out, a shown-up
		/// message would load with the constructor's 3 and show again.
		/// </summary>
		/// <value>The appear times.</value>
		[ProtoMember(9, IsRequired = true)]
		public int AppearTimes { get; set; }

		/// <summary>
		/// The version code of the application that made the request. This will allow
		/// the message service to filter out the messages depending on the version of the application.
		/// </summary>
		/// <value>The request version.</value>
		[ProtoMember(10)]
		public int RequestVersion { get; set; }

		public Announcement()
		{
			WasRead = false;
			// protobuf-net and Json.NET both run this constructor before reading fields, so an
			// announcement loaded without this field gets 3.
			AppearTimes = 3;
		}
	}

	/// <summary>
	/// Announcement collection.
	/// </summary>
	[ProtoContract]
	public class AnnouncementCollection : List<Announcement>
	{
		public AnnouncementCollection ()
		{
		}

		/// <summary>
		/// Add a list of messages.
		/// </summary>
		/// <param name="messages">Messages.</param>
		public void AddMessages(List<Announcement> messages)
		{
			if (messages == null)
			{
				return;
			}

			// Overwrites RequestVersion on the caller's own objects, not on copies.
			foreach(var m in messages)
			{
				m.RequestVersion = AppInfo.VersionCode;
			}

			if (messages != null)
			{
				if (messages.Count > 0)
				{
					// Inserted at the front with the batch order kept: existing [A, B] plus [C, D]
					// gives [C, D, A, B].
					InsertRange(0, messages);	
				}
			}
		}

		/// <summary>
		/// Add a message.
		/// </summary>
		/// <param name="msg">Message.</param>
		public void AddMessage(Announcement msg)
		{
			// A null msg throws here.
			msg.RequestVersion = AppInfo.VersionCode;
			Insert (0, msg);
		}

		/// <summary>
		/// Set the language used to displayed the messages.
		/// </summary>
		/// <param name="languageCode">Language code.</param>
		public void SetLanguage(LanguageCode languageCode)
		{
			// Applies only to items present now; announcements added later keep the default
			// language until this is called again.
			foreach (var msg in this) {
				msg.LanguageCode = languageCode;
			}
		}
	}
}

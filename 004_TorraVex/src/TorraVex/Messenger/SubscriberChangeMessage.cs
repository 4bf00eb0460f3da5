using System;

namespace TorraVex.Messenger
{
	/// <summary>
	/// Used to notify subscriber when the subscriber count for a particular message type is changed.
	/// 
	/// Use the type (typeof(...)) of the message as an indicator.
	/// </summary>
	public class SubscriberChangeMessage : Message
	{
		/// <summary>
		/// The message type subscription count is affected.
		/// </summary>
		/// <value>The type of the message.</value>
		public Type messageType { get; private set; }

		/// <summary>
		/// The affected subscription count of a message type.
		/// </summary>
		/// <value>The subscriber count.</value>
		public int subscriberCount { get; private set; }

		/// <summary>
		/// Initializes a new instance of the <see cref="TorraVex.Messenger.SubscriberChangeMessage"/> class.
		/// </summary>
		/// <param name="sender">Sender.</param>
		/// <param name="messageType">Message type.</param>
		/// <param name="countSubscribers">Count subscribers.</param>
		public SubscriberChangeMessage(object sender, Type messageType, int countSubscribers = 0) : base(sender)
		{
			// countSubscribers defaults to 0 when omitted, so a message built without it reports
			// zero subscribers rather than an unknown count.
			this.subscriberCount = countSubscribers;
			// Stored as given; a null type is not rejected here.
			this.messageType = messageType;
		}
	}
}

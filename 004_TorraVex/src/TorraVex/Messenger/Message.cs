using System;

namespace TorraVex.Messenger
{
	/// <summary>
	/// Base Message.
	/// </summary>
	public abstract class Message
	{
		/// <summary>
		/// Every message needs a sender, so null is rejected here rather than left to receivers.
		/// </summary>
		protected Message(object sender)
		{
			if (sender == null) {
				throw new ArgumentNullException("sender");
			}
			this.sender = sender;
		}

		/// <summary>
		/// Gets the sender.
		/// </summary>
		/// <value>The sender.</value>
		public object sender {
			get;
			private set;
		}
	}

}

using System;
using System.Collections;

namespace TorraVex.Messenger
{
	/// <summary>
	/// Base subscription.
	/// </summary>
	public abstract class BaseSubscription
	{
		/// <summary>
		/// The runner decides which thread a handler runs on, and whether it runs at all.
		/// </summary>
		private readonly IActionRunner actionRunner;

		/// <summary>
		/// Gets the identifier.
		/// </summary>
		/// <value>The identifier.</value>
		public Guid id { get; private set; }

		/// <summary>
		/// A tag that can be used to group subscriptions to a message.
		/// 
		/// This makes it easier to do a remote unsubscribe of a message type in bulk. All subscriptions 
		/// under this tag parameter will be removed.
		/// 
		/// </summary>
		/// <value>The tag.</value>
		public string tag { get; private set; }

		/// <summary>
		/// Whether the subscription will still receive the message.
		/// </summary>
		/// <value><c>true</c> receive message; otherwise, <c>false</c>.</value>
		public abstract bool isAlive { get; }

		/// <summary>
		/// Publish the message to the associated subscribed object.
		/// </summary>
		/// <param name="message">Message.</param>
		public abstract bool Invoke(object message);

		/// <summary>
		/// Initializes a new instance of the class.
		/// </summary>
		/// <param name="actionRunner">Action used to execute the message.</param>
		/// <param name="tag">A tag that can be used to group subscriptions to a message.</param>
		protected BaseSubscription(IActionRunner actionRunner, string tag)
		{
			// Not null-checked; a null runner throws only when the first message is delivered
			// through Call.
			this.actionRunner = actionRunner;
			// Each subscription gets a fresh Guid, so subscribing the same handler twice still
			// yields two distinct ids.
			id = Guid.NewGuid();
			this.tag = tag;
		}

		/// <summary>
		/// Execute the specified task through the actionRunner object.
		/// </summary>
		/// <param name="action">Action.</param>
		protected void Call(System.Action action)
		{
			actionRunner.Run(action);
		}

		/// <summary>
		/// Execute the specified task through the actionRunner object.
		/// </summary>
		/// <param name="action">Action.</param>
		protected void Call(Func<IEnumerator> action)
		{
			// A Func<IEnumerator> does not convert to Action, so this binds to the
			// enumerator-returning overload of Run.
			actionRunner.Run(action);
		}
	}
}

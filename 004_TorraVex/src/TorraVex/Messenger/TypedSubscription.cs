using System;
using System.Collections;

namespace TorraVex.Messenger
{
	/// <summary>
	/// A subscription typed by the message type that it will be subscribed to.
	/// </summary>
	public abstract class TypedSubscription<TMessage> : BaseSubscription where TMessage : Message
	{
		/// <summary>
		/// Invoke the subscription action with the message.
		/// </summary>
		/// <param name="message">Message.</param>
		protected abstract bool TypedInvoke(TMessage message);

		/// <summary>
		/// Initializes a new instance of the class.
		/// </summary>
		/// <param name="actionRunner">Action used to execute the message.</param>
		/// <param name="tag">A tag that can be used to group subscriptions to a message.</param>
		protected TypedSubscription(IActionRunner actionRunner, string tag): base(actionRunner, tag)
		{
		}

		/// <summary>
		/// Invoke the subscription action with the message.
		/// </summary>
		/// <param name="message">Message.</param>
		public sealed override bool Invoke(object message)
		{
			// A null message, or one of another message type, gives null here.
			var typedMessage = message as TMessage;

			if (typedMessage == null)
			{
				// Thrown on the publisher's thread, before any runner is involved.
				throw new Exception(string.Format("Message not included in subscription: {0}", message));
			}

			return TypedInvoke(typedMessage);
		}
	}

	/// <summary>
	/// Strong subscription.
	/// </summary>
	public class StrongSubscription<TMessage> : TypedSubscription<TMessage> where TMessage : Message
	{
		/// <summary>
		/// Exactly one of action and func is set, depending on the constructor used.
		/// </summary>
		private readonly Action<TMessage> action;

		private readonly Func<TMessage, IEnumerator> func;

		/// <summary>
		/// Initializes a new instance of the <see cref="TorraVex.Messenger.StrongSubscription`1"/> class.
		/// </summary>
		/// <param name="actionRunner">Action runner.</param>
		/// <param name="action">Action.</param>
		/// <param name="tag">Tag.</param>
		public StrongSubscription(IActionRunner actionRunner, Action<TMessage> action, string tag) : base(actionRunner, tag)
		{
			this.action = action;
		}

		public StrongSubscription(IActionRunner actionRunner, Func<TMessage, IEnumerator> action, string tag) : base(actionRunner, tag)
		{
			this.func = action;
		}

		/// <summary>
		/// Whether the subscription will still receive the message.
		/// </summary>
		/// <value><c>true</c> receive message; otherwise, <c>false</c>.</value>
		public override bool isAlive
		{
			// The delegate is held strongly, so the subscriber stays reachable until the
			// subscription is removed; it is never reported dead.
			get { return true; }
		}

		/// <summary>
		/// Invoke the action with the message.
		/// </summary>
		/// <param name="message">Message.</param>
		protected override bool TypedInvoke(TMessage message)
		{
			// Returns true as soon as the call is handed to the runner; the handler may not have
			// run yet, and its exceptions do not reach the publisher here.
			if (this.action != null) {
				this.Call (() => {
					this.action (message);
				});
			} else if (this.func != null) {
				// The lambda returns an IEnumerator, so this binds to Call(Func<IEnumerator>) and
				// the enumerator is left to the runner.
				Call(() => {
					return this.func(message);
				});
			}

			return true;
		}
	}

	/// <summary>
	/// Weak subscription.
	/// </summary>
	public class WeakSubscription<TMessage> : TypedSubscription<TMessage> where TMessage : Message
	{
		/// <summary>
		/// Only the delegate is held weakly; a lambda the caller keeps no other reference to can be
		/// collected at any time, which ends the subscription.
		/// </summary>
		private readonly WeakReference listener;

		/// <summary>
		/// Initializes a new instance of the <see cref="TorraVex.Messenger.WeakSubscription`1"/> class.
		/// </summary>
		/// <param name="actionRunner">Action runner.</param>
		/// <param name="listener">Listener.</param>
		/// <param name="tag">Tag.</param>
		public WeakSubscription(IActionRunner actionRunner, Action<TMessage> listener, string tag) : base(actionRunner, tag)
		{
			this.listener = new WeakReference(listener);
		}

		public WeakSubscription(IActionRunner actionRunner, Func<TMessage, IEnumerator> listener, string tag) : base(actionRunner, tag)
		{
			this.listener = new WeakReference(listener);
		}

		/// <summary>
		/// Whether the subscription will still receive the message.
		/// </summary>
		/// <value><c>true</c> receive message; otherwise, <c>false</c>.</value>
		public override bool isAlive
		{
			get { return this.listener.IsAlive; }
		}

		/// <summary>
		/// Invoke the action with the message.
		/// </summary>
		/// <param name="message">Message.</param>
		protected override bool TypedInvoke(TMessage message)
		{			
			// false tells the caller the listener was collected.
			if (!this.listener.IsAlive)
				return false;
			
			// Target may become null after the IsAlive check; then nothing is queued, yet true is
			// still returned. Copying it into a local keeps the delegate reachable until the
			// queued call runs.
			var action = this.listener.Target as Action<TMessage>;			
			if (action != null)
			{
				this.Call(() => { 
					action(message);			
				});
			} else {
				var func = this.listener.Target as Func<TMessage, IEnumerator>;
				if (func != null) {
					this.Call (() => {
						return func(message);
					});
				}
			}

			return true;
		}
	}
}

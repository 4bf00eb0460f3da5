using System;
using System.Runtime.CompilerServices;

namespace TorraVex.Messenger
{
	/// <summary>
	/// Token associated with the object that is subscribed for a particular Messenger's message.
	/// </summary>
    public sealed class SubscriptionToken: IDisposable
    {
		/// <summary>
		/// Holding these keeps them reachable for as long as the token is; nothing in this class
		/// reads them.
		/// </summary>
		private readonly object[] dependentObjects;

		private readonly Action disposeMe;

		/// <summary>
		/// Initializes a new instance of the <see cref="TorraVex.Messenger.SubscriptionToken"/> class.
		/// </summary>
		/// <param name="id">Identifier.</param>
		/// <param name="disposeMe">Dispose me.</param>
		/// <param name="dependentObjects">Dependent objects.</param>
		public SubscriptionToken(Guid id, Action disposeMe, params object[] dependentObjects)
		{
			this.id = id;
			this.disposeMe = disposeMe;
			this.dependentObjects = dependentObjects;
		}

		/// <summary>
		/// The identifier of the token.
		/// </summary>
		/// <value>The identifier.</value>
		public Guid id { get; private set; }

		/// <summary>
		/// Dispose this token.
		/// </summary>
		public void Dispose()
		{
			this.Dispose(true /* disposing */);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Only the explicit Dispose path runs the callback; disposing false does nothing.
		/// </summary>
		private void Dispose(bool disposing)
		{
			// disposeMe runs on every call to Dispose, and throws here if it was passed as null.
			if (disposing)
				this.disposeMe();
		}
	}
}

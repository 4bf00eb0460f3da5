/*
 * Base for asynchronous downloads that deliver bytes rather than a typed value: Value stays
 * default, and Complete stores the bytes in Data before raising Completed with the error and this
 * object.
 */
using System;
using Pelnevel.FileSystems;
using Pelnevel.Persistence;

namespace Pelnevel.Caching
{
	public abstract class AsyncDownload<T> : IAsyncRetrieve<T>, IFileStorable
	{
		public abstract void Execute();

		public event AsyncRetrieveCompletedHandler<T> Completed;

		public T Value
		{
			get { return default(T); }
		}

		public IFileStorable FileStorable
		{
			get { return this; }
		}

		public Type TargetType
		{
			get { return typeof(T); }
		}

		private byte[] _data;
		public byte[] Data
		{
			get { return _data; }
			private set { _data = value; }
		}

		protected void Complete(Exception ex)
		{
			Complete(ex, null);
		}

		protected void Complete(Exception ex, byte[] data)
		{
			// Set first so handlers of Completed can read Data from the sender.
			Data = data;
			if (Completed != null)
				Completed(ex, this);
		}
	}
}

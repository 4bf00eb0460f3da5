/*
 * Base for asynchronous retrieval of a typed value: Execute in a subclass calls Complete, which
 * stores the value before raising Completed with the error and this object; FileStorable is null,
 * so no file form is offered.
 */
using System;
using Pelnevel.FileSystems;
using Pelnevel.Persistence;

namespace Pelnevel.Caching
{
	public abstract class AsyncRetrieve<T> : IAsyncRetrieve<T>
	{
		public abstract void Execute();

		public event AsyncRetrieveCompletedHandler<T> Completed;

		private T _value;
		public T Value
		{
			get { return _value; }
			private set { _value = value; }
		}

		public IFileStorable FileStorable
		{
			get { return null; }
		}

		protected void Complete(Exception ex)
		{
			Complete(ex, default(T));
		}

		protected void Complete(Exception ex, T value)
		{
			Value = value;
			if(Completed!=null)
				Completed(ex, this);
		}
	}
}

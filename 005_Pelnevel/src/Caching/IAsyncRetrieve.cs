/*
 * Defines an asynchronous value source: Execute starts the work, and Completed reports any
 * exception along with the source itself.
 */
using System;
using Pelnevel.Persistence;

namespace Pelnevel.Caching
{
    public delegate void AsyncRetrieveCompletedHandler<T>(Exception exception, IAsyncRetrieve<T> async);

    public interface IAsyncRetrieve<T>
    {
        event AsyncRetrieveCompletedHandler<T> Completed;

        T Value { get; }

        IFileStorable FileStorable { get; }

        void Execute();

    }
}

// Stand-in for MvvmCross 3.x Cirrious.CrossCore.Core IMvxDataConsumer (something that takes a
// DataContext) and IMvxDisposeSource (something that tells when it is disposed).
using System;

namespace Cirrious.CrossCore.Core
{
    public interface IMvxDataConsumer
    {
        object DataContext { get; set; }
    }

    public interface IMvxDisposeSource
    {
        event EventHandler DisposeCalled;
    }
}

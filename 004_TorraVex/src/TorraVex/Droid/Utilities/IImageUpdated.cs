/*
 * Callback told the Uri of an image once it is updated.
 */
using System;

namespace TorraVex.Droid.Utilities
{
    public interface IImageUpdated
    {
        void UpdatedImage(Uri uri);
    }
}

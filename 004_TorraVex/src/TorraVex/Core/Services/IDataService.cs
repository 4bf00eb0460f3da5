/*
 * Exposes string data as a ConfigString and appends more read from a TextReader.
 */
using TorraVex.Core.Utilities;
using Android.OS;
using System.IO;
using Java.Text;

namespace TorraVex.Core.Services
{
    public interface IDataService
    {
        ConfigString StringData { get; }

        void AppendStringData(TextReader textReader);
    }
}

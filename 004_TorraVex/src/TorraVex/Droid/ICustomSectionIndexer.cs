/*
 * Android section indexer for list fast-scroll, whose sections are exposed as a settable
 * List<object>.
 */
using System.Collections.Generic;
using Android.Database;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace TorraVex.Droid
{
    public interface ICustomSectionIndexer : ISectionIndexer {

        List<object> Sections { get; set; }
    }
}

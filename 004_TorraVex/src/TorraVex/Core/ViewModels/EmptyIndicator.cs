/*
 * Plain data holder with image name, title, subtitle, an error flag and an action delegate.
 */
using System;

namespace TorraVex.Core.ViewModels
{
    public class EmptyIndicator
    {
        public string ImageName { get; set; }
        public string Title { get; set; }
        public string Subtitle { get; set; }
        public bool IsError { get; set; }
        public Action TapAction { get; set; }
    }
}

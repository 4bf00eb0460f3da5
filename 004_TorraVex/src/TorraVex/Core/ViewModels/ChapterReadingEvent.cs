/*
 * Event argument types for chapter reading: PageChangedEventArgs carries no data, while
 * ChapterChangedEventArgs holds the new chapter with its current and previous indexes, all set
 * once in the constructor.
 */
using System;
using TorraVex.Core.Models;

namespace TorraVex.Core.ViewModels
{
    public sealed class PageChangedEventArgs : EventArgs
    {
        public PageChangedEventArgs() { }
    }

    public sealed class ChapterChangedEventArgs : EventArgs
    {
        public ChapterChangedEventArgs(Chapter chapter, int currentIndex, int previousIndex)
        {
            Chapter = chapter;
            CurrentIndex = currentIndex;
            PreviousIndex = previousIndex;
        }

        public int PreviousIndex { get; private set; }

        public int CurrentIndex { get; private set; }

        public Chapter Chapter { get; private set; }
    }
}

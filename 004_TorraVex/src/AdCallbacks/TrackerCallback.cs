/*
 * Callback shape that takes a ReadingTracker with its ReadingTimeEventArgs and returns nothing.
 */
namespace AdCallbacks
{
    internal delegate void TrackerCallback(ReadingTracker tracker, ReadingTimeEventArgs arg);
}

/*
 * Supplies the current local and UTC time through an interface instead of static DateTime
 * properties.
 */
using System;

namespace Pelnevel.Clock
{
    public interface IClock
    {
        DateTime Now { get; }

        DateTime UtcNow { get; }
    }
}

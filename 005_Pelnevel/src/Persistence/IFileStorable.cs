/*
 * Exposes a byte array together with the Type it targets.
 */
using System;

namespace Pelnevel.Persistence
{
    public interface IFileStorable
    {
        Type TargetType { get; }

        byte[] Data { get; }
    }
}

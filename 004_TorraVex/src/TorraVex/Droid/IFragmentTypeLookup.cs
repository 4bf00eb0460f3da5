/*
 * TryGet-style lookup from a view model type to its fragment type, returning false when there is
 * no match.
 */
using System;

namespace TorraVex.Droid
{
    public interface IFragmentTypeLookup
    {
        bool TryGetFragmentType(Type viewModelType, out Type fragmentType);
    }
}

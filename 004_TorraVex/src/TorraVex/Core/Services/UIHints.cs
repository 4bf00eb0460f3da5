/*
 * Holds hint texts with matching targets and a persistence key; Current starts at -1, before the
 * first hint.
 */
using System;

namespace TorraVex.Core.Services
{
    public class UIHints
    {
        public UIHints()
        {
            Current = -1;
        }

        public String PersistentKey
        {
            get;set;
        }

        public String[] Hints
        {
            get;set;
        }

        public object[] Targets
        {
            get;set;
        }

        public int Current
        {
            get;set;
        }
    }
}

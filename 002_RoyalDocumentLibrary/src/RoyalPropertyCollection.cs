/*
 * Wraps a private list of RoyalPropertyBase entries, created empty by the constructor.
 */
using System.Collections.Generic;

namespace RoyalDocumentLibrary
{
    public class RoyalPropertyCollection
    {
        private List<RoyalPropertyBase> Properties { get; set; }

        public RoyalPropertyCollection()
        {
            this.Properties = new List<RoyalPropertyBase>();
        }
    }
}

/*
 * A group node in the parsed tree: parent is null for top-level groups, and properties is set only
 * when the group element has a properties child.
 */
using System.Collections.Generic;
using RoyalDocumentLibrary;

namespace DradaVik.Importers.RDG
{
    public class RDGGroup
    {
        public RDGGroup parent { get; set; }

        public RDGProperties properties { get; set; }

        public List<RDGGroup> group { get; set; }

        public List<RDGServer> server { get; set; }

        public RDGGroup()
        {
        }
    }
}

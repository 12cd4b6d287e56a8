/*
 * Root of the parsed tree: file-level properties plus the groups and servers found directly under
 * the file element, none of them null after construction.
 */
using System.Collections.Generic;

namespace DradaVik.Importers.RDG
{
	public class RDGFile
	{
		public RDGProperties properties { get; set; }

		public List<RDGGroup> group { get; set; }

		public List<RDGServer> server { get; set; }

		public RDGFile()
		{
			this.properties = new RDGProperties();
			this.group = new List<RDGGroup>();
			this.server = new List<RDGServer>();
		}
	}
}

using System.Collections;

namespace gallelia.DradaVik.Plugins.Import.RTSFile
{
	/// <summary>
	/// Base of the typed RTS collections: an ordered list of items (List, Count, Clear, enumeration).
	/// </summary>
	public abstract class CollectionWithEvents : CollectionBase
	{
	}
}

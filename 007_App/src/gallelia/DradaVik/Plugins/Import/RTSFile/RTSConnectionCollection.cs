/*
 * Typed list of RTSConnection objects on CollectionWithEvents, used by RTSCategory to hold its
 * connections.
 */
using System;
using gallelia.DradaVik.Plugins.Import.RTSFile;

namespace gallelia.DradaVik.Plugins.Import.RTSFile
{
	public class RTSConnectionCollection:CollectionWithEvents
	{
		public RTSConnection this[int index]
		{
			// The as cast gives null for an item that is not an RTSConnection, rather than
			// throwing.
			get{return List[index] as RTSConnection;}
		}
		
		public int Add(RTSConnection value)
		{
			return List.Add(value);
		}
		
		public bool Contains(RTSConnection value)
		{
			return List.Contains(value);
		}

		/// <summary>
		/// Returns the first index whose ConnectionID equals connectionID under case-sensitive
		/// ordinal comparison, or -1 if none matches; a later duplicate is never found.
		/// </summary>
		public int IndexOfID(string connectionID)
		{
			for (int i=0;i<this.Count;i++)
			{
				if (this[i].ConnectionID==connectionID)
				{
					return i;
				}
			}
			return -1;		
		}

		public int IndexOfName(string connectionName)
		{
			for (int i=0;i<this.Count;i++)
			{
				if (this[i].ConnectionName==connectionName)
				{
					return i;
				}
			}
			return -1;
		}

		public void Insert(int index, RTSConnection value)
		{
			List.Insert(index, value);
		}
		
		public void Remove(RTSConnection value)
		{
			List.Remove(value);
		}
	}
}

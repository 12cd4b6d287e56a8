/*
 * Typed list of RTSCategory objects on top of CollectionWithEvents, with linear lookups by ID or
 * by name.
 */
using System;
using gallelia.DradaVik.Plugins.Import.RTSFile;

namespace gallelia.DradaVik.Plugins.Import.RTSFile
{
	public class RTSCategoryCollection:CollectionWithEvents
	{
		public RTSCategory this[int index]
		{
			// The as cast gives null for an item that is not an RTSCategory, rather than throwing.
			get{return List[index] as RTSCategory;}
		}
		
		public int Add(RTSCategory value)
		{
			return List.Add(value);
		}
		
		public bool Contains(RTSCategory value)
		{
			return List.Contains(value);
		}

		/// <summary>
		/// Returns the first index whose CategoryID equals id under case-sensitive ordinal
		/// comparison, or -1 if none matches; a later duplicate is never found.
		/// </summary>
		public int IndexOfID(string id)
		{
			for (int i=0;i<this.Count;i++)
			{
				if (this[i].CategoryID==id)
				{
					return i;
				}
			}
			return -1;
            
		}

		public int IndexOfName(string categoryName)
		{
			for (int i=0;i<this.Count;i++)
			{
				if (this[i].CategoryName==categoryName)
				{
					return i;
				}
			}
			return -1;
		}

		public void Insert(int index, RTSCategory value)
		{
			List.Insert(index, value);
		}
		
		public void Remove(RTSCategory value)
		{
			List.Remove(value);
		}
	}
}

/*
 * Answers queries over a list of property models and over a map from type names to parent type
 * names: class descriptions, the property list, and the properties of a type together with those
 * of all its ancestors.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DallaRex.PowerShell;

namespace RoyalDocument.PowerShell
{
	public partial class RoyalPropertyDefinitions
	{
		private List<PropertyModel> propertyList;
		public Dictionary<string, string> typedHierarchy;
		public Dictionary<string, string> classDescriptions;

		public string GetClassDescription(string type)
		{
			// The Dictionary indexer throws KeyNotFoundException for a type without a description.
			return classDescriptions[type];
		}

		public IEnumerable<PropertyModel> GetPropertyList(bool includeFilteredProperties = false)
		{
			if (includeFilteredProperties == true)
			{
				return propertyList;
			}
			else
			{
				return propertyList.Where(pm => !pm.IsHidden && !pm.IsMessageProperty && !pm.IsTempProperty);
			}
		}

		/// <summary>
		/// Walks the parent chain recursively, nearest parent first, and stops at a null or empty
		/// parent. Example: with Child→Base and Base→'' the result is [Base]. A type missing from
		/// typedHierarchy throws KeyNotFoundException.
		/// </summary>
		public List<string> GetAncestors(string type)
		{
			List<string> result = new List<string>();
			string parentType = typedHierarchy[type];

			if (!String.IsNullOrEmpty(parentType))
			{
				result.Add(parentType);
				result.AddRange(GetAncestors(parentType));
			}

			return result;
		}

		public List<PropertyModel> GetPropertiesByType(string type)
		{
			List<string> typelist = new List<string> { type };

			typelist.AddRange(GetAncestors(type));

			List<PropertyModel> result = new List<PropertyModel>();

			// The type's own properties come first, then each ancestor's, in chain order.
			foreach (string currType in typelist)
			{
				var p = propertyList.Where(prop => prop.ClassName == currType);

				result.AddRange(p.ToList());
			}
			return result;
		}
	}
}

/*
 * Builds metadata for RoyalDocumentLibrary by reflection: a flat list of property models, a map
 * from each class name to its base class name, and a map from class name to description. Every
 * class that derives from RoyalBase is created once against one shared store, and the property
 * fields it declares itself are read from that instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using DallaRex.PowerShell;
using RoyalDocumentLibrary;

namespace RoyalDocument.PowerShell
{
	public partial class RoyalPropertyDefinitions
	{
		/// <summary>
		/// Reads what RoyalDocumentLibrary declares about its classes and properties from one new
		/// instance of each class: every RoyalProperty field belongs to the class that declares it,
		/// and each class's description is its full object type name.
		/// </summary>
		public RoyalPropertyDefinitions()
		{
			propertyList = new List<PropertyModel>();
			typedHierarchy = new Dictionary<string, string>();
			classDescriptions = new Dictionary<string, string>();

			RoyalStore store = new RoyalStore(string.Empty, string.Empty, Platforms.Android,
				new RoyalSecurityInterfaceLegacy(), new RoyalSecurityInterface(), GlobalConstants.ROYALSTOREVERSION, null);

			foreach (Type type in typeof(RoyalBase).Assembly.GetTypes().Where(t => typeof(RoyalBase).IsAssignableFrom(t)))
			{
				RoyalBase instance = (RoyalBase)Activator.CreateInstance(type, store);
				// RoyalBase is the root and maps to an empty string, so a walk up typedHierarchy
				// ends there.
				typedHierarchy[type.Name] = (type == typeof(RoyalBase)) ? string.Empty : type.BaseType.Name;
				classDescriptions[type.Name] = instance.ObjectTypeFull;

				// DeclaredOnly records an inherited property once, under the class that declares
				// it, and not again under every subclass.
				foreach (FieldInfo field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
					.Where(f => typeof(RoyalPropertyBase).IsAssignableFrom(f.FieldType)))
				{
					RoyalPropertyBase property = (RoyalPropertyBase)field.GetValue(instance);
					Type valueType = property.GetType();
					// Climbs from the property's runtime type to its nearest generic base, so that
					// a non-generic subclass still yields its value type argument and the
					// DefaultValue property.
					while (!valueType.IsGenericType)
					{
						valueType = valueType.BaseType;
					}

					propertyList.Add(new PropertyModel
					{
						Name = property.Name,
						Type = valueType.GetGenericArguments()[0].Name,
						DefaultValue = Convert.ToString(valueType.GetProperty("DefaultValue").GetValue(property, null)),
						CategoryName = property.Category,
						FriendlyName = property.FriendlyName,
						IsCommon = property.IsCommonField,
						IsSecure = property.GetPropertyInfo().IsPasswordProperty,
						IsHidden = property.IsHiddenProperty,
						ClassName = type.Name,
						Position = property.SortOrder
					});
				}
			}
		}
	}
}

/*
 * Computes summary flags over a list of RoyalBase objects, recalculated in full each time
 * Selection is assigned, so callers can enable or disable actions from flags instead of walking
 * the list again. The "All" flags start true and drop on the first object that fails them, and
 * most "AtLeastOne" flags start false and stop being checked once set. Null entries are skipped.
 * Changing the list in place after assignment does not update any flag.
 */
namespace RoyalDocumentLibrary
{
	/// <summary>
	/// Associates a list of RoyalBase objects with flags that contain information about the 
	/// items in the list.  This is used by Royal forms like the RoyalMenuStrip to control which
	/// menu items are enabled or disabled.
	/// </summary>
	public class RoyalObjectSelectionInfo
	{
		/// <summary>
		/// Holds null when null was assigned; the Selection getter replaces it with an empty list
		/// on first read.
		/// </summary>
		private System.Collections.Generic.List<RoyalBase> m_selection;

		public RoyalObjectSelectionInfo(System.Collections.Generic.List<RoyalBase> selection)
		{
			Selection = selection;
		}

		/// <summary>Returns first selected object or Null if selection is empty</summary>
		public RoyalBase FirstObject
		{
			get { return Selection.Count > 0 ? Selection[0] : null; }
		}

		/// <summary>True if only one item is selected</summary>
		public bool IsSingleObject
		{
			get { return Selection.Count == 1; }
		}

		public bool AllSameType { get; private set; }
		public bool AllConnections { get; private set; }
		public bool AllFolders { get; private set; }

		public bool AtLeastOneConnection { get; private set; }
		public bool AtLeastOneConnectedConnection { get; private set; }
		public bool AtLeastOneDisconnectedConnection { get; private set; }

		public bool AtLeastOneCredential { get; private set; }

		public bool AtLeastOneImmutableFolder { get; private set; }
		public bool AtLeastOneDefaultSetting { get; private set; }
		public bool AtLeastOneAdHoc { get; private set; }

		public bool AtLeastOneDocument { get; private set; }
		public bool AtLeastOneApplicationDocument { get; private set; }

		public bool AtLeastOneDynamicObject { get; private set; }

		public bool AtLeastOneTemplateConnection { get; private set; }
		public bool AtLeastOnePluginOverride { get; private set; }
		public bool AtLeastOneObjectInTemporaryMode { get; private set; }
		public bool AtLeastOneReadOnlyObject { get; private set; }

		/// <summary>The list of RoyalBase objects that we provide info about</summary>
		public System.Collections.Generic.List<RoyalBase> Selection
		{
			get
			{
				if (m_selection == null)
					m_selection = new System.Collections.Generic.List<RoyalBase>();
				return m_selection;
			}
			set
			{
				m_selection = value;

				// Every flag is reset before the scan so reassignment recomputes from scratch. For
				// an empty list the "All" flags stay true and every "AtLeastOne" flag stays false.
				AllSameType = true;
				AllConnections = true;
				AllFolders = true;

				AtLeastOneConnection = false;
				AtLeastOneConnectedConnection = false;
				AtLeastOneDisconnectedConnection = false;

				AtLeastOneCredential = false;

				AtLeastOneImmutableFolder = false;
				AtLeastOneDefaultSetting = false;
				AtLeastOneAdHoc = false;

				AtLeastOneDocument = false;
				AtLeastOneApplicationDocument = false;

				AtLeastOneDynamicObject = false;

				AtLeastOneTemplateConnection = false;
				AtLeastOnePluginOverride = false;
				AtLeastOneObjectInTemporaryMode = false;
				AtLeastOneReadOnlyObject = false;

				// The comparison uses the exact runtime type of the first item, so a subclass
				// counts as a different type. If the first item is null, firstType is null and any
				// non-null item clears AllSameType.
				System.Type firstType = FirstObject != null ? FirstObject.GetType() : null;
				foreach (RoyalBase o in Selection)
				{
					if (o == null)
						continue;

					if (o as RoyalConnection != null)
					{
						AtLeastOneConnection = true;
						if ((o as RoyalConnection).IsConnected)
							AtLeastOneConnectedConnection = true;
						else
							AtLeastOneDisconnectedConnection = true;
						if (!AtLeastOneTemplateConnection && ((o as RoyalConnection)).IsConnectionTemplate)
							AtLeastOneTemplateConnection = true;
					}
					if (AllSameType)
						if (firstType != o.GetType())
							AllSameType = false;
					if (AllConnections)
						if (o as RoyalConnection == null)
							AllConnections = false;
					if (AllFolders)
						if (o as RoyalFolder == null)
							AllFolders = false;

					// Immutable folders are only looked for while every object so far has been a
					// folder. Example: [editable folder, connection, dynamic folder] leaves
					// AtLeastOneImmutableFolder false, because AllFolders is already false when
					// the dynamic folder is reached.
					if (AllFolders)
					{
						if (o as RoyalFolder != null)
							if (!(o as RoyalFolder).CanEdit || (o as RoyalFolder).IsDynamic || (o as RoyalFolder).IsDefaultSetting || (o as RoyalFolder).IsAdHoc)
								AtLeastOneImmutableFolder = true;
					}
					if (!AtLeastOneAdHoc)
						if (o.IsAdHoc)
							AtLeastOneAdHoc = true;
					if (!AtLeastOneCredential)
						if (o as RoyalCredential != null)
							AtLeastOneCredential = true;
					if (!AtLeastOneDefaultSetting)
						if (o.IsDefaultSetting)
							AtLeastOneDefaultSetting = true;
					if (!AtLeastOnePluginOverride)
						if (o.IsPluginOverride)
							AtLeastOnePluginOverride = true;
					if (!AtLeastOneObjectInTemporaryMode)
						if (o.TemporaryMode)
							AtLeastOneObjectInTemporaryMode = true;
					// Documents are looked at until an application document has been seen, so
					// AtLeastOneApplicationDocument reflects every document in the list.
					if (!AtLeastOneApplicationDocument)
					{
						if (o as RoyalDocument != null)
						{
							AtLeastOneDocument = true;
							if ((o as RoyalDocument).IsApplicationDocument)
								AtLeastOneApplicationDocument = true;
						}
					}
					if (!AtLeastOneDynamicObject)
						if (o.IsDynamicObject)
							AtLeastOneDynamicObject = true;
					// An object counts as read-only when its Store reports the lockdown read-only
					// feature enabled for the object's document; objects without a document are
					// never counted.
					if (!AtLeastOneReadOnlyObject)
					{
						RoyalDocument doc = o.GetDocument();
						if (doc != null)
							if (o.Store.SecurityFeatureEnabled(doc, SecurityFeatures.LockdownReadOnlyEnabled))
								AtLeastOneReadOnlyObject = true;
					}
				}
			}
		}
	}
}

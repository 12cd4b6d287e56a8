namespace RoyalDocumentLibrary
{
	/// <summary>
	/// A class representing a Royal Server Access Configuration Element
	/// </summary>
	public class RoyalConfigElement : RoyalBase
	{
		/// <summary>Identifies a Royal Server Access Configuration Element</summary>
		public const string ObjectTypeName = "RoyalConfigElement";
		/// <summary>The full object type name</summary>
		public const string ObjectTypeFullName = "Configuration Element";
		/// <summary>The short object type name</summary>
		public const string ObjectTypeShortName = "Config Element";
        #region Public Constructors

        /// <summary>
		/// Initializes a new instance of the <see cref="RoyalConfigElement"/> class.
		/// </summary>
		/// <param name="royalStore">The RoyalStore this object is part of.</param>
        public RoyalConfigElement(RoyalStore royalStore)
			: base(royalStore)
		{
			// The config element keeps no properties of its own, so this call sets nothing up;
			// subclasses such as RoyalCredential run their own setup in their constructors.
			InitializeProperties();
		}

        #endregion

        #region Public Properties
        /// <summary>The object type this object represents</summary>
		public override string ObjectType
		{
			get { return ObjectTypeName; }
		}

		/// <summary>The full object type for this specific object</summary>
		public override string ObjectTypeFull
		{
			get { return ObjectTypeFullName; }
		}

		/// <summary>The short object type for this specific object</summary>
		public override string ObjectTypeShort
		{
			get { return ObjectTypeShortName; }
		}

		/// <summary>The object type hierachy this specific object belongs to</summary>
		public override string ObjectTypeHirachy
		{
			get { return base.ObjectTypeHirachy + @"/" + RoyalConfigElement.ObjectTypeName; }
		}

		/// <summary>Can this element have a new Royal Connection added to it?</summary>
		public override bool CanAddConnection
		{
			get { return false; }
		}

		/// <summary>Can this element have a new Folder added to it?</summary>
		public override bool CanAddFolder
		{
			get { return false; }
		}

		/// <summary>Can this element have a new Configuration Element added to it?</summary>
		public override bool CanAddConfigElement
		{
			get { return false; }
		}

		/// <summary>Can this element be edited?</summary>
		public override bool CanAdvancedEdit
		{
			get
			{
				return true;
			}
		}

		/// <summary>Can this element be connected to?</summary>
		public override bool CanConnect
		{
			get { return false; }
		}

		/// <summary>Can this element be deleted?</summary>
		public override bool CanDelete
		{
			get
			{
				// Default settings and plugin overrides are fixed parts of the document, so they
				// cannot be deleted even though they can still be edited.
				if (this.IsDefaultSetting || this.IsPluginOverride)
				{
					return false;
				}
				
				return true;
			}
		}

		/// <summary>Can this element be duplicated (copied)?</summary>
		public override bool CanDuplicate
		{
			get
			{
				// This uses the same rule as CanDelete, so a copy of a default setting or a plugin
				// override can never be made.
				if (this.IsDefaultSetting || this.IsPluginOverride)
				{
					return false;
				}

				return true;
			}
		}

		/// <summary>Can this element be edited?</summary>
		public override bool CanEdit
		{
			get { return true; }
		}

		/// <summary>Identifies if this object can have children</summary>
		public override bool CanHaveChildren
		{
			get { return false; }
		}

		/// <summary>Can this element be renamed?</summary>
		public override bool CanRename
		{
			get
			{
			    // This uses the same rule as CanDelete and CanDuplicate, which keeps the names of
			    // default settings and plugin overrides as they are.
			    if (this.IsDefaultSetting || this.IsPluginOverride)
			    {
			        return false;
			    }

			    return true;
			}
		}

		/// <summary>Can this element be sorted and does it have children that can be sorted?</summary>
		public override bool CanSort
		{
			get { return false; }
		}

		/// <summary>Does this element have children?</summary>
		public override bool HasChildren
		{
			get { return false; }
		}

		/// <summary>Does this element have siblings?</summary>
		public override bool HasSibling
		{
			get { return base.HasSibling; }
		}

		/// <summary>Is this connection has open connection to Royal Server?</summary>
		public override bool IsConnected
		{
			get
			{
				// A config element never holds a connection, so it always reads false. The setter
				// still passes the value to the base class, so whatever the base class stores is
				// not shown here.
				return false;
			}
			set
			{
				base.IsConnected = value;
			}
		}
        #endregion

		#region Private Methods
		private void InitializeProperties()
		{
		}
		#endregion
    }
}

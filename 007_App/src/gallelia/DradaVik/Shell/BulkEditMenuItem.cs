using System.Collections.Generic;

namespace gallelia.DradaVik.Shell {

    /// <summary>
    /// Describes one bulk-edit menu entry and the properties it exposes for editing.
    /// </summary>
    public class BulkEditMenuItem {

        /// <summary>
        /// Id of the Menu
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// The caption on the Menu
        /// </summary>
        public string Caption { get; set; }

        /// <summary>
        /// Teh propeties that needs to be editable when the menu item is clicked
        /// </summary>
        public List<string> PropertyList { get; set; }

        /// <summary>
        /// Is the item checked
        /// </summary>
        public bool Checked { get; set; }

        /// <summary>
        /// Put a separator line before the item
        /// </summary>
        public bool BeginGroup { get; set; }

        /// <summary>
        /// Starts with an empty list so PropertyList is never null after this constructor; the
        /// other constructors store whatever list is passed, including null.
        /// </summary>
        public BulkEditMenuItem() {
            PropertyList = new List<string>();
        }

        /// <summary>
        /// quick constructor
        /// </summary>
        /// <param name="caption"> The caption displayed on the menu. (id == caption)</param>
        /// <param name="propertyList"> The properties that are editable when the item is clicked</param>
        public BulkEditMenuItem(string caption, List<string> propertyList) {
            // Caption doubles as Id, so two items with the same caption share an Id.
            Id = caption;
            Caption = caption;
            PropertyList = propertyList;
        }

        /// <summary>
        /// Checked is left false by every constructor.
        /// </summary>
        public BulkEditMenuItem(string id, string caption, List<string> propertyList, bool beginGroup) {
            Id = id;
            Caption = caption;
            PropertyList = propertyList;
            BeginGroup = beginGroup;
        }
    }
}

/*
 * Holds descriptive data for one property as plain settable values with no logic, so every member
 * stays null, false or 0 until a caller assigns it.
 */
using System;

namespace DallaRex.PowerShell
{
    public class PropertyModel
    {
        public string Name { get; set; }
        public string Type { get; set; }
        /// <summary>
        /// Stored as text, like Type, so nothing here checks that it matches Type.
        /// </summary>
        public string DefaultValue { get; set; }
        public string CategoryName { get; set; }
        public string FriendlyName { get; set; }
        public string Summary { get; set; }
        public bool IsCommon { get; set; }
        public bool IsSecure { get; set; }
        public bool IsHidden { get; set; }
        public bool IsMessageProperty { get; set; }
        public bool IsTempProperty { get; set; }
        public string ClassName { get; set; }
        /// <summary>
        /// No range check is applied.
        /// </summary>
        public int Position { get; set; }
    }
    
}

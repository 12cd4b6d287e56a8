/*
 * Returns a new, empty PropertyModel list for any type argument.
 */
using System.Collections.Generic;
using DallaRex.PowerShell;

namespace RoyalDocument.PowerShell.Helper {
    class PropertyDefinitionHelper {
        
        public static List<PropertyModel> GetPropertiesByType(string type) {
            return new List<PropertyModel>();
        }
    }
}

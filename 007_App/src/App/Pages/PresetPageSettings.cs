/*
 * Page settings subtype that adds nothing and starts with the empty page list it inherits.
 */
using App.Extensions;

namespace App.Pages
{
   public class PresetPageSettings : PageSettings
   {
      public PresetPageSettings()
      {
      }
   }
}

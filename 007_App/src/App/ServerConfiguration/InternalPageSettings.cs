/*
 * Page settings subtype that adds nothing and starts with the empty page list it inherits.
 */
using App.Extensions;

namespace App.ServerConfiguration
{
   internal class InternalPageSettings : PageSettings
   {
      public InternalPageSettings()
      {
      }
   }
}

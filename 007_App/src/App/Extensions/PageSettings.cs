/*
 * Holds the page list, which the constructor creates empty so PropertyPages is never null at
 * first.
 */
namespace App.Extensions
{
   public class PageSettings
   {
      public PageList PropertyPages { get; set; }

      public PageSettings()
      {
         PropertyPages = new PageList();
      }
   }
}

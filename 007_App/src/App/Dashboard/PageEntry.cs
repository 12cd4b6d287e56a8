/*
 * Describes one property page: a delegate that builds the page when it is needed, plus the name,
 * category and tree image used to list it.
 */
using System;
using System.Drawing;
using gallelia.DradaVik.Shell;

namespace App.Dashboard
{
   public class PageEntry
   {
      public Func<PropertyPageBase> PageInitializer { get; set; }
      public string Name { get; set; }
      public string Category { get; set; }
      public Image TreeImage { get; set; }

      /// <summary>
      /// The defaults leave no delegate and no image, so anything that calls PageInitializer or
      /// draws TreeImage has to handle null.
      /// </summary>
      public PageEntry()
      {
         PageInitializer = null;
         Name = string.Empty;
         Category = string.Empty;
         TreeImage = null;
      }

      public PageEntry(Func<PropertyPageBase> pageInitializer, string name, string category, Image treeImage)
      {
         PageInitializer = pageInitializer;
         Name = name;
         Category = category;
         TreeImage = treeImage;
      }
   }
}

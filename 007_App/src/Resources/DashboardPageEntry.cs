/*
 * A page entry type in this namespace with no new members, only constructors that mirror the base
 * ones.
 */
using System;
using System.Drawing;
using App.Dashboard;
using gallelia.DradaVik.Shell;

namespace Resources
{
   public class DashboardPageEntry : PageEntry
   {
      /// <summary>
      /// The base parameterless constructor runs first and sets the same defaults, so these
      /// assignments do not change the result.
      /// </summary>
      public DashboardPageEntry()
      {
         PageInitializer = null;
         Name = string.Empty;
         Category = string.Empty;
         TreeImage = null;
      }

      public DashboardPageEntry(Func<PropertyPageBase> pageInitializer, string name, string category, Image treeImage)
         : base(pageInitializer, name, category, treeImage)
      {
         PageInitializer = pageInitializer;
         Name = name;
         Category = category;
         TreeImage = treeImage;
      }
   }
}

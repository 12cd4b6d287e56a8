/*
 * A plain list of page entries with no added members.
 */
using System.Collections.Generic;
using App.Dashboard;

namespace App.Extensions
{
   public class PageList : List<PageEntry>
   {
      public PageList()
      {
      }
   }
}

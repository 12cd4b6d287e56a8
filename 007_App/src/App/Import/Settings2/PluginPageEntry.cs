/*
 * Extends a page entry with a plugin kind and an object type string.
 */
using System;
using System.Drawing;
using App.Dashboard;
using gallelia.DradaVik.Shell;

namespace App.Import.Settings2
{
   internal class PluginPageEntry : PageEntry
   {
      public PluginKind PluginType { get; set; }
      public string ObjectType { get; set; }

      public PluginPageEntry(Func<PropertyPageBase> pageInitializer, string name, string category, Image treeImage, PluginKind pluginType, string objectType)
         : base(pageInitializer, name, category, treeImage)
      {
         // The base constructor has already set these four values from the same arguments; only
         // PluginType and ObjectType are new state.
         PageInitializer = pageInitializer;
         Name = name;
         Category = category;
         TreeImage = treeImage;
         PluginType = pluginType;
         ObjectType = objectType;
      }

      /// <summary>
      /// Unspecified is zero, so it is the value a PluginType field holds when nothing sets it.
      /// </summary>
      public enum PluginKind
      {
         Unspecified = 0,
         Standard = 1,
         Advanced = 2,
         Custom = 3
      }
   }
}

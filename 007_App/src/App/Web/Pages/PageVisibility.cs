/*
 * Page settings with flags for which optional pages to show; every flag starts false.
 */
using App.Extensions;
using Resources;

namespace App.Web.Pages
{
   public class PageVisibility : PageSettings
   {
      public bool CredentialsVisible { get; set; }
      public bool WindowModeVisible { get; set; }
      public bool TasksVisible { get; set; }
      /// <summary>
      /// The constructor leaves this null, and it is set apart from DashboardVisible, so one can be
      /// set without the other.
      /// </summary>
      public DashboardPageEntry DashboardPage { get; set; }
      public bool DashboardVisible { get; set; }
      public bool ManagementEndpointVisible { get; set; }
      public bool PluginVisible { get; set; }

      public PageVisibility()
      {
         CredentialsVisible = false;
         WindowModeVisible = false;
         TasksVisible = false;
         DashboardVisible = false;
         ManagementEndpointVisible = false;
         PluginVisible = false;
      }
   }
}

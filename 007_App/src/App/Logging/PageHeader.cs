/*
 * Bundles what a page shows at its top: header image, window title, two header texts and a help
 * topic, plus the settings that list its pages.
 */
using System.Drawing;
using ActionGroups;
using App.Extensions;

namespace App.Logging
{
   public class PageHeader
   {
      #region Properties

      public Image HeaderImage { get; set; }
      public string WindowTitle { get; set; }
      public string HeaderText { get; set; }
      public string HeaderSubText { get; set; }
      public HelpTopic HelpURL { get; set; }
      public bool ShowParentFolder { get; set; }
      /// <summary>
      /// The constructor does not set this, so it stays null until assigned.
      /// </summary>
      public IPlugin Plugin { get; set; }
      public PageSettings PageConfiguration { get; set; }

      #endregion

      #region Constructors

      public PageHeader(Image headerImage, string windowTitle, string headerText, string headerSubText, HelpTopic helpTopic, PageSettings pageConfiguration)
      {
         HeaderImage = headerImage;
         WindowTitle = windowTitle;
         HeaderText = headerText;
         HeaderSubText = headerSubText;
         HelpURL = helpTopic;
         // ShowParentFolder is not a constructor argument; it starts false, and callers that want
         // it on set it afterwards.
         ShowParentFolder = false;
         PageConfiguration = pageConfiguration;
      }

      #endregion
   }
}

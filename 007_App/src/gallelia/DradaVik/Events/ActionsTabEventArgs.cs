/*
 * Event hub data for the actions ribbon tab, carrying the tab instance, a command id and a popup
 * location; Cancel starts false and is left for handlers to set.
 */
using App.ExternalApp.Pages;
using System.Drawing;

namespace gallelia.DradaVik.Events
{
    public class ActionsTabEventArgs : EventHubEventArgs
    {
        public RibbonTab ActionsTabInstance { get; set; }

        public string CommandId { get; set; }

        public bool Cancel { get; set; }

        public Point PopupLocation { get; set; }

        public ActionsTabEventArgs()
        {
            Cancel = false;
        }
    }
}

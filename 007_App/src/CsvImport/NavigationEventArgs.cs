/*
 * Event data naming a RoyalBase item to navigate to and whether the navigation tree should take
 * focus.
 */
using gallelia.DradaVik.Events;
using RoyalDocumentLibrary;

namespace CsvImport
{
    internal class NavigationEventArgs : EventHubEventArgs
    {
        public RoyalBase NavigationItem { get; set; }

        public bool FocusNavigationTree { get; set; }
    }
}

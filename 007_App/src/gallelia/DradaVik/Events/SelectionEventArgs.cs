using RoyalDocumentLibrary;
using System.Collections.Generic;

namespace gallelia.DradaVik.Events
{
    /// <summary>
    /// The objects a selection event is about, and how its handlers should treat them.
    /// </summary>
    public class SelectionEventArgs : EventHubEventArgs
    {
        public List<RoyalBase> SelectedObjects { get; set; }

        public bool IncludeSubfolders { get; set; }

        public bool ExternalWindowActivation { get; set; }

        public bool OnlyFocusWhenActive { get; set; }
    }
}

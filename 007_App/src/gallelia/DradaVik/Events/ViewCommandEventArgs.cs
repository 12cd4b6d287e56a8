using App.ObjectMetadata;

namespace gallelia.DradaVik.Events
{
    /// <summary>
    /// Names the view command a hub event carries.
    /// </summary>
    public class ViewCommandEventArgs : EventHubEventArgs
    {
        public ViewCommand Command { get; set; }
    }
}

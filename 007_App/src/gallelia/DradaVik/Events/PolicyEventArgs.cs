/*
 * Policy event argument carrying no data beyond its EventHubEventArgs base.
 */
namespace gallelia.DradaVik.Events
{
	public class PolicyEventArgs : EventHubEventArgs
	{
		public PolicyEventArgs()
		{
		}
	}
}

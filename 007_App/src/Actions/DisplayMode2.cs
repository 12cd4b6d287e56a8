/*
 * Four states, from Idle to Stopped; Idle is value 0 and so the default.
 */
namespace Actions
{
	public enum DisplayMode2
	{
		Idle,
		Running,
		Paused,
		Stopped
	}
}

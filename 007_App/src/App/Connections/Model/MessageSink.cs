/*
 * Accepts a message string and does nothing with it, because Write has an empty body.
 */
namespace App.Connections.Model
{
	internal class MessageSink
	{
		public static void Write(string message)
		{
		}
	}
}

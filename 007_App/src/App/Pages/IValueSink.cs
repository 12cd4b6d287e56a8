/*
 * Takes an index, a text and a level through three separate setters.
 */
namespace App.Pages
{
	interface IValueSink
	{
		void SetIndex(int index);

		void SetText(string text);

		void SetLevel(int level);
	}
}

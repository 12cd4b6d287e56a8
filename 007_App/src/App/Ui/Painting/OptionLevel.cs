/*
 * Four ordered levels with explicit values 0 to 3, from Low to Maximum.
 */
namespace App.Ui.Painting
{
	public enum OptionLevel
	{
		Low = 0,
		Medium = 1,
		High = 2,
		Maximum = 3
	}
}

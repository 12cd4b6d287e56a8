/*
 * Extra mouse button identifiers stored as uint, with the values 1 and 2.
 */
namespace WindowsInput.Native
{
	public enum XButton : uint
	{
		XButton1 = 0x0001,
		XButton2 = 0x0002,
	}
}

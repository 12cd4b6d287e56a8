/*
 * In ErrorCode each member without a value takes the previous one plus one, so Refresh is 7, Copy
 * is 11 and Unlock is 29.
 */
namespace App.Resources
{
	enum ErrorCode
	{
		None,
		Navigate = 6,
		Refresh,
		Search,
		Print,
		Open = 16,
		Save,
		Close,
		Export,
		Started = 1001,
		Stopped,
		Failed,
		Import = 10,
		Copy,
		Paste,
		Cut,
		Undo = 20,
		Redo,
		ZoomIn = 24,
		ZoomOut,
		Rename,
		Delete,
		Select = 32,
		SelectAll,
		Deselect,
		Move,
		Lock = 28,
		Unlock,
		Connect,
		Disconnect
	}
	enum ToggleState
	{
		Off,
		On
	}
}

// Stand-in for WindowsInput.KeyboardSimulator (InputSimulator): KeyDown, KeyUp and KeyPress send one key event
// each through user32's SendInput. Where user32 is missing (not Windows), the call throws, as any P/Invoke does.
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using WindowsInput.Native;

namespace WindowsInput
{
	public class KeyboardSimulator
	{
		const uint InputKeyboard = 1;
		const uint KeyEventKeyUp = 0x0002;

		[DllImport("user32.dll", SetLastError = true)]
		static extern uint SendInput(uint numberOfInputs, INPUT[] inputs, int sizeOfInputStructure);

		public KeyboardSimulator KeyDown(VirtualKeyCode keyCode)
		{
			Send(keyCode, 0);
			return this;
		}

		public KeyboardSimulator KeyUp(VirtualKeyCode keyCode)
		{
			Send(keyCode, KeyEventKeyUp);
			return this;
		}

		public KeyboardSimulator KeyPress(VirtualKeyCode keyCode)
		{
			Send(keyCode, 0);
			Send(keyCode, KeyEventKeyUp);
			return this;
		}

		static void Send(VirtualKeyCode keyCode, uint flags)
		{
			INPUT input = new INPUT();
			input.Type = InputKeyboard;
			input.Data.Keyboard.KeyCode = (ushort)keyCode;
			input.Data.Keyboard.Flags = flags;
			INPUT[] inputs = { input };
			if (SendInput(1, inputs, Marshal.SizeOf(typeof(INPUT))) != 1)
				throw new Win32Exception(Marshal.GetLastWin32Error());
		}
	}
}

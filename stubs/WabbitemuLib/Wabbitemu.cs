// A stand-in for WabbitemuLib, the calculator emulator library that the program drives. That
// library is a COM component, and a device emulator is not rebuilt here, so this emulates no
// calculator: it only keeps the loaded file and the held keys and shows them on the LCD, so that
// the program can be started, used and tested.
using System;
using System.Collections.Generic;
using System.IO;

namespace WabbitemuLib
{
	public class Wabbitemu
	{
		byte[] file = new byte[0];

		public Wabbitemu()
		{
			Keypad = new Keypad();
			LCD = new LCD(this);
		}

		public bool Running { get; set; }

		public Keypad Keypad { get; private set; }

		public LCD LCD { get; private set; }

		public void LoadFile(string fileName)
		{
			file = File.ReadAllBytes(fileName);
		}

		/// <summary>
		/// 128 × 64 pixels, one shade byte a pixel, row by row: the loaded file's first 8192 bytes
		/// while running, then 255 (darkest) at each held key's virtual key code.
		/// </summary>
		internal byte[] Frame()
		{
			byte[] frame = new byte[8192];
			if (Running)
				Array.Copy(file, frame, Math.Min(file.Length, frame.Length));
			foreach (int key in Keypad.Held)
				if (key >= 0 && key < frame.Length)
					frame[key] = 255;
			return frame;
		}
	}

	public class Keypad
	{
		internal readonly HashSet<int> Held = new HashSet<int>();

		public void PressVirtKey(int key)
		{
			Held.Add(key);
		}

		public void ReleaseVirtKey(int key)
		{
			Held.Remove(key);
		}
	}

	public class LCD
	{
		readonly Wabbitemu calc;

		internal LCD(Wabbitemu calc)
		{
			this.calc = calc;
		}

		public object Display
		{
			get { return calc.Frame(); }
		}
	}
}

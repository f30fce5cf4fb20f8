/*
 * Drives the Wabbitemu object from a single window. Main asks for a ROM file, loads it and sets
 * the emulator running, then builds a 128×64 indexed bitmap over an unmanaged buffer and shows it
 * at twice that size in a modal form. A 100 ms timer copies the display bytes into that buffer and
 * repaints, and the form's key events go to the keypad as virtual key codes. Main returns only
 * after that form is closed.
 */
using System;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
namespace WindowsApplication1
{
		[Microsoft.VisualBasic.CompilerServices.StandardModule]
		internal sealed class Module1
		{
			public static WabbitemuLib.Wabbitemu Calc;

			static System.Windows.Forms.PictureBox CalcScreen;
			static System.Drawing.Bitmap CalcBitmap;
			static System.Windows.Forms.OpenFileDialog dialog;
			/// <summary>
			/// 8192 bytes is 128 × 64 pixels at one byte each, and the bitmap reads its pixels
			/// straight from this buffer.
			/// </summary>
			static IntPtr scan0 = System.Runtime.InteropServices.Marshal.AllocHGlobal(8192);
			public static void Main()
			{
				Calc = new WabbitemuLib.Wabbitemu();
				dialog = new System.Windows.Forms.OpenFileDialog();
				dialog.Title = "Open ROM File";
				dialog.Filter = "ROM files (*.rom)|*.rom";

				if (dialog.ShowDialog() != System.Windows.Forms.DialogResult.OK)
					// Cancel button was pressed
					return;

				Calc.LoadFile(dialog.FileName);
				Calc.Running = true;
				CalcBitmap = new System.Drawing.Bitmap(128, 64, 128, System.Drawing.Imaging.PixelFormat.Format8bppIndexed, scan0);
				System.Drawing.Imaging.ColorPalette GrayscalePalette = CalcBitmap.Palette;
				// Entry i gets (158,171,136) scaled by (256 − i)/255, so byte 0 draws as
				// (159,172,137) and byte 255 as (1,1,1): higher values are darker.
				for (int i = 0; i <= 255; i++)
					GrayscalePalette.Entries[i] = System.Drawing.Color.FromArgb((int)System.Math.Round((158 * (256 - i) / 255.0)), (int)System.Math.Round((171 * (256 - i) / 255.0)), (int)System.Math.Round((136 * (256 - i) / 255.0)));
				CalcBitmap.Palette = GrayscalePalette;
				var frm = new System.Windows.Forms.Form();
				frm.ClientSize = new System.Drawing.Size(256, 128);
				frm.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
				CalcScreen = new System.Windows.Forms.PictureBox();
				CalcScreen.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
				CalcScreen.Visible = true;
				CalcScreen.Width = 256;
				CalcScreen.Height = 128;
				CalcScreen.Image = CalcBitmap;
				frm.Controls.Add(CalcScreen);

				Calc.Keypad.PressVirtKey((int)System.Windows.Forms.Keys.NumPad0);
				System.Threading.Thread.Sleep(200);
				Calc.Keypad.ReleaseVirtKey((int)System.Windows.Forms.Keys.NumPad0);

				System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
				timer.Interval = 100;
				timer.Start();

				// Adding the handler after Start still catches the first tick, because ticks
				// arrive through the message loop, which only runs once ShowDialog is called.
				timer.Tick += TimerHandler;

				frm.KeyDown += KeyDown;
				frm.KeyUp += KeyUp;
				frm.ShowDialog();
				timer.Dispose();
				frm.Dispose();
			}

			public static void TimerHandler(object sender, EventArgs e)
			{
				// Display must hold at least 8192 bytes, or Marshal.Copy throws.
				System.Runtime.InteropServices.Marshal.Copy((byte[])Calc.LCD.Display, 0, scan0, 8192);
				CalcScreen.Refresh();
			}

			public static void KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
	   {
				Calc.Keypad.PressVirtKey((int)e.KeyCode);
	   }

			public static void KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
	   {
				Calc.Keypad.ReleaseVirtKey((int)e.KeyCode);
	   }
		}
}

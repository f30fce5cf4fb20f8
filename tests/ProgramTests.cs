/*
 * Each test runs the whole program on the test thread. It starts a message loop through the
 * program's entry points, while a timer inspects the open windows, answers the ROM dialog and
 * closes forms so the loop ends. It then checks the emulator state left in Module1.Calc. The tests
 * share that static and the global open-forms list, so the assembly runs them one at a time.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WindowsApplication1.Tests
{
	public class ProgramTests
	{
		/// <summary>
		/// Runs step every 50 ms on this thread's message loop, as a person looking at the open
		/// windows would. After 20 s every open form is closed, so that a broken job fails instead
		/// of hanging.
		/// </summary>
		static Timer Watch(Action step)
		{
			DateTime deadline = DateTime.Now.AddSeconds(20);
			var timer = new Timer { Interval = 50 };
			timer.Tick += (sender, e) =>
			{
				// The forms are closed from a copied list, because closing a form changes the
				// OpenForms collection being enumerated.
				if (DateTime.Now < deadline)
					step();
				else
					foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
						form.Close();
			};
			timer.Start();
			return timer;
		}

		static Form OpenForm(Func<Form, bool> match)
		{
			// The Visible check skips forms that exist but are not shown.
			return Application.OpenForms.Cast<Form>().FirstOrDefault(form => form.Visible && match(form));
		}

		static Form OpenRomDialog()
		{
			return OpenForm(form => form.Text == "Open ROM File");
		}

		static void Click(Form dialog, string button)
		{
			dialog.Controls.OfType<Button>().Single(b => b.Text == button).PerformClick();
		}

		[Fact]
		public void StartShowsForm1AndTheDialogAndCancelLoadsNothing()
		{
			bool dialogShown = false, form1Stayed = false, running = true;
			using (Watch(() =>
			{
				Form dialog = OpenRomDialog();
				if (dialog != null)
				{
					dialogShown = true;
					Click(dialog, "Cancel");
					// Returning here means Form1 is checked only on a later tick, once the dialog
					// is gone.
					return;
				}
				Form form1 = OpenForm(form => form is Form1);
				if (form1 != null)
				{
					form1Stayed = true;
					// This is captured while Form1 is still open, and the assertion below expects
					// that no ROM was started.
					running = Module1.Calc.Running;
					form1.Close();
				}
			}))
				My.MyApplication.Main(new string[0]);

			Assert.True(dialogShown);
			Assert.True(form1Stayed);
			Assert.False(running);
		}

		[Fact]
		public void OpeningARomRunsItAndShowsItsBytesInTheLcdWindow()
		{
			byte[] rom = new byte[8192];
			for (int i = 0; i < rom.Length; i++)
				rom[i] = (byte)((i / 8 + i / 128) % 2 == 0 ? 0 : 255);
			string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".rom");
			File.WriteAllBytes(path, rom);
			Color light = Color.FromArgb(159, 172, 137), dark = Color.FromArgb(1, 1, 1);
			bool pictureShown = false;
			using (Watch(() =>
			{
				Form dialog = OpenRomDialog();
				if (dialog != null)
				{
					// The editable drop-down combo holds the file name, so typing the path and
					// clicking Open loads the ROM without a user.
					dialog.Controls.OfType<ComboBox>().Single(box => box.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
					Click(dialog, "Open");
					return;
				}
				Form lcd = OpenForm(form => form.Controls.OfType<PictureBox>().Any());
				if (lcd == null)
					return;
				var picture = (Bitmap)lcd.Controls.OfType<PictureBox>().Single().Image;
				// Byte i maps to pixel (i % 128, i / 128), and a 0 byte must show the light shade
				// while 255 shows the dark one.
				pictureShown = Enumerable.Range(0, rom.Length).All(i =>
					picture.GetPixel(i % 128, i / 128).ToArgb() == (rom[i] == 0 ? light : dark).ToArgb());
				// Closing only after a full match lets later ticks check again while the image
				// does not match yet.
				if (pictureShown)
					lcd.Close();
			}))
				Module1.Main();
			File.Delete(path);

			Assert.True(pictureShown);
			Assert.True(Module1.Calc.Running);
			// The ON key (NumPad0, whose byte is 0 in the ROM) is released again.
			Assert.Equal(rom, (byte[])Module1.Calc.LCD.Display);
		}

		/// <summary>
		/// This subclass exposes Form1's protected OnKeyDown and OnKeyUp, so the test can raise key
		/// events directly.
		/// </summary>
		class KeyedForm1 : Form1
		{
			public void Key(bool down, Keys key)
			{
				if (down)
					OnKeyDown(new KeyEventArgs(key));
				else
					OnKeyUp(new KeyEventArgs(key));
			}
		}

		[Fact]
		public void KeysInTheLcdWindowAndInForm1ReachTheKeypad()
		{
			// A fresh emulator is not running, so every frame byte is 0 except at held keys'
			// codes. A key's byte is therefore 255 exactly while that key is held.
			Module1.Calc = new WabbitemuLib.Wabbitemu();
			Func<Keys, byte> shade = key => ((byte[])Module1.Calc.LCD.Display)[(int)key];

			// Module1's handlers are called directly with a null sender.
			Module1.KeyDown(null, new KeyEventArgs(Keys.A));
			Assert.Equal(255, shade(Keys.A));
			Module1.KeyUp(null, new KeyEventArgs(Keys.A));
			Assert.Equal(0, shade(Keys.A));

			using (var form1 = new KeyedForm1())
			{
				form1.Key(true, Keys.Enter);
				Assert.Equal(255, shade(Keys.Enter));
				form1.Key(false, Keys.Enter);
				Assert.Equal(0, shade(Keys.Enter));
			}
		}
	}
}

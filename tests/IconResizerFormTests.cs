/*
 * NUnit tests that drive an IconResizerForm through its named controls, pump the message loop
 * until the status label settles, and then inspect the PNG files written to a per-test temporary
 * folder. SetUp gives each test a new shown form and folder, and TearDown closes the form and
 * deletes the folder. Modal dialogs are answered by a timer that finds the next open form and
 * clicks its OK or Open button. Private dialog fields and the settings object are reached by
 * reflection.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;

namespace AppIconMaker.Tests
{
	[TestFixture]
	public class IconResizerFormTests
	{
		string m_dir;
		IconResizerForm m_form;
		/// <summary>
		/// A Windows Forms timer ticks through the message loop, so it still fires while a modal
		/// dialog runs its own loop and blocks the test.
		/// </summary>
		System.Windows.Forms.Timer m_timer = new System.Windows.Forms.Timer { Interval = 50 };

		[SetUp]
		public void SetUp ()
		{
			// The GUID keeps separate runs from sharing a folder.
			m_dir = Path.Combine (Path.GetTempPath (), "AppIconMakerTests-" + Guid.NewGuid ());
			Directory.CreateDirectory (m_dir);
			m_form = new IconResizerForm ();
			// Showing the form matters because a child's Visible reads false while its parent is
			// hidden, and the progress-bar wait depends on it.
			m_form.Show ();
		}

		[TearDown]
		public void TearDown ()
		{
			m_timer.Dispose ();
			m_form.Close ();
			Directory.Delete (m_dir, true);
		}

		T Find<T> (string name) where T : Control
		{
			// Searches nested containers too, and Single throws if the name is missing or appears
			// twice.
			return (T)m_form.Controls.Find (name, true).Single ();
		}

		static void PumpUntil (Func<bool> done)
		{
			// The 60-second limit lets a hung run fail its assertion instead of blocking forever.
			DateTime end = DateTime.Now.AddSeconds (60);
			while (!done () && DateTime.Now < end)
			{
				Application.DoEvents ();
				Thread.Sleep (10);
			}
		}

		// Runs act on the next form that opens over the main one, such as a dialog or message box.
		void OnDialog (Action<Form> act)
		{
			// Disposing the previous timer keeps an earlier handler from acting on this dialog.
			m_timer.Dispose ();
			m_timer = new System.Windows.Forms.Timer { Interval = 50 };
			m_timer.Tick += (s, e) =>
				{
					Form dialog = Application.OpenForms.Cast<Form> ().FirstOrDefault (f => f != m_form);
					if (dialog == null)
						return;
					// Stopping before act makes the handler run once, even if the dialog stays
					// open for another tick.
					m_timer.Stop ();
					act (dialog);
				};
			m_timer.Start ();
		}

		static void PressOK (Form dialog)
		{
			// Finds the first button whose text is OK or Open, and First throws if the dialog has
			// none.
			dialog.Controls.OfType<Button> ().First (b => b.Text == "OK" || b.Text == "Open").PerformClick ();
		}

		// A red square whose top-left fifth is transparent.
		string MakeInput ()
		{
			string path = Path.Combine (m_dir, "input.png");
			using (Bitmap bmp = new Bitmap (100, 100))
			using (Graphics g = Graphics.FromImage (bmp))
			{
				g.Clear (Color.Red);
				// The clip limits the next Clear to 20 of the 100 pixels along each side.
				g.SetClip (new Rectangle (0, 0, 20, 20));
				g.Clear (Color.Transparent);
				bmp.Save (path);
			}
			return path;
		}

		Label CreateIcons (string input, string output, params string[] uncheck)
		{
			foreach (string name in uncheck)
				Find<CheckBox> (name).Checked = false;
			Find<TextBox> ("m_inputFile").Text = input;
			Find<TextBox> ("m_outputDir").Text = output;
			Label status = Find<Label> ("m_progressStage");
			// Clearing the status first lets the wait tell this run's result from an earlier one.
			status.Text = "";
			Find<Button> ("m_go").PerformClick ();
			// Waiting stops only when both hold, so "Creating..." shown beside a visible bar keeps
			// it waiting.
			PumpUntil (() => status.Text != "" && !Find<ProgressBar> ("m_progressPercent").Visible);
			return status;
		}

		[Test]
		public void CreateIconsWritesEveryIcon ()
		{
			string output = Path.Combine (m_dir, "out");
			// Blue is checked later in the flattened iOS corner pixel.
			Find<Panel> ("m_backgroundColour").BackColor = Color.Blue;
			// Editing the output folder while icons are made does not move the remaining icons.
			Label status = Find<Label> ("m_progressStage");
			// The output box is changed once creation starts, so all the files landing under
			// output shows the form kept the folder it started with.
			status.TextChanged += (s, e) =>
				{
					if (status.Text.StartsWith ("Creating"))
						Find<TextBox> ("m_outputDir").Text = m_dir;
				};
			Assert.AreEqual ("Completed.", CreateIcons (MakeInput (), output).Text);

			// Each entry is a path relative to output without its extension, then the expected
			// width x height.
			string[] expected =
			{
				"android/icon-ldpi 36x36", "android/icon-mdpi 48x48", "android/icon-hdpi 72x72",
				"android/icon-xhdpi 96x96", "android/icon-xxhdpi 144x144",
				"android/icon-xxxhdpi 192x192", "android/PlayStore 512x512",
				"ios/icon-60@3x 180x180", "ios/icon-60 60x60", "ios/icon-60@2x 120x120",
				"ios/icon-76 76x76", "ios/icon-76@2x 152x152", "ios/icon 57x57",
				"ios/icon@2x 114x114", "ios/icon-72 72x72", "ios/icon-72@2x 144x144",
				"ios/icon-40 40x40", "ios/icon-40@2x 80x80", "ios/icon-small 29x29",
				"ios/icon-small@2x 58x58", "ios/icon-50 50x50", "ios/icon-50@2x 100x100",
				"ios/itunes 1024x1024",
				"windows-phone/IconImage 130x202", "windows-phone/SmallIconImage 70x110",
				"windows-desktop/icon16 16x16", "windows-desktop/icon24 24x24",
				"windows-desktop/icon32 32x32", "windows-desktop/icon48 48x48",
				"windows-desktop/icon64 64x64", "windows-desktop/icon256 256x256"
			};
			// 7 Android, 16 iOS, 2 Windows Phone and 6 desktop files make 31, and any extra PNG
			// anywhere under output breaks the count.
			Assert.AreEqual (expected.Length, Directory.GetFiles (output, "*.png", SearchOption.AllDirectories).Length);
			foreach (string spec in expected)
			{
				// "ios/icon-60@3x 180x180" splits into the path and "180x180", and the icon path
				// becomes the failure message.
				string[] parts = spec.Split (' ');
				using (Image img = Image.FromFile (Path.Combine (output, parts [0] + ".png")))
					Assert.AreEqual (parts [1], img.Width + "x" + img.Height, parts [0]);
			}

			// iOS is flattened onto the background; Android keeps the source's transparent corner.
			Assert.AreEqual (Color.Blue.ToArgb (), Pixel (output, "ios/icon-60", 0, 0).ToArgb ());
			// The transparent 20x20 corner scales to about 9.6 pixels at 48x48, so pixel (0,0)
			// stays clear.
			Assert.AreEqual (0, Pixel (output, "android/icon-mdpi", 0, 0).A);
			// The 130x130 square is centred in 130x202, starting at row 36 (row 35 takes a blend of its edge).
			Assert.AreEqual (0, Pixel (output, "windows-phone/IconImage", 65, 34).A);
			Assert.AreNotEqual (0, Pixel (output, "windows-phone/IconImage", 65, 36).A);
		}

		static Color Pixel (string output, string icon, int x, int y)
		{
			// Disposing releases the file so TearDown can delete the folder.
			using (Bitmap bmp = new Bitmap (Path.Combine (output, icon + ".png")))
				return bmp.GetPixel (x, y);
		}

		[Test]
		public void CreateIconsOnlyForCheckedPlatforms ()
		{
			string output = Path.Combine (m_dir, "out");
			// Unchecking iOS and Windows Phone leaves exactly two platform folders.
			Assert.AreEqual ("Completed.", CreateIcons (MakeInput (), output, "m_ios", "m_winPhone").Text);
			CollectionAssert.AreEquivalent (new[] { "android", "windows-desktop" },
				Directory.GetDirectories (output).Select (Path.GetFileName));
		}

		[Test]
		public void NoPlatformCheckedWritesNothing ()
		{
			string output = Path.Combine (m_dir, "out");
			Label status = CreateIcons (MakeInput (), output, "m_android", "m_ios", "m_winPhone", "m_winDesktop");
			Assert.AreEqual ("Nothing to do (please select a platform above).", status.Text);
			// The output folder is never created when no platform is checked.
			Assert.IsFalse (Directory.Exists (output));
		}

		[Test]
		public void EmptyOutputFolderStopsWithMessage ()
		{
			string title = null;
			// The handler is armed before the click because the message box is modal and
			// PerformClick returns only after it closes.
			OnDialog (box => { title = box.Text; box.Close (); });
			// A whitespace-only path counts as empty.
			Find<TextBox> ("m_outputDir").Text = " ";
			Find<Button> ("m_go").PerformClick ();
			Assert.AreEqual ("Unable To Create Icons", title);
			Assert.IsFalse (Find<ProgressBar> ("m_progressPercent").Visible);
			// An empty status shows the run never started.
			Assert.AreEqual ("", Find<Label> ("m_progressStage").Text);
		}

		[Test]
		public void InputThatIsNotAnImageShowsError ()
		{
			string input = Path.Combine (m_dir, "input.png");
			// The file has a .png name but is not an image.
			File.WriteAllText (input, "not an image");
			Label status = CreateIcons (input, Path.Combine (m_dir, "out"));
			StringAssert.StartsWith ("An error occurred.", status.Text);
			Assert.AreEqual (Color.DarkRed, status.ForeColor);
		}

		[Test]
		public void SelectButtonsShowTheChoice ()
		{
			// Presetting the private dialog's FileName makes pressing Open accept it.
			OpenFileDialog input = Dialog<OpenFileDialog> ("m_input");
			input.FileName = MakeInput ();
			OnDialog (PressOK);
			Find<Button> ("m_selectInput").PerformClick ();
			Assert.AreEqual (input.FileName, Find<TextBox> ("m_inputFile").Text);

			Dialog<FolderBrowserDialog> ("m_output").SelectedPath = m_dir;
			OnDialog (PressOK);
			Find<Button> ("m_selectOutput").PerformClick ();
			Assert.AreEqual (m_dir, Find<TextBox> ("m_outputDir").Text);

			// Both the Select... button and a click on the swatch open the colour dialog.
			Panel swatch = Find<Panel> ("m_backgroundColour");
			ChooseColour (Color.FromArgb (10, 20, 30), () => Find<Button> ("m_selectColour").PerformClick ());
			// OnClick is protected, so it is invoked through reflection to raise the panel's Click
			// the way a mouse click would.
			ChooseColour (Color.FromArgb (40, 50, 60), () => typeof (Control).GetMethod ("OnClick",
				BindingFlags.NonPublic | BindingFlags.Instance).Invoke (swatch, new object[] { EventArgs.Empty }));
		}

		void ChooseColour (Color colour, Action click)
		{
			Dialog<ColorDialog> ("m_background").Color = colour;
			OnDialog (PressOK);
			click ();
			// ToArgb is compared because Color equality also compares names, so Color.Blue would
			// not equal the same ARGB value.
			Assert.AreEqual (colour.ToArgb (), Find<Panel> ("m_backgroundColour").BackColor.ToArgb ());
		}

		T Dialog<T> (string field)
		{
			return (T)typeof (IconResizerForm).GetField (field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue (m_form);
		}

		[Test]
		public void ChoicesAreKeptBetweenRuns ()
		{
			string input = Path.Combine (m_dir, "input.png");
			Random random = new Random ();
			// A random colour keeps a value saved by an earlier run from passing by chance.
			Color colour = Color.FromArgb (random.Next (256), random.Next (256), random.Next (256));
			Find<TextBox> ("m_inputFile").Text = input;
			Find<TextBox> ("m_outputDir").Text = m_dir;
			Find<Panel> ("m_backgroundColour").BackColor = colour;
			// The test expects closing the form to store these choices.
			m_form.Close ();

			object settings = typeof (IconResizerForm).Assembly.GetType ("AppIconMaker.Properties.Settings")
				.GetProperty ("Default").GetValue (null, null);
			// Reload rereads the stored values, so the new form cannot pass from the cached
			// in-memory ones.
			settings.GetType ().GetMethod ("Reload").Invoke (settings, null);
			// Reassigning m_form lets TearDown close the new form.
			m_form = new IconResizerForm ();
			m_form.Show ();
			Assert.AreEqual (input, Find<TextBox> ("m_inputFile").Text);
			Assert.AreEqual (m_dir, Find<TextBox> ("m_outputDir").Text);
			Assert.AreEqual (colour.ToArgb (), Find<Panel> ("m_backgroundColour").BackColor.ToArgb ());
		}
	}
}

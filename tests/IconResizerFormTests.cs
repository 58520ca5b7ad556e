using System;
using System.Drawing;
using System.IO;
using System.Linq;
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

		[SetUp]
		public void SetUp ()
		{
			m_dir = Path.Combine (Path.GetTempPath (), "AppIconMakerTests-" + Guid.NewGuid ());
			Directory.CreateDirectory (m_dir);
			m_form = new IconResizerForm ();
			m_form.Show ();
		}

		[TearDown]
		public void TearDown ()
		{
			m_form.Close ();
			Directory.Delete (m_dir, true);
		}

		T Find<T> (string name) where T : Control
		{
			return (T)m_form.Controls.Find (name, true).Single ();
		}

		static void PumpUntil (Func<bool> done)
		{
			DateTime end = DateTime.Now.AddSeconds (60);
			while (!done () && DateTime.Now < end)
			{
				Application.DoEvents ();
				Thread.Sleep (10);
			}
		}

		// A red square whose top-left fifth is transparent.
		string MakeInput ()
		{
			string path = Path.Combine (m_dir, "input.png");
			using (Bitmap bmp = new Bitmap (100, 100))
			using (Graphics g = Graphics.FromImage (bmp))
			{
				g.Clear (Color.Red);
				g.SetClip (new Rectangle (0, 0, 20, 20));
				g.Clear (Color.Transparent);
				bmp.Save (path);
			}
			return path;
		}

		Label CreateIcons (string input, string output)
		{
			Find<TextBox> ("m_inputFile").Text = input;
			Find<TextBox> ("m_outputDir").Text = output;
			Label status = Find<Label> ("m_progressStage");
			status.Text = "";
			Find<Button> ("m_go").PerformClick ();
			PumpUntil (() => status.Text != "" && !Find<ProgressBar> ("m_progressPercent").Visible);
			return status;
		}

		[Test]
		public void CreateIconsWritesEveryIcon ()
		{
			string output = Path.Combine (m_dir, "out");
			Assert.AreEqual ("Completed.", CreateIcons (MakeInput (), output).Text);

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
			Assert.AreEqual (expected.Length, Directory.GetFiles (output, "*.png", SearchOption.AllDirectories).Length);
			foreach (string spec in expected)
			{
				string[] parts = spec.Split (' ');
				using (Image img = Image.FromFile (Path.Combine (output, parts [0] + ".png")))
					Assert.AreEqual (parts [1], img.Width + "x" + img.Height, parts [0]);
			}
		}
	}
}

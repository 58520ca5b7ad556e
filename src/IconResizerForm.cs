/*
 * Collects a source image path, an output folder, a background colour and a set of platforms, then
 * writes PNG icons at fixed sizes into one subfolder per platform. The two path boxes and the
 * colour panel are data-bound to user settings, so every edit is pushed into Settings.Default and
 * saved when the form closes. Clicking Go checks the output folder and hands a snapshot of the
 * choices to a BackgroundWorker. The worker renders each icon through SaveResizedImage and reports
 * progress and a final message back to the label and bar.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace AppIconMaker
{
	public partial class IconResizerForm : Form
	{
		/// <summary>
		/// One output icon: file name without extension, pixel size, and whether its background is
		/// left transparent (true) or filled with the chosen colour (false).
		/// </summary>
		struct IconSpec
		{
			public string Filename;
			public int Width;
			public int Height;
			public bool Transparency;

			public IconSpec (string filename, int nWidth, int nHeight, bool bTransparency)
			{
				Filename = filename;
				Width = nWidth;
				Height = nHeight;
				Transparency = bTransparency;
			}
		}

		public IconResizerForm ()
		{
			InitializeComponent ();
		}

		void OnClickSelectOutput (object sender, EventArgs e)
		{
			if (m_output.ShowDialog (this) == DialogResult.OK)
			{
				m_outputDir.Text = m_output.SelectedPath;
			}
		}

		void OnClickSelectInput (object sender, EventArgs e)
		{
			if (m_input.ShowDialog (this) == DialogResult.OK)
			{
				m_inputFile.Text = m_input.FileName;
			}
		}

		void OnClickSelectBackground (object sender, EventArgs e)
		{
			// The panel's BackColor is bound to Settings.Background, so assigning it here also
			// updates the stored setting.
			if (m_background.ShowDialog () == DialogResult.OK)
			{
				m_backgroundColour.BackColor = m_background.Color;
			}
		}

		/// <summary>
		/// Draws the image as a square of the smaller side, centred in a width by height canvas,
		/// and saves it as PNG. A null cBackground keeps an alpha channel and leaves the unpainted
		/// area unfilled; a colour switches to a format without alpha and paints the whole canvas
		/// first.
		/// </summary>
		private static void SaveResizedImage (Image img,
			int width, int height, string filename, Color? cBackground)
		{
			using (Bitmap outBitmap = new Bitmap (width, height,
				cBackground.HasValue ? PixelFormat.Format32bppRgb : PixelFormat.Format32bppArgb))
			{
				using (Graphics g = Graphics.FromImage (outBitmap))
				{
					if (cBackground.HasValue)
						g.Clear (cBackground.Value);

					// For the 130x202 Windows Phone icon, minSize is 130, so x is (130-130)/2 = 0
					// and y is (202-130)/2 = 36, leaving 36-pixel bands above and below.
					int minSize = Math.Min (width, height);
					g.DrawImage (img,
						(width - minSize) / 2, (height - minSize) / 2, minSize, minSize);
				}

				// The platform subfolder is created on demand for each file, so the output folder
				// itself may not exist yet.
				string directory = Path.GetDirectoryName (filename);

				if (!Directory.Exists (directory))
					Directory.CreateDirectory (directory);

				outBitmap.Save (filename, ImageFormat.Png);
			}
		}

		void OnClickGo (object sender, EventArgs e)
		{
			// Only the output folder is checked here; a missing or unreadable input file is
			// reported by the worker's catch block instead.
			if (m_outputDir.Text.Trim ().Length == 0)
			{
				MessageBox.Show ("Please select an output folder",
					"Unable To Create Icons", MessageBoxButtons.OK, MessageBoxIcon.Stop);
				return;
			}

			CreateIcons ();
		}

		/// <summary>
		/// All control values are read on the UI thread and passed as the worker argument, because
		/// DoWork runs on a pool thread that must not touch controls.
		/// </summary>
		private void CreateIcons ()
		{
			BackgroundWorker bw = new BackgroundWorker ();
			bw.WorkerReportsProgress = true;
			bw.DoWork += (dwSender, args) =>
				{
					try
					{
						IconSpec[] android = new[]
						{
							new IconSpec ("icon-ldpi", 36, 36, true),
							new IconSpec ("icon-mdpi", 48, 48, true),
							new IconSpec ("icon-hdpi", 72, 72, true),
							new IconSpec ("icon-xhdpi", 96, 96, true),
							new IconSpec ("icon-xxhdpi", 144, 144, true),
							new IconSpec ("icon-xxxhdpi", 192, 192, true),
							new IconSpec ("PlayStore", 512, 512, true)
						};
						IconSpec[] iOS = new[]
						{
							new IconSpec ("icon-60@3x", 180, 180, false),
							new IconSpec ("icon-60", 60, 60, false),
							new IconSpec ("icon-60@2x", 120, 120, false),
							new IconSpec ("icon-76", 76, 76, false),
							new IconSpec ("icon-76@2x", 152, 152, false),
							new IconSpec ("icon", 57, 57, false),
							new IconSpec ("icon@2x", 114, 114, false),
							new IconSpec ("icon-72", 72, 72, false),
							new IconSpec ("icon-72@2x", 144, 144, false),
							new IconSpec ("icon-40", 40, 40, false),
							new IconSpec ("icon-40@2x", 80, 80, false),
							new IconSpec ("icon-small", 29, 29, false),
							new IconSpec ("icon-small@2x", 58, 58, false),
							new IconSpec ("icon-50", 50, 50, false),
							new IconSpec ("icon-50@2x", 100, 100, false),
							new IconSpec ("itunes", 1024, 1024, false)
						};
						IconSpec[] winPhone = new[]
						{
							new IconSpec ("IconImage", 130, 202, true),
							new IconSpec ("SmallIconImage", 70, 110, true)
						};

						IconSpec[] winDesktop = new[]
						{
							new IconSpec ("icon16", 16, 16, true),
							new IconSpec ("icon24", 24, 24, true),
							new IconSpec ("icon32", 32, 32, true),
							new IconSpec ("icon48", 48, 48, true),
							new IconSpec ("icon64", 64, 64, true),
							new IconSpec ("icon256", 256, 256, true)
						};

						// Selected platforms [0] = Android, [1] = iOS, [2] = Windows Phone, [3] = Windows
						var platforms = (bool[])((object[])args.Argument)[0];
						// This layout must match the array passed to RunWorkerAsync: one bool per
						// platform in checkbox order, then the colour, the input file and the output
						// folder.
						Color background = (Color)((object[])args.Argument)[1];
						string inputFile = (string)((object[])args.Argument)[2];
						string outputDir = (string)((object[])args.Argument)[3];

						// This message ends up in Result and is shown in dark red, just like an
						// error.
						if (platforms.All (b => !b))
						{
							args.Result = "Nothing to do (please select a platform above).";
							return;
						}

						using (Image img = Image.FromFile (inputFile))
						{
							int nProgress = 0;
							// Counts only the selected platforms so that the final ReportProgress
							// reaches exactly 100. With Android (7) and iOS (16) selected the
							// total is 23, and the first report is 1*100/23 = 4 by integer
							// division.
							int totalImages = (platforms [0] ? android.Length : 0) +
							                 (platforms [1] ? iOS.Length : 0) +
							                 (platforms [2] ? winPhone.Length : 0) +
							                 (platforms [3] ? winDesktop.Length : 0);

							if (platforms [0])
							{
								foreach (var icon in android)
								{
									SaveResizedImage (img, icon.Width, icon.Height,
										Path.Combine (outputDir, "android", icon.Filename + ".png"),
										icon.Transparency ? (Color?)null : background);
									bw.ReportProgress (++nProgress * 100 / totalImages, "Creating Android icons...");
								}
							}

							if (platforms [1])
							{
								foreach (var icon in iOS)
								{
									SaveResizedImage (img, icon.Width, icon.Height,
										Path.Combine (outputDir, "ios", icon.Filename + ".png"),
										icon.Transparency ? (Color?)null : background);
									bw.ReportProgress (++nProgress * 100 / totalImages, "Creating iOS icons...");
								}
							}

							if (platforms [2])
							{
								foreach (var icon in winPhone)
								{
									SaveResizedImage (img, icon.Width, icon.Height,
										Path.Combine (outputDir, "windows-phone", icon.Filename + ".png"),
										icon.Transparency ? (Color?)null : background);
									bw.ReportProgress (++nProgress * 100 / totalImages, "Creating Windows Phone icons...");
								}
							}

							if (platforms[3])
							{
								foreach (var icon in winDesktop)
								{
									SaveResizedImage(img, icon.Width, icon.Height,
										Path.Combine(outputDir, "windows-desktop", icon.Filename + ".png"),
										icon.Transparency ? (Color?)null : background);
									bw.ReportProgress (++nProgress * 100 / totalImages, "Creating Windows Desktop icons...");
								}
							}
						}
					}
					catch (Exception ex)
					{
						// Any failure stops the remaining icons; files already written stay on
						// disk.
						args.Result = "An error occurred. Please check the input is a valid " +
							"image and the output is writable (" + ex.Message + ")";
					}
				};
			// Raised on the UI thread, so the bar and label can be updated directly.
			bw.ProgressChanged += (pcSender, args) =>
				{
					m_progressPercent.Value = args.ProgressPercentage;
					m_progressStage.Text = (string)args.UserState;
				};
			bw.RunWorkerCompleted += (rwcSender, args) =>
				{
					// A null Result means DoWork finished without setting a message, which counts
					// as success.
					string strResult = (string)args.Result;
					m_progressPercent.Visible = false;
					m_progressStage.Text = strResult == null ? "Completed." : strResult;
					m_progressStage.ForeColor = strResult == null ? Color.DarkGreen : Color.DarkRed;
					m_progressStage.Font = new Font (m_progressStage.Font, FontStyle.Bold);
				};

			// Resets the colour and weight left over from a previous run's bold success or error
			// message.
			m_progressStage.ForeColor = Color.FromKnownColor (KnownColor.ControlText);
			m_progressStage.Font = new Font (m_progressStage.Font, FontStyle.Regular);
			m_progressPercent.Visible = true;

			bw.RunWorkerAsync (new object []
				{
					new [] {
						m_android.Checked,
						m_ios.Checked,
						m_winPhone.Checked,
						m_winDesktop.Checked
					},
					m_backgroundColour.BackColor,
					m_inputFile.Text,
					m_outputDir.Text
				});
		}

		void OnFormClosing (object sender, FormClosingEventArgs e)
		{
			// Writes the bound input path, output folder and background colour so they come back
			// on the next start.
			Properties.Settings.Default.Save ();
		}

		void OnClickQUARIRELLogo (object sender, EventArgs e)
		{
			// Opens a fixed web address with the shell's default handler.
			System.Diagnostics.Process.Start ("http://www.vendor-site.example/");
		}
	}
}

namespace AppIconMaker
{
	partial class IconResizerForm
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose (bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose ();
			}
			base.Dispose (disposing);
		}

		private void InitializeComponent ()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager (typeof (IconResizerForm));
			this.m_ios = new System.Windows.Forms.CheckBox ();
			this.m_android = new System.Windows.Forms.CheckBox ();
			this.m_winPhone = new System.Windows.Forms.CheckBox ();
			this.label1 = new System.Windows.Forms.Label ();
			this.pictureBox1 = new System.Windows.Forms.PictureBox ();
			this.label2 = new System.Windows.Forms.Label ();
			this.m_input = new System.Windows.Forms.OpenFileDialog ();
			this.label3 = new System.Windows.Forms.Label ();
			this.m_output = new System.Windows.Forms.FolderBrowserDialog ();
			this.label4 = new System.Windows.Forms.Label ();
			this.m_go = new System.Windows.Forms.Button ();
			this.m_selectInput = new System.Windows.Forms.Button ();
			this.m_selectOutput = new System.Windows.Forms.Button ();
			this.label5 = new System.Windows.Forms.Label ();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel ();
			this.m_winDesktop = new System.Windows.Forms.CheckBox ();
			this.m_progressStage = new System.Windows.Forms.Label ();
			this.m_progressPercent = new System.Windows.Forms.ProgressBar ();
			this.m_background = new System.Windows.Forms.ColorDialog ();
			this.label6 = new System.Windows.Forms.Label ();
			this.m_selectColour = new System.Windows.Forms.Button ();
			this.m_backgroundColour = new System.Windows.Forms.Panel ();
			this.m_outputDir = new System.Windows.Forms.TextBox ();
			this.m_inputFile = new System.Windows.Forms.TextBox ();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit ();
			this.tableLayoutPanel1.SuspendLayout ();
			this.SuspendLayout ();
			// 
			// m_ios
			// 
			this.m_ios.AutoSize = true;
			this.m_ios.Checked = true;
			this.m_ios.CheckState = System.Windows.Forms.CheckState.Checked;
			this.m_ios.Location = new System.Drawing.Point (88, 3);
			this.m_ios.Margin = new System.Windows.Forms.Padding (20, 3, 3, 3);
			this.m_ios.Name = "m_ios";
			this.m_ios.Size = new System.Drawing.Size (43, 17);
			this.m_ios.TabIndex = 0;
			this.m_ios.Text = "iOS";
			this.m_ios.UseVisualStyleBackColor = true;
			// 
			// m_android
			// 
			this.m_android.AutoSize = true;
			this.m_android.Checked = true;
			this.m_android.CheckState = System.Windows.Forms.CheckState.Checked;
			this.m_android.Location = new System.Drawing.Point (3, 3);
			this.m_android.Name = "m_android";
			this.m_android.Size = new System.Drawing.Size (62, 17);
			this.m_android.TabIndex = 1;
			this.m_android.Text = "Android";
			this.m_android.UseVisualStyleBackColor = true;
			// 
			// m_winPhone
			// 
			this.m_winPhone.AutoSize = true;
			this.m_winPhone.Checked = true;
			this.m_winPhone.CheckState = System.Windows.Forms.CheckState.Checked;
			this.m_winPhone.Location = new System.Drawing.Point (154, 3);
			this.m_winPhone.Margin = new System.Windows.Forms.Padding (20, 3, 3, 3);
			this.m_winPhone.Name = "m_winPhone";
			this.m_winPhone.Size = new System.Drawing.Size (104, 17);
			this.m_winPhone.TabIndex = 2;
			this.m_winPhone.Text = "Windows Phone";
			this.m_winPhone.UseVisualStyleBackColor = true;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point (33, 220);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size (105, 13);
			this.label1.TabIndex = 3;
			this.label1.Text = "Create app icons for:";
			// 
			// pictureBox1
			// 
			this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right)));
			this.pictureBox1.Image = global::AppIconMaker.Properties.Resources.QUARIRELLogo;
			this.pictureBox1.Location = new System.Drawing.Point (145, 12);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size (258, 35);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pictureBox1.TabIndex = 4;
			this.pictureBox1.TabStop = false;
			this.pictureBox1.Click += new System.EventHandler (this.OnClickQUARIRELLogo);
			// 
			// label2
			// 
			this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right)));
			this.label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label2.Location = new System.Drawing.Point (37, 103);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size (473, 1);
			this.label2.TabIndex = 5;
			// 
			// m_input
			// 
			this.m_input.Filter = "Image Files (*.png, *.gif, *.jpg)|*.gif;*.png;*.jpg;*.jpeg";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point (35, 148);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size (221, 13);
			this.label3.TabIndex = 6;
			this.label3.Text = "Input image (square, high-res PNG, JPG, GIF)";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point (33, 374);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size (68, 13);
			this.label4.TabIndex = 8;
			this.label4.Text = "Output folder";
			// 
			// m_go
			// 
			this.m_go.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.m_go.Location = new System.Drawing.Point (401, 490);
			this.m_go.Name = "m_go";
			this.m_go.Size = new System.Drawing.Size (108, 23);
			this.m_go.TabIndex = 10;
			this.m_go.Text = "Create Icons";
			this.m_go.UseVisualStyleBackColor = true;
			this.m_go.Click += new System.EventHandler (this.OnClickGo);
			// 
			// m_selectInput
			// 
			this.m_selectInput.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.m_selectInput.Location = new System.Drawing.Point (433, 165);
			this.m_selectInput.Name = "m_selectInput";
			this.m_selectInput.Size = new System.Drawing.Size (75, 23);
			this.m_selectInput.TabIndex = 11;
			this.m_selectInput.Text = "Select...";
			this.m_selectInput.UseVisualStyleBackColor = true;
			this.m_selectInput.Click += new System.EventHandler (this.OnClickSelectInput);
			// 
			// m_selectOutput
			// 
			this.m_selectOutput.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.m_selectOutput.Location = new System.Drawing.Point (432, 391);
			this.m_selectOutput.Name = "m_selectOutput";
			this.m_selectOutput.Size = new System.Drawing.Size (75, 23);
			this.m_selectOutput.TabIndex = 11;
			this.m_selectOutput.Text = "Select...";
			this.m_selectOutput.UseVisualStyleBackColor = true;
			this.m_selectOutput.Click += new System.EventHandler (this.OnClickSelectOutput);
			// 
			// label5
			// 
			this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right)));
			this.label5.Font = new System.Drawing.Font ("Roboto Slab", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label5.Location = new System.Drawing.Point (37, 65);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size (473, 25);
			this.label5.TabIndex = 12;
			this.label5.Text = "App Icon Maker";
			this.label5.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.ColumnCount = 4;
			this.tableLayoutPanel1.ColumnStyles.Add (new System.Windows.Forms.ColumnStyle ());
			this.tableLayoutPanel1.ColumnStyles.Add (new System.Windows.Forms.ColumnStyle ());
			this.tableLayoutPanel1.ColumnStyles.Add (new System.Windows.Forms.ColumnStyle ());
			this.tableLayoutPanel1.ColumnStyles.Add (new System.Windows.Forms.ColumnStyle ());
			this.tableLayoutPanel1.Controls.Add (this.m_winDesktop, 3, 0);
			this.tableLayoutPanel1.Controls.Add (this.m_ios, 1, 0);
			this.tableLayoutPanel1.Controls.Add (this.m_winPhone, 2, 0);
			this.tableLayoutPanel1.Controls.Add (this.m_android, 0, 0);
			this.tableLayoutPanel1.Location = new System.Drawing.Point (36, 239);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 1;
			this.tableLayoutPanel1.RowStyles.Add (new System.Windows.Forms.RowStyle (System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.Size = new System.Drawing.Size (471, 23);
			this.tableLayoutPanel1.TabIndex = 13;
			// 
			// m_winDesktop
			// 
			this.m_winDesktop.AutoSize = true;
			this.m_winDesktop.Checked = true;
			this.m_winDesktop.CheckState = System.Windows.Forms.CheckState.Checked;
			this.m_winDesktop.Location = new System.Drawing.Point (281, 3);
			this.m_winDesktop.Margin = new System.Windows.Forms.Padding (20, 3, 3, 3);
			this.m_winDesktop.Name = "m_winDesktop";
			this.m_winDesktop.Size = new System.Drawing.Size (113, 17);
			this.m_winDesktop.TabIndex = 3;
			this.m_winDesktop.Text = "Windows Desktop";
			this.m_winDesktop.UseVisualStyleBackColor = true;
			// 
			// m_progressStage
			// 
			this.m_progressStage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.m_progressStage.Location = new System.Drawing.Point (33, 434);
			this.m_progressStage.Name = "m_progressStage";
			this.m_progressStage.Size = new System.Drawing.Size (474, 44);
			this.m_progressStage.TabIndex = 14;
			// 
			// m_progressPercent
			// 
			this.m_progressPercent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.m_progressPercent.Location = new System.Drawing.Point (36, 450);
			this.m_progressPercent.Name = "m_progressPercent";
			this.m_progressPercent.Size = new System.Drawing.Size (234, 17);
			this.m_progressPercent.Step = 1;
			this.m_progressPercent.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
			this.m_progressPercent.TabIndex = 15;
			this.m_progressPercent.Visible = false;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point (33, 295);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size (342, 13);
			this.label6.TabIndex = 16;
			this.label6.Text = "Background colour (for platforms which don't support transparent icons)";
			// 
			// m_selectColour
			// 
			this.m_selectColour.Location = new System.Drawing.Point (92, 315);
			this.m_selectColour.Name = "m_selectColour";
			this.m_selectColour.Size = new System.Drawing.Size (75, 23);
			this.m_selectColour.TabIndex = 18;
			this.m_selectColour.Text = "Select...";
			this.m_selectColour.UseVisualStyleBackColor = true;
			this.m_selectColour.Click += new System.EventHandler (this.OnClickSelectBackground);
			// 
			// m_backgroundColour
			// 
			this.m_backgroundColour.BackColor = global::AppIconMaker.Properties.Settings.Default.Background;
			this.m_backgroundColour.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.m_backgroundColour.DataBindings.Add (new System.Windows.Forms.Binding ("BackColor", global::AppIconMaker.Properties.Settings.Default, "Background", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.m_backgroundColour.Location = new System.Drawing.Point (36, 314);
			this.m_backgroundColour.Name = "m_backgroundColour";
			this.m_backgroundColour.Size = new System.Drawing.Size (50, 24);
			this.m_backgroundColour.TabIndex = 17;
			this.m_backgroundColour.Click += new System.EventHandler (this.OnClickSelectBackground);
			// 
			// m_outputDir
			// 
			this.m_outputDir.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right)));
			this.m_outputDir.DataBindings.Add (new System.Windows.Forms.Binding ("Text", global::AppIconMaker.Properties.Settings.Default, "OutputDirectory", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.m_outputDir.Location = new System.Drawing.Point (36, 393);
			this.m_outputDir.Name = "m_outputDir";
			this.m_outputDir.Size = new System.Drawing.Size (390, 20);
			this.m_outputDir.TabIndex = 9;
			this.m_outputDir.Text = global::AppIconMaker.Properties.Settings.Default.OutputDirectory;
			// 
			// m_inputFile
			// 
			this.m_inputFile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right)));
			this.m_inputFile.DataBindings.Add (new System.Windows.Forms.Binding ("Text", global::AppIconMaker.Properties.Settings.Default, "InputImage", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.m_inputFile.Location = new System.Drawing.Point (37, 167);
			this.m_inputFile.Name = "m_inputFile";
			this.m_inputFile.Size = new System.Drawing.Size (390, 20);
			this.m_inputFile.TabIndex = 7;
			this.m_inputFile.Text = global::AppIconMaker.Properties.Settings.Default.InputImage;
			// 
			// IconResizerForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF (6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Window;
			this.ClientSize = new System.Drawing.Size (547, 525);
			this.Controls.Add (this.m_selectColour);
			this.Controls.Add (this.m_backgroundColour);
			this.Controls.Add (this.label6);
			this.Controls.Add (this.m_progressPercent);
			this.Controls.Add (this.m_progressStage);
			this.Controls.Add (this.tableLayoutPanel1);
			this.Controls.Add (this.label5);
			this.Controls.Add (this.m_selectOutput);
			this.Controls.Add (this.m_selectInput);
			this.Controls.Add (this.m_go);
			this.Controls.Add (this.m_outputDir);
			this.Controls.Add (this.label4);
			this.Controls.Add (this.m_inputFile);
			this.Controls.Add (this.label3);
			this.Controls.Add (this.label2);
			this.Controls.Add (this.pictureBox1);
			this.Controls.Add (this.label1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject ("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "IconResizerForm";
			this.Text = "App Icon Maker";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler (this.OnFormClosing);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit ();
			this.tableLayoutPanel1.ResumeLayout (false);
			this.tableLayoutPanel1.PerformLayout ();
			this.ResumeLayout (false);
			this.PerformLayout ();
		}

		private System.Windows.Forms.CheckBox m_ios;
		private System.Windows.Forms.CheckBox m_android;
		private System.Windows.Forms.CheckBox m_winPhone;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.OpenFileDialog m_input;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox m_inputFile;
		private System.Windows.Forms.FolderBrowserDialog m_output;
		private System.Windows.Forms.TextBox m_outputDir;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Button m_go;
		private System.Windows.Forms.Button m_selectInput;
		private System.Windows.Forms.Button m_selectOutput;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private System.Windows.Forms.Label m_progressStage;
		private System.Windows.Forms.ProgressBar m_progressPercent;
		private System.Windows.Forms.CheckBox m_winDesktop;
		private System.Windows.Forms.ColorDialog m_background;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Panel m_backgroundColour;
		private System.Windows.Forms.Button m_selectColour;
	}
}

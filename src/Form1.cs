/*
 * Builds an information screen of device and folder details, plus a button that resets the device
 * after a Yes/No confirmation. The designer code lays out the controls with placeholder text, and
 * the Load handler replaces that text with the IMSI, the IMEI and the application directory from
 * BeeMobile helpers, then lists six system folder paths. The form's ResetIdleTimer is created in
 * the constructor, started on Load and stopped on Closing, so it runs only while the form is open.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BeeMobile;
using BeeMobile.TAPI;

namespace FreeUtilsSample
{
	/// <summary>
	/// Summary description for Form1.
	/// </summary>
	public class Form1 : System.Windows.Forms.Form
	{
		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Label labelIMSI;
		private System.Windows.Forms.Label labelIMEI;
		private System.Windows.Forms.Label lIMSI;
		private System.Windows.Forms.Label lIMEI;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Label labelAppDirectory;
		private System.Windows.Forms.Label lAppDir;
		private System.Windows.Forms.Label labelSysDir;
		private System.Windows.Forms.ListBox lbSystemDirs;
		/// <summary>
		/// Created after InitializeComponent rather than in designer code; StartTimer and StopTimer
		/// are called only from the Load and Closing handlers.
		/// </summary>
		private BeeMobile.ResetIdleTimer m_ResetIdleTimer;

		public Form1()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			m_ResetIdleTimer = new ResetIdleTimer ();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.mainMenu1 = new System.Windows.Forms.MainMenu();
			this.button1 = new System.Windows.Forms.Button();
			this.labelIMSI = new System.Windows.Forms.Label();
			this.labelIMEI = new System.Windows.Forms.Label();
			this.lIMSI = new System.Windows.Forms.Label();
			this.lIMEI = new System.Windows.Forms.Label();
			this.labelAppDirectory = new System.Windows.Forms.Label();
			this.lAppDir = new System.Windows.Forms.Label();
			this.labelSysDir = new System.Windows.Forms.Label();
			this.lbSystemDirs = new System.Windows.Forms.ListBox();
			this.SuspendLayout();
			// 
			// button1
			// 
			this.button1.BackColor = System.Drawing.Color.Maroon;
			this.button1.ForeColor = System.Drawing.Color.White;
			this.button1.Location = new System.Drawing.Point(3, 245);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(93, 20);
			this.button1.TabIndex = 0;
			this.button1.Text = "Reset Device";
			this.button1.Click += new System.EventHandler(this.ResetButton_Click);
			// 
			// labelIMSI
			// 
			this.labelIMSI.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.labelIMSI.ForeColor = System.Drawing.Color.LightSlateGray;
			this.labelIMSI.Location = new System.Drawing.Point(3, 10);
			this.labelIMSI.Name = "labelIMSI";
			this.labelIMSI.Size = new System.Drawing.Size(43, 20);
			this.labelIMSI.Text = "IMSI:";
			// 
			// labelIMEI
			// 
			this.labelIMEI.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.labelIMEI.ForeColor = System.Drawing.Color.LightSlateGray;
			this.labelIMEI.Location = new System.Drawing.Point(4, 34);
			this.labelIMEI.Name = "labelIMEI";
			this.labelIMEI.Size = new System.Drawing.Size(42, 20);
			this.labelIMEI.Text = "IMEI:";
			// 
			// lIMSI
			// 
			this.lIMSI.Location = new System.Drawing.Point(53, 9);
			this.lIMSI.Name = "lIMSI";
			this.lIMSI.Size = new System.Drawing.Size(184, 20);
			this.lIMSI.Text = "0";
			// 
			// lIMEI
			// 
			this.lIMEI.Location = new System.Drawing.Point(53, 34);
			this.lIMEI.Name = "lIMEI";
			this.lIMEI.Size = new System.Drawing.Size(184, 20);
			this.lIMEI.Text = "0";
			// 
			// labelAppDirectory
			// 
			this.labelAppDirectory.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.labelAppDirectory.ForeColor = System.Drawing.Color.LightSlateGray;
			this.labelAppDirectory.Location = new System.Drawing.Point(4, 54);
			this.labelAppDirectory.Name = "labelAppDirectory";
			this.labelAppDirectory.Size = new System.Drawing.Size(150, 20);
			this.labelAppDirectory.Text = "Apllication Directory:";
			// 
			// lAppDir
			// 
			this.lAppDir.Location = new System.Drawing.Point(4, 74);
			this.lAppDir.Name = "lAppDir";
			this.lAppDir.Size = new System.Drawing.Size(233, 43);
			this.lAppDir.Text = "\\\\Program Files\\\\";
			// 
			// labelSysDir
			// 
			this.labelSysDir.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.labelSysDir.ForeColor = System.Drawing.Color.LightSlateGray;
			this.labelSysDir.Location = new System.Drawing.Point(4, 117);
			this.labelSysDir.Name = "labelSysDir";
			this.labelSysDir.Size = new System.Drawing.Size(150, 20);
			this.labelSysDir.Text = "System Directories:";
			// 
			// lbSystemDirs
			// 
			this.lbSystemDirs.Location = new System.Drawing.Point(3, 140);
			this.lbSystemDirs.Name = "lbSystemDirs";
			this.lbSystemDirs.Size = new System.Drawing.Size(234, 100);
			this.lbSystemDirs.TabIndex = 12;
			// 
			// Form1
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(240, 268);
			this.Controls.Add(this.lbSystemDirs);
			this.Controls.Add(this.labelSysDir);
			this.Controls.Add(this.lAppDir);
			this.Controls.Add(this.labelAppDirectory);
			this.Controls.Add(this.lIMEI);
			this.Controls.Add(this.lIMSI);
			this.Controls.Add(this.labelIMEI);
			this.Controls.Add(this.labelIMSI);
			this.Controls.Add(this.button1);
			this.Menu = this.mainMenu1;
			this.MinimizeBox = false;
			this.Name = "Form1";
			this.Text = "Info";
			this.Load += new System.EventHandler(this.Form1_Load);
			this.Closing += new System.ComponentModel.CancelEventHandler(this.Form1_Closing);
			this.ResumeLayout(false);

		}
		#endregion

		private void Form1_Load(object sender, System.EventArgs e)
		{

			// Overwrites the designer's placeholder "0" text.
			lIMSI.Text = PhoneInfo.GetIMSI();
			lIMEI.Text = PhoneInfo.GetIMEI();
			lAppDir.Text = GetApplicationDirectory.GetAppDir;
			m_ResetIdleTimer.StartTimer ();
			PrintSystemDirs ();
		}

		private void Form1_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			m_ResetIdleTimer.StopTimer ();
		}

		private void ResetButton_Click(object sender, EventArgs e)
		{
			DialogResult result;
			// Button2 ("No") is the default, so dismissing the prompt with Enter does not reset
			// the device.
			result = MessageBox.Show ( "Are you sure you want to reset the device?", "Reset", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
			if (result == DialogResult.Yes)
			{
				ResetDevice.ResetPocketPC ();
			}
		}

		/// <summary>
		/// Appends one list entry per folder in a fixed order (fonts, documents, program files,
		/// programs, start menu, startup) without clearing first, so each call adds six more items.
		/// </summary>
		private void PrintSystemDirs()
		{
			string strDir = NativeFileSystem.GetFolderPath(CeFolders.CSIDL_FONTS);
			lbSystemDirs.Items.Add (strDir);
			strDir = NativeFileSystem.GetFolderPath(CeFolders.CSIDL_MYDOCUMENTS);
			lbSystemDirs.Items.Add (strDir);
			strDir = NativeFileSystem.GetFolderPath(CeFolders.CSIDL_PROGRAM_FILES);
			lbSystemDirs.Items.Add (strDir);
			strDir = NativeFileSystem.GetFolderPath(CeFolders.CSIDL_PROGRAMS);
			lbSystemDirs.Items.Add (strDir);
			strDir = NativeFileSystem.GetFolderPath(CeFolders.CSIDL_STARTMENU);
			lbSystemDirs.Items.Add (strDir);
			strDir = NativeFileSystem.GetFolderPath(CeFolders.CSIDL_STARTUP);
			lbSystemDirs.Items.Add (strDir);
		}
	}
}

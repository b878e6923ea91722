using System;
using System.Diagnostics;
using System.IO;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace FreeUtilsSample.Tests
{
	/// <summary>
	/// Each test shows Form1 as Program.Main does, with the stand-in phone's identity set and standard output captured.
	/// </summary>
	public class Form1Tests : IDisposable
	{
		private readonly StringWriter output = new StringWriter();
		private readonly Form1 form;

		public Form1Tests()
		{
			Environment.SetEnvironmentVariable("PHONE_IMSI", "310150123456789");
			Environment.SetEnvironmentVariable("PHONE_IMEI", "490154203237518");
			// Redirected before the form exists, so every line its timer writes reaches the
			// buffer.
			Console.SetOut(output);
			form = new Form1();
			form.Show();
			Application.DoEvents();
		}

		public void Dispose()
		{
			form.Close();
		}

		private int Count(string line)
		{
			// The argument is read as a regular expression pattern.
			return Regex.Matches(output.ToString(), line).Count;
		}

		[Fact]
		public void ProgramOpensTheInfoWindowAndKeepsItOpen()
		{
			var start = new ProcessStartInfo("mono", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "FreeUtilsSample.exe"));
			start.UseShellExecute = false;
			start.RedirectStandardOutput = true;
			using (Process program = Process.Start(start))
			{
				// A due time of 0 in StartTimer makes the first reset immediate, so it should be
				// the first line out.
				Assert.Equal("Idle timer reset", program.StandardOutput.ReadLine());
				// False means the process was still running after 1.5 seconds.
				Assert.False(program.WaitForExit(1500));
				program.Kill();
			}
		}

		[Fact]
		public void ShowsThePhonesIdentity()
		{
			Assert.Equal("310150123456789", form.Controls["lIMSI"].Text);
			Assert.Equal("490154203237518", form.Controls["lIMEI"].Text);
		}

		[Fact]
		public void ShowsTheFolderThatHoldsTheProgram()
		{
			Assert.True(File.Exists(Path.Combine(form.Controls["lAppDir"].Text, "FreeUtilsSample.exe")));
		}

		[Fact]
		public void ListsTheSystemFoldersInOrder()
		{
			ListBox.ObjectCollection dirs = ((ListBox)form.Controls["lbSystemDirs"]).Items;
			Assert.Equal(6, dirs.Count);
			Assert.Equal(Environment.GetFolderPath(Environment.SpecialFolder.Fonts), dirs[0]);
			Assert.Equal(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), dirs[1]);
			Assert.NotEqual("", dirs[1]);
		}

		[Fact]
		public void ResetsTheIdleTimerUntilClosed()
		{
			// With a 1000 ms interval and an immediate first tick, 1.5 seconds gives ticks at 0
			// and 1000 ms.
			Thread.Sleep(1500);
			Assert.True(Count("Idle timer reset") >= 2);
			form.Close();
			// Lets a callback already under way finish before the baseline count.
			Thread.Sleep(100);
			int resets = Count("Idle timer reset");
			Thread.Sleep(1500);
			Assert.Equal(resets, Count("Idle timer reset"));
		}

		[Theory]
		[InlineData(DialogResult.Yes, 1)]
		[InlineData(DialogResult.No, 0)]
		public void ResetsTheDeviceOnlyOnYes(DialogResult answer, int resets)
		{
			var answerer = new System.Windows.Forms.Timer();
			answerer.Interval = 100;
			// A Windows Forms timer ticks on the UI thread, so it still runs inside a modal box's
			// message loop and can close that box by setting its DialogResult.
			answerer.Tick += delegate
			{
				foreach (Form box in Application.OpenForms)
				{
					if (box != form)
					{
						answerer.Stop();
						box.DialogResult = answer;
						break;
					}
				}
			};
			answerer.Start();
			((Button)form.Controls["button1"]).PerformClick();
			Assert.Equal(resets, Count("Device reset"));
		}
	}
}

/*
 * Tests Form1 by clicking its buttons and checking files under a game videos folder laid out in a
 * fresh temporary directory. Each test gets a new instance, so the constructor makes that
 * directory current and shows the form, and Dispose undoes both. LayOut writes text clips that
 * name themselves, and Clip builds each path, which the skip and restore checks then read back.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Application.Tests
{
	/// <summary>
	/// Drives Form1 as Main creates it, in a scratch working directory that holds a stand-in videos
	/// folder under the names the program builds under Mono on Linux (empty Program Files path,
	/// backslashes as part of the names).
	/// </summary>
	public class Form1Tests : IDisposable
	{
		static readonly string[] Clips = { "intro", "gamespy", "jupiter", "logo_city" };
		/// <summary>
		/// Skip is expected to overwrite each clip with exactly these bytes, read from the test
		/// output directory.
		/// </summary>
		static readonly byte[] Blank = File.ReadAllBytes(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "intro.mpg"));
		readonly string home = Environment.CurrentDirectory;
		readonly string scratch = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
		/// <summary>
		/// The field initializer builds the form before the constructor switches the working
		/// directory.
		/// </summary>
		readonly Form1 form = new Form1();

		public Form1Tests() {
			Directory.CreateDirectory(scratch);
			Environment.CurrentDirectory = scratch;
			form.Show();
		}

		public void Dispose() {
			form.Dispose();
			Environment.CurrentDirectory = home;
			// The old directory is made current again before the recursive delete removes the
			// scratch directory.
			Directory.Delete(scratch, true);
		}

		static string Videos(string layout) {
			// With layout " (x86)" this yields " (x86)\\City Interactive\\The Royal Marines
			// Commando\\Game\\videos"; on Linux the backslashes stay inside one name.
			return layout + "\\City Interactive\\The Royal Marines Commando\\Game\\videos";
		}

		static string Clip(string layout, string name) {
			return Videos(layout) + "\\" + name + ".mpg";
		}

		static void LayOut(string layout) {
			Directory.CreateDirectory(Videos(layout));
			foreach (string name in Clips) {
				File.WriteAllText(Clip(layout, name), "original " + name);
			}
		}

		void Press(string button) {
			((Button)form.Controls[button]).PerformClick();
		}

		[Fact]
		public void StartShowsLabelAndLabelledButtons() {
			Assert.Contains("intro videos", form.Controls["Label1"].Text);
			Assert.Equal("Skip intros", form.Controls["Button3"].Text);
			Assert.Equal("Restore intros", form.Controls["Button1"].Text);
			Assert.Equal("Exit", form.Controls["Button2"].Text);
			foreach (Control control in form.Controls) {
				Assert.True(control.Visible);
				Assert.True(form.ClientRectangle.Contains(control.Bounds), control.Name + " lies outside the window");
			}
		}

		[Theory]
		[InlineData("")]
		[InlineData(" (x86)")]
		public void SkipBacksUpAndReplacesTheClips(string layout) {
			LayOut(layout);
			Press("Button3");
			foreach (string name in Clips) {
				Assert.Equal(Blank, File.ReadAllBytes(Clip(layout, name)));
				// Backups keep the clip name with "_backup" before ".mpg".
				Assert.Equal("original " + name, File.ReadAllText(Clip(layout, name + "_backup")));
			}
			Assert.False(File.Exists(Clip(layout, "DrameVel")));
		}

		[Fact]
		public void SkipWithoutTheGameFolderChangesNothing() {
			Press("Button3");
			Assert.Empty(Directory.GetFileSystemEntries("."));
		}

		[Theory]
		[InlineData("")]
		[InlineData(" (x86)")]
		public void RestoreAfterSkipPutsTheOriginalsBack(string layout) {
			LayOut(layout);
			Press("Button3");
			Press("Button1");
			foreach (string name in Clips) {
				Assert.Equal("original " + name, File.ReadAllText(Clip(layout, name)));
				Assert.False(File.Exists(Clip(layout, name + "_backup")));
			}
		}

		[Fact]
		public void SecondSkipKeepsTheFirstBackups() {
			LayOut("");
			Press("Button3");
			// After the second skip the backups must still hold the original text, not the blank
			// bytes.
			Press("Button3");
			foreach (string name in Clips) {
				Assert.Equal("original " + name, File.ReadAllText(Clip("", name + "_backup")));
			}
		}

		[Fact]
		public void RestoreWithoutBackupsChangesNothing() {
			LayOut("");
			Press("Button1");
			foreach (string name in Clips) {
				Assert.Equal("original " + name, File.ReadAllText(Clip("", name)));
			}
			// On Linux each clip path is one file name directly in the scratch directory, so
			// exactly four files must remain.
			Assert.Equal(Clips.Length, Directory.GetFiles(".").Length);
		}
	}
}

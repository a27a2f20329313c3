/*
 * Backs up four video clips in a fixed videos folder, overwrites them with a clip stored as an
 * embedded resource, and can later put the backups back. The work is done in two click handlers
 * that share only the folder paths and the FileExist helper. Button3_Click makes backups only
 * where none exist yet and then writes the replacement; Button1_Click copies each backup over its
 * clip and then deletes the backups. Each step is tried once under Program Files and once under
 * Program Files with " (x86)" appended, so both folders are handled when both exist. Button2_Click
 * ends the program, and Main shows the form.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace Application
{
	[DesignerGenerated()]
	public partial class Form1 : Form
	{
		/// <summary>
		/// Backing fields for the control properties below. The designer code assigns through the
		/// properties rather than these fields, which is how the Click handlers get attached.
		/// </summary>
		IContainer components;
		Button _Button1;
		Button _Button2;
		Button _Button3;
		Label _Label1;
		/// <summary>
		/// Set on each backup-and-replace run and kept afterwards. Only the FilePut calls in that
		/// handler read it.
		/// </summary>
		private byte[] blankClip;

		/// <summary>
		/// Wraps _Button1 so that assigning a button also moves the Click subscription to it. The
		/// old button, if any, loses Button1_Click, and the new one gains it if it is not null;
		/// assigning null leaves no button wired.
		/// </summary>
		internal virtual Button Button1 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _Button1; }
			// Synchronized makes the setter lock on the form instance, so two threads assigning at
			// once cannot interleave their unhook and hook steps.
			[MethodImpl(MethodImplOptions.Synchronized), System.Diagnostics.DebuggerNonUserCode()]
			set {
				// Each use of Button1_Click creates a new delegate, but removal still works because
				// delegates to the same method on the same target compare equal.
				if (this._Button1 != null) {
					this._Button1.Click -= Button1_Click;
				}
				// The unhook above must read the old field before this assignment. If the order
				// were swapped, -= would act on the new button and the old one would keep firing
				// the handler.
				this._Button1 = value;
				if (this._Button1 != null) {
					this._Button1.Click += Button1_Click;
				}
			}
		}

		/// <summary>
		/// Same rewiring as Button1, for Button2 and Button2_Click, which exits the program.
		/// </summary>
		internal virtual Button Button2 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _Button2; }
			[MethodImpl(MethodImplOptions.Synchronized), System.Diagnostics.DebuggerNonUserCode()]
			set {
				if (this._Button2 != null) {
					this._Button2.Click -= Button2_Click;
				}
				this._Button2 = value;
				if (this._Button2 != null) {
					this._Button2.Click += Button2_Click;
				}
			}
		}

		/// <summary>
		/// Same rewiring for Button3 and Button3_Click, the backup-and-replace handler.
		/// </summary>
		internal virtual Button Button3 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _Button3; }
			[MethodImpl(MethodImplOptions.Synchronized), System.Diagnostics.DebuggerNonUserCode()]
			set {
				if (this._Button3 != null) {
					this._Button3.Click -= Button3_Click;
				}
				this._Button3 = value;
				if (this._Button3 != null) {
					this._Button3.Click += Button3_Click;
				}
			}
		}

		/// <summary>
		/// Label1 has no event handler, so its setter only stores the value.
		/// </summary>
		internal virtual Label Label1 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _Label1; }
			[MethodImpl(MethodImplOptions.Synchronized), System.Diagnostics.DebuggerNonUserCode()]
			set { _Label1 = value; }
		}

        #region Code

		/// <summary>
		/// Tests whether a path is a file by asking FileSystem.FileLen for its length. A returned
		/// length, zero included, means true. Any exception, whatever its cause, means false, so an
		/// error other than a missing file is also reported as false.
		/// </summary>
		bool FileExist(string path) {
			try {
				// The length is discarded; only whether the call throws matters.
				FileSystem.FileLen(path);
				return true;
			} catch (Exception) {
				return false;
			}
		}

		/// <summary>
		/// Restores the clips. For each folder and each of the four clip names, it copies
		/// name_backup.mpg over name.mpg when the folder and the backup both exist, then deletes
		/// every backup still present. All copies finish before any delete, and a backup can only
		/// exist where its folder exists, so each backup is written back before it is removed.
		/// After a run no backup remains, which lets the next Button3_Click take fresh backups.
		/// </summary>
		void Button1_Click(object sender, EventArgs e) {
			// The single & evaluates both sides, so FileExist runs even when the folder is
			// missing; it just returns false there. The path is the Program Files folder with "
			// (x86)" appended: with "C:\Program Files" this gives "C:\Program Files
			// (x86)\…\videos".
			if (Directory.Exists(Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles) + " (x86)\\City Interactive\\The Royal Marines Commando\\Game\\videos") & this.FileExist(Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles) + " (x86)\\City Interactive\\The Royal Marines Commando\\Game\\videos\\intro_backup.mpg")) {
				FileSystem.FileCopy((Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles) + " (x86)\\City Interactive\\The Royal Marines Commando\\Game\\videos\\intro_backup.mpg"), (Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles) + " (x86)\\City Interactive\\The Royal Marines Commando\\Game\\videos\\intro.mpg"));
			}

			// Same restore for the folder directly under Program Files; on a system where both
			// folders exist, each gets its own copy.
			if (Directory.Exists(Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles) + "\\City Interactive\\The Royal Marines Commando\\Game\\videos") & this.FileExist(Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles) + "\\City Interactive\\The Royal Marines Commando\\Game\\videos\\intro_backup.mpg")) {
				FileSystem.FileCopy((Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles) + "\\City Interactive\\The Royal Marines Commando\\Game\\videos\\intro_backup.mpg"), (Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles) + "\\City Interactive\\The Royal Marines Commando\\Game\\videos\\intro.mpg"));
			}

			// Each clip name gets its own pair of blocks, one per folder, so a clip whose backup
			// exists in only one folder is restored only there.
			if (Directory.Exists(Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles) + " (x86)\\City Interactive\\The Royal Marines Commando\\Game\\videos") & this.FileExist(Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles) + " (x86)\\City Interactive\\The Royal Marines Commando\\Game\\videos\\gamespy_backup.mpg")) {
				FileSystem.FileCopy((Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles) + " (x86)\\City Interactive\\The Royal Marines Commando\\Game\\videos\\gamespy_backup.mpg"), (Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles) + " (x86)\\City Interactive\\The Royal Marines Commando\\Game\\videos\\gamespy.mpg"));
			}

			if (Directory.Exists(Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles) + "\\City Interactive\\The Royal Marines Commando\\Game\\videos") & this.FileExist(Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles) + "\\City Interactive\\The Royal Marines Commando\\Game\\videos\\gamespy_backup.mpg")) {
				FileSystem.FileCopy((Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles) + "\\City Interactive\\The Royal Marines Commando\\Game\\videos\\gamespy_backup.mpg"), (Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles) + "\\City Interactive\\The Royal Marines Commando\\Game\\videos\\gamespy.mpg"));
			}

			if (Directory.Exists(Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles) + " (x86)\\City Interactive\\The Royal Marines Commando\\Game\\videos") & this.FileExist(Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles) + " (x86)\\City Interactive\\The Royal Marines Commando\\Game\\videos\\jupiter_backup.mpg")) {
				FileSystem.FileCopy((Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles) + " (x86)\\City Interactive\\The Royal Marines Commando\\Game\\videos\\jupiter_backup.mpg"), (Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles) + " (x86)\\City Interactive\\The Royal Marines Commando\\Game\\videos\\jupiter.mpg"));
			}

			if (Directory.Exists(Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles) + "\\City Interactive\\The Royal Marines Commando\\Game\\videos") & this.FileExist(Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles) + "\\City Interactive\\The Royal Marines Commando\\Game\\videos\\jupiter_backup.mpg")) {
				FileSystem.FileCopy((Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles) + "\\City Interactive\\The Royal Marines Commando\\Game\\videos\\jupiter_backup.mpg"), (Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles) + "\\City Interactive\\The Royal Marines Commando\\Game\\videos\\jupiter.mpg"));
			}

			if (Directory.Exists(Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles) + " (x86)\\City Interactive\\The Royal Marines Commando\\Game\\videos") & this.FileExist(Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles) + " (x86)\\City Interactive\\The Royal Marines Commando\\Game\\videos\\logo_city_backup.mpg")) {
				FileSystem.FileCopy((Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles) + " (x86)\\City Interactive\\The Royal Marines Commando\\Game\\videos\\logo_city_backup.mpg"), (Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles) + " (x86)\\City Interactive\\The Royal Marines Commando\\Game\\videos\\logo_city.mpg"));
			}

			if (Directory.Exists(Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles) + "\\City Interactive\\The Royal Marines Commando\\Game\\videos") & this.FileExist(Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles) + "\\City Interactive\\The Royal Marines Commando\\Game\\videos\\logo_city_backup.mpg")) {
				FileSystem.FileCopy((Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles) + "\\City Interactive\\The Royal Marines Commando\\Game\\videos\\logo_city_backup.mpg"), (Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles) + "\\City Interactive\\The Royal Marines Commando\\Game\\videos\\logo_city.mpg"));
			}

			// The deletes test only the backup file, not the folder, since FileExist is already
			// false when the folder is missing. The check keeps FileSystem.Kill from being called
			// on a path that is not there.
			if (this.FileExist(Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles) + " (x86)\\City Interactive\\The Royal Marines Commando\\Game\\videos\\intro_backup.mpg")) {
				FileSystem.Kill((Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles) + " (x86)\\City Interactive\\The Royal Marines Commando\\Game\\videos\\intro_backup.mpg"));
			}

			if (this.FileExist(Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles) + " (x86)\\City Interactive\\The Royal Marines Commando\\Game\\videos\\gamespy_backup.mpg")) {
				FileSystem.Kill((Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles) + " (x86)\\City Interactive\\The Royal Marines Commando\\Game\\videos\\gamespy_backup.mpg"));
			}

			if (this.FileExist(Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles) + " (x86)\\City Interactive\\The Royal Marines Commando\\Game\\videos\\jupiter_backup.mpg")) {
				FileSystem.Kill((Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles) + " (x86)\\City Interactive\\The Royal Marines Commando\\Game\\videos\\jupiter_backup.mpg"));
			}

			if (this.FileExist(Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles) + " (x86)\\City Interactive\\The Royal Marines Commando\\Game\\videos\\logo_city_backup.mpg")) {
				FileSystem.Kill((Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles) + " (x86)\\City Interactive\\The Royal Marines Commando\\Game\\videos\\logo_city_backup.mpg"));
			}

			// Same deletes for the folder directly under Program Files.
			if (this.FileExist(Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles) + "\\City Interactive\\The Royal Marines Commando\\Game\\videos\\intro_backup.mpg")) {
				FileSystem.Kill((Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles) + "\\City Interactive\\The Royal Marines Commando\\Game\\videos\\intro_backup.mpg"));
			}

			if (this.FileExist(Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles) + "\\City Interactive\\The Royal Marines Commando\\Game\\videos\\gamespy_backup.mpg")) {
				FileSystem.Kill((Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles) + "\\City Interactive\\The Royal Marines Commando\\Game\\videos\\gamespy_backup.mpg"));
			}

			if (this.FileExist(Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles) + "\\City Interactive\\The Royal Marines Commando\\Game\\videos\\jupiter_backup.mpg")) {
				FileSystem.Kill((Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles) + "\\City Interactive\\The Royal Marines Commando\\Game\\videos\\jupiter_backup.mpg"));
			}

			if (this.FileExist(Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles) + "\\City Interactive\\The Royal Marines Commando\\Game\\videos\\logo_city_backup.mpg")) {
				FileSystem.Kill((Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles) + "\\City Interactive\\The Royal Marines Commando\\Game\\videos\\logo_city_backup.mpg"));
			}
		}

		/// <summary>
		/// Backs up and replaces the clips in three phases. First it copies each live clip to
		/// name_backup.mpg when no backup exists. Then it writes the resource bytes to a staging
		/// file, DrameVel.mpg. Finally it copies that file over each of the four clips and deletes
		/// it. Repeated runs keep the first copy: on run one intro.mpg is saved to intro_backup.mpg
		/// and then overwritten; on run two intro_backup.mpg exists, so the replaced intro.mpg is
		/// not copied over it. The live clip is not checked, so a missing clip makes FileCopy throw
		/// and the rest of the handler does not run.
		/// </summary>
		void Button3_Click(object sender, EventArgs e) {
			// The ! inverts FileExist: the backup is taken only when the folder exists and no
			// backup is there yet.
			if (Directory.Exists(Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles) + " (x86)\\City Interactive\\The Royal Marines Commando\\Game\\videos") & !this.FileExist(Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles) + " (x86)\\City Interactive\\The Royal Marines Commando\\Game\\videos\\gamespy_backup.mpg")) {
				FileSystem.FileCopy((Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles) + " (x86)\\City Interactive\\The Royal Marines Commando\\Game\\videos\\gamespy.mpg"), (Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles) + " (x86)\\City Interactive\\The Royal Marines Commando\\Game\\videos\\gamespy_backup.mpg"));
			}

			if (Directory.Exists(Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles) + " (x86)\\City Interactive\\The Royal Marines Commando\\Game\\videos") & !this.FileExist(Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles) + " (x86)\\City Interactive\\The Royal Marines Commando\\Game\\videos\\jupiter_backup.mpg")) {
				FileSystem.FileCopy((Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles) + " (x86)\\City Interactive\\The Royal Marines Commando\\Game\\videos\\jupiter.mpg"), (Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles) + " (x86)\\City Interactive\\The Royal Marines Commando\\Game\\videos\\jupiter_backup.mpg"));
			}

			if (Directory.Exists(Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles) + " (x86)\\City Interactive\\The Royal Marines Commando\\Game\\videos") & !this.FileExist(Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles) + " (x86)\\City Interactive\\The Royal Marines Commando\\Game\\videos\\logo_city_backup.mpg")) {
				FileSystem.FileCopy((Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles) + " (x86)\\City Interactive\\The Royal Marines Commando\\Game\\videos\\logo_city.mpg"), (Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles) + " (x86)\\City Interactive\\The Royal Marines Commando\\Game\\videos\\logo_city_backup.mpg"));
			}

			if (Directory.Exists(Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles) + " (x86)\\City Interactive\\The Royal Marines Commando\\Game\\videos") & !this.FileExist(Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles) + " (x86)\\City Interactive\\The Royal Marines Commando\\Game\\videos\\intro_backup.mpg")) {
				FileSystem.FileCopy((Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles) + " (x86)\\City Interactive\\The Royal Marines Commando\\Game\\videos\\intro.mpg"), (Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles) + " (x86)\\City Interactive\\The Royal Marines Commando\\Game\\videos\\intro_backup.mpg"));
			}

			// Same backups for the folder directly under Program Files. They are taken before any
			// clip in either folder is overwritten.
			if (Directory.Exists(Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles) + "\\City Interactive\\The Royal Marines Commando\\Game\\videos") & !this.FileExist(Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles) + "\\City Interactive\\The Royal Marines Commando\\Game\\videos\\gamespy_backup.mpg")) {
				FileSystem.FileCopy((Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles) + "\\City Interactive\\The Royal Marines Commando\\Game\\videos\\gamespy.mpg"), (Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles) + "\\City Interactive\\The Royal Marines Commando\\Game\\videos\\gamespy_backup.mpg"));
			}

			if (Directory.Exists(Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles) + "\\City Interactive\\The Royal Marines Commando\\Game\\videos") & !this.FileExist(Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles) + "\\City Interactive\\The Royal Marines Commando\\Game\\videos\\jupiter_backup.mpg")) {
				FileSystem.FileCopy((Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles) + "\\City Interactive\\The Royal Marines Commando\\Game\\videos\\jupiter.mpg"), (Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles) + "\\City Interactive\\The Royal Marines Commando\\Game\\videos\\jupiter_backup.mpg"));
			}

			if (Directory.Exists(Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles) + "\\City Interactive\\The Royal Marines Commando\\Game\\videos") & !this.FileExist(Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles) + "\\City Interactive\\The Royal Marines Commando\\Game\\videos\\logo_city_backup.mpg")) {
				FileSystem.FileCopy((Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles) + "\\City Interactive\\The Royal Marines Commando\\Game\\videos\\logo_city.mpg"), (Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles) + "\\City Interactive\\The Royal Marines Commando\\Game\\videos\\logo_city_backup.mpg"));
			}

			if (Directory.Exists(Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles) + "\\City Interactive\\The Royal Marines Commando\\Game\\videos") & !this.FileExist(Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles) + "\\City Interactive\\The Royal Marines Commando\\Game\\videos\\intro_backup.mpg")) {
				FileSystem.FileCopy((Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles) + "\\City Interactive\\The Royal Marines Commando\\Game\\videos\\intro.mpg"), (Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles) + "\\City Interactive\\The Royal Marines Commando\\Game\\videos\\intro_backup.mpg"));
			}

			// The resource is read once, and the same array is written to each folder that exists;
			// if neither folder exists, nothing is written.
			blankClip = My.Resources.Resources.intro;
			if (Directory.Exists(Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles) + " (x86)\\City Interactive\\The Royal Marines Commando\\Game\\videos")) {
				// File number 1 is opened in binary mode with record length -1, which selects the
				// default record length; the staging file is created if it is absent.
				FileSystem.FileOpen(1, (Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles) + " (x86)\\City Interactive\\The Royal Marines Commando\\Game\\videos\\DrameVel.mpg"), OpenMode.Binary, OpenAccess.Default, OpenShare.Default, -1);
				FileSystem.FilePut(1, blankClip);
				// Closing file number 1 here frees the number for the FileOpen in the next block,
				// which reuses it.
				FileSystem.FileClose(1);
			}

			if (Directory.Exists(Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles) + "\\City Interactive\\The Royal Marines Commando\\Game\\videos")) {
				// Second staging file, in the folder directly under Program Files, written from
				// the same blankClip array.
				FileSystem.FileOpen(1, (Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles) + "\\City Interactive\\The Royal Marines Commando\\Game\\videos\\DrameVel.mpg"), OpenMode.Binary, OpenAccess.Default, OpenShare.Default, -1);
				// Writes the resource bytes in binary mode to the staging file just opened.
				FileSystem.FilePut(1, blankClip);
				// Closing before the copies below ensures the staged bytes are written out before
				// FileCopy reads this file.
				FileSystem.FileClose(1);
			}

			// Each of the four clips in this folder is overwritten with a copy of the staging
			// file. The folder test is repeated in each block, so none of them run if the folder
			// is missing.
			if (Directory.Exists(Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles) + " (x86)\\City Interactive\\The Royal Marines Commando\\Game\\videos")) {
				FileSystem.FileCopy(Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles) + " (x86)\\City Interactive\\The Royal Marines Commando\\Game\\videos\\DrameVel.mpg", Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles) + " (x86)\\City Interactive\\The Royal Marines Commando\\Game\\videos\\intro.mpg");
			}

			if (Directory.Exists(Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles) + " (x86)\\City Interactive\\The Royal Marines Commando\\Game\\videos")) {
				FileSystem.FileCopy((Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles) + " (x86)\\City Interactive\\The Royal Marines Commando\\Game\\videos\\DrameVel.mpg"), (Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles) + " (x86)\\City Interactive\\The Royal Marines Commando\\Game\\videos\\jupiter.mpg"));
			}

			if (Directory.Exists(Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles) + " (x86)\\City Interactive\\The Royal Marines Commando\\Game\\videos")) {
				FileSystem.FileCopy((Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles) + " (x86)\\City Interactive\\The Royal Marines Commando\\Game\\videos\\DrameVel.mpg"), (Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles) + " (x86)\\City Interactive\\The Royal Marines Commando\\Game\\videos\\gamespy.mpg"));
			}

			if (Directory.Exists(Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles) + " (x86)\\City Interactive\\The Royal Marines Commando\\Game\\videos")) {
				FileSystem.FileCopy((Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles) + " (x86)\\City Interactive\\The Royal Marines Commando\\Game\\videos\\DrameVel.mpg"), (Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles) + " (x86)\\City Interactive\\The Royal Marines Commando\\Game\\videos\\logo_city.mpg"));
			}

			// The staging file is removed only after all four copies in its folder are done;
			// deleting it earlier would leave the later FileCopy calls with no source.
			if (this.FileExist(Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles) + " (x86)\\City Interactive\\The Royal Marines Commando\\Game\\videos\\DrameVel.mpg")) {
				FileSystem.Kill((Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles) + " (x86)\\City Interactive\\The Royal Marines Commando\\Game\\videos\\DrameVel.mpg"));
			}

			// Same four copies and staging delete for the folder directly under Program Files.
			if (Directory.Exists(Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles) + "\\City Interactive\\The Royal Marines Commando\\Game\\videos")) {
				FileSystem.FileCopy((Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles) + "\\City Interactive\\The Royal Marines Commando\\Game\\videos\\DrameVel.mpg"), (Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles) + "\\City Interactive\\The Royal Marines Commando\\Game\\videos\\intro.mpg"));
			}

			if (Directory.Exists(Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles) + "\\City Interactive\\The Royal Marines Commando\\Game\\videos")) {
				FileSystem.FileCopy((Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles) + "\\City Interactive\\The Royal Marines Commando\\Game\\videos\\DrameVel.mpg"), (Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles) + "\\City Interactive\\The Royal Marines Commando\\Game\\videos\\jupiter.mpg"));
			}

			if (Directory.Exists(Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles) + "\\City Interactive\\The Royal Marines Commando\\Game\\videos")) {
				FileSystem.FileCopy((Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles) + "\\City Interactive\\The Royal Marines Commando\\Game\\videos\\DrameVel.mpg"), (Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles) + "\\City Interactive\\The Royal Marines Commando\\Game\\videos\\gamespy.mpg"));
			}

			if (Directory.Exists(Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles) + "\\City Interactive\\The Royal Marines Commando\\Game\\videos")) {
				FileSystem.FileCopy((Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles) + "\\City Interactive\\The Royal Marines Commando\\Game\\videos\\DrameVel.mpg"), (Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles) + "\\City Interactive\\The Royal Marines Commando\\Game\\videos\\logo_city.mpg"));
			}

			// Checked before Kill, as in Button1_Click, so no delete is attempted when the folder
			// and staging file are absent.
			if (this.FileExist(Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles) + "\\City Interactive\\The Royal Marines Commando\\Game\\videos\\DrameVel.mpg")) {
				FileSystem.Kill((Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles) + "\\City Interactive\\The Royal Marines Commando\\Game\\videos\\DrameVel.mpg"));
			}
		}

        /// <summary>
        /// Ends the whole application through the Visual Basic runtime rather than closing only
        /// this form. The form has no control box, so this button is the form's own way to exit.
        /// </summary>
        void Button2_Click(object sender, EventArgs e) {
			ProjectData.EndApp();
		}

		/// <summary>
		/// Builds the controls through InitializeComponent, whose property assignments also attach
		/// the three Click handlers.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode()]
		public Form1()
		{
			InitializeComponent();
		}

		[DllImport("USER32", EntryPoint="SetWindowPos", CharSet=System.Runtime.InteropServices.CharSet.Ansi, SetLastError=true, ExactSpelling=true)]
		private static extern long SetWindowPos(long hwnd, long hWndInsertAfter, long x, long y, long cx, long cy, long wFlags);
		private const int SWP_NOMOVE = 2;
		private const int SWP_NOSIZE = 1;
		private const int HWND_TOPMOST = -1;
		private const int HWND_NOTOPMOST = -2;

		/// <summary>
		/// STAThread puts the UI thread in the single-threaded apartment that Windows Forms needs.
		/// Run shows the form and returns when its message loop ends.
		/// </summary>
		[STAThread()]
		public static void Main()
		{
			System.Windows.Forms.Application.Run(new Form1());
		}
        #endregion
    }
}

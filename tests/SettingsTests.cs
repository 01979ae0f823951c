/*
 * Tests round-trip settings through Save and Read, using a file under a new temporary config
 * folder. The constructor creates that folder, points XDG_CONFIG_HOME at it and builds the file
 * path, and xUnit runs it again for each test. The tests check the exact text written, that values
 * come back in order, which lines Read skips, and that a later save replaces an earlier one.
 */
using System;
using System.IO;
using Xunit;

namespace bravira.Tests {
	// One class, because ApplicationData comes from XDG_CONFIG_HOME, which the whole process shares.
	public class SettingsTests {
		private readonly string settingsfile;

		public SettingsTests() {
			string root = Directory.CreateTempSubdirectory("bravira").FullName;
			// GetFolderPath gives "" for a folder that does not exist, so create it.
			string appdata = Directory.CreateDirectory(Path.Combine(root, "config")).FullName;
			Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", appdata);
			settingsfile = appdata + @"\MGNXYZ Desktop\settings.belnotia";
		}

		[Fact]
		public void SaveWritesTheCommentedFile() {
			new Save().SaveFullFile("1.2.0", true, false, true, "Ctrl+Shift+U");
			string nl = Environment.NewLine;
			// Lines are joined with Environment.NewLine, and nothing follows the hotkey line.
			Assert.Equal("#### BELNOTIA.XYZ Config File ####" + nl
				+ "# BELNOTIA.XYZ will ignore all lines beginning with a '#'." + nl
				+ "# Application version" + nl
				+ "$appver:1.2.0" + nl
				+ "# This determines if the application should start up automatically with Windows." + nl
				+ "$autostart:True" + nl
				+ "# If TRUE, the application will automatically update when a new version is released." + nl
				+ "$autoupdate:False" + nl
				+ "# Images will be saved automatically when this is TRUE." + nl
				+ "$autosave:True" + nl
				+ "# A hotkey can be set to automatically launch region uploading." + nl
				+ "$hotkey:Ctrl+Shift+U", File.ReadAllText(settingsfile));
		}

		[Fact]
		public void ReadGivesBackWhatSaveWrote() {
			new Save().SaveFullFile("1.2.0", true, false, true, "Ctrl+Shift+U");
			// The booleans come back as the "True" and "False" text that the file holds.
			Assert.Equal(new[] { "1.2.0", "True", "False", "True", "Ctrl+Shift+U" }, new Read().ReadWholeFile());
		}

		[Fact]
		public void ReadSkipsOnlyLinesBeginningWithHash() {
			File.WriteAllLines(settingsfile, new[] { "# comment: no value", "$appver:2.0", " # indented:kept", "#$hotkey:F1" });
			// Only a '#' in the first column marks a comment, so " # indented:kept" gives "kept",
			// while "#$hotkey:F1" is dropped.
			Assert.Equal(new[] { "2.0", "kept" }, new Read().ReadWholeFile());
		}

		[Fact]
		public void SecondSaveReplacesTheFirst() {
			// The first save writes longer values, so any text left over after the shorter second
			// save would show up in what Read returns.
			new Save().SaveFullFile("1.0.0-long-version-text", true, true, true, "Ctrl+Alt+Shift+F12");
			new Save().SaveFullFile("2.0", false, false, false, "F1");
			Assert.Equal(new[] { "2.0", "False", "False", "False", "F1" }, new Read().ReadWholeFile());
		}
	}
}

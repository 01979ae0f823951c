/*
 * Writes the whole settings file in one pass, replacing any earlier content, as '#' comment lines
 * each followed by a $name:value line. The values go in the order version, autostart, autoupdate,
 * autosave, hotkey, which Read relies on because it returns them by position, not by name.
 */
using System;
using System.IO;

namespace bravira {
	public class Save {

		private readonly string savelocation = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\MGNXYZ Desktop";

		private void Prepare() {
			if (!Directory.Exists(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\MGNXYZ Desktop")) {
				Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\MGNXYZ Desktop");
			}
		}

		public void SaveFullFile (string _version, bool _autostart, bool _autoupdate, bool _autosave, string _hotkey) {
			Prepare();
			StreamWriter sw = new StreamWriter(savelocation + @"\settings.belnotia");
			string nl = sw.NewLine;

			sw.Write("#### BELNOTIA.XYZ Config File ####" + nl);
			sw.Write("# BELNOTIA.XYZ will ignore all lines beginning with a '#'." + nl);

			sw.Write("# Application version" + nl);
			sw.Write("$appver:" + _version + nl);

			sw.Write("# This determines if the application should start up automatically with Windows." + nl);
			// Concatenating a bool writes "True" or "False", so Read hands back those strings.
			sw.Write("$autostart:" + _autostart + nl);

			sw.Write("# If TRUE, the application will automatically update when a new version is released." + nl);
			sw.Write("$autoupdate:" + _autoupdate + nl);

			sw.Write("# Images will be saved automatically when this is TRUE." + nl);
			sw.Write("$autosave:" + _autosave + nl);

			sw.Write("# A hotkey can be set to automatically launch region uploading." + nl);
			// No newline follows the hotkey line, so the file ends without one.
			sw.Write("$hotkey:" + _hotkey);

			sw.Close();
		}
	}
}

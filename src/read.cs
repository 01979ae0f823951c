/*
 * Loads the settings file that Save writes into the per-user application data folder and returns
 * the value after the colon on each line not starting with '#', in file order, so index 0 is the
 * version.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace bravira {
	public class Read {
		private readonly string savelocation = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\MGNXYZ Desktop";

		private void Prepare() {
			if (!Directory.Exists(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\MGNXYZ Desktop")) {
				Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\MGNXYZ Desktop");
			}
		}

		public List<string> ReadWholeFile() {
			Prepare();
			List<string> vars = new List<string>();
			// Throws if settings.belnotia does not exist yet; Prepare only creates the folder, not
			// the file.
			string[] savefile = File.ReadAllLines(savelocation + @"\settings.belnotia");
			foreach (string line in savefile) {
				if (!line.StartsWith("#")) {
					string[] split = line.Split(":".ToCharArray());
					// Splitting on every colon keeps only the text up to a second colon, and a
					// blank or colon-free line throws here.
					vars.Add(split[1]);
				}
			}
			return vars;
		}
	}
}

using System;
using bravira;

// Saves the five settings given as arguments, if any, then reads the file back and prints
// each value on a line of its own.
if (args.Length == 5) {
	new Save().SaveFullFile(args[0], bool.Parse(args[1]), bool.Parse(args[2]), bool.Parse(args[3]), args[4]);
}
foreach (string value in new Read().ReadWholeFile()) {
	Console.WriteLine(value);
}

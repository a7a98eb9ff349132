/*
 * Finds the sequencer test folder and derives its Resources and FH subfolders from it. It tries
 * three sources in order: a Sequencer folder beside the executable, a registry value under the
 * sequencer key, and a Sequencer folder under the install path held in the registry. It returns
 * true on the first source that yields a path; on false all three outputs are null.
 */
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;

namespace Welvitor.Sequencer
{
	public class PathDetection
	{
		const string SequencerKey = "SOFTWARE\\Agilent Technologies\\E6474A\\Sequencer";
		const string ResourceKey = "Resources";
		const string WelvitorInstallKey = "SOFTWARE\\Agilent Technologies\\E6474A\\1";
		const string WelvitorPath = "Path";

		const string SequencerDirectory = "Sequencer";
		const string FirehunterPath = "FH";
		
		/// <summary>
		/// Check static test path
		/// </summary>
		public static bool SetPaths(out string testPath, out string resourcesPath, out string firehunterPath)
		{
			testPath = null;
			resourcesPath = null;
			firehunterPath = null;

			testPath = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), SequencerDirectory);

			if (Directory.Exists(testPath) == true)
			{
				resourcesPath = Path.Combine(testPath, ResourceKey);
				firehunterPath = Path.Combine(testPath, FirehunterPath);
				return true; // exit!
			}

			RegistryKey key = null;
			testPath = null;
			// Registry errors are swallowed so the lookup can fall through to the next source.
			try
			{
				key = Registry.LocalMachine.OpenSubKey(SequencerKey);
				if (key != null)
					testPath = (string)key.GetValue(ResourceKey);
			}
			catch
			{
				testPath = null;
			}
			if (key != null) key.Close();

			// key is still non-null after Close, so this tests that the key was opened; the path
			// read from the registry is not checked to exist.
			if (key != null && testPath != null)
			{
				resourcesPath = Path.Combine(testPath, ResourceKey);
				firehunterPath = Path.Combine(testPath, FirehunterPath);
				return true; // exit!
			}

			string welvitorPath = null;

			try
			{
				key = Registry.LocalMachine.OpenSubKey(WelvitorInstallKey);
				if (key != null)
					welvitorPath = (string)key.GetValue(WelvitorPath);
			}
			catch
			{
				welvitorPath = null;
			}
			if (key != null) key.Close();
			
			if (key == null || welvitorPath == null) return false; // exit!

			testPath = Path.Combine(welvitorPath, SequencerDirectory);

			if (Directory.Exists(testPath) == false)
			{
				testPath = null;
				return false; // exit!
			}

			resourcesPath = Path.Combine(testPath, ResourceKey);
			firehunterPath = Path.Combine(testPath, FirehunterPath);
	
			return true;
		}

	}
}

/*
 * Starts the configurator. It picks a per-user data folder for the current platform, starts the
 * virtual file system there with a log file, and runs the main window. Once that window closes, it
 * shuts the file system down.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.XPath;
using System.Windows.Forms;
using Engine;
using Engine.FileSystem;
using Engine.Utils;
using Engine.MathEx;


#endregion

namespace Configurator
{
	static class Program
	{
		public static XPathNodeIterator PatchFile;
		public static TextBlock codexDefinitionBlock;
		public static XPathDocument doc;
		public static ILookup<string, Int32> lookup;
		public static XPathNodeIterator nde;

		static internal Dictionary<int, string> codexLookups;
		static internal DataGridViewRow m_selectedRow;
		static internal Dictionary<string, string> patchDownloadLinks;
		static internal Dictionary<int, string> patchLocalFilePaths;

		public static string AuthDLLPath { get; private set; }
		public static bool HasMadeChanges { get; set; } = false;
		public static bool ShouldKillApp { get; set; } = false;
		
		[STAThread]
		static void Main()
		{

			// Ends the process with exit code 2 before any setup when ShouldKillApp is set.
			if (ShouldKillApp) Environment.Exit(2);

			// On non-Windows platforms, ApplicationData typically resolves to ~/.config, which the
			// macOS case rewrites.
			string documentsFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);

			switch (PlatformInfo.Platform)
			{
			    case PlatformInfo.Platforms.MacOSX:
			        // Swaps the .config segment for Library/Application Support plus the app
			        // folder. Platforms not listed here keep the unchanged path.
			        documentsFolder = documentsFolder.Replace(".config", $"{Path.DirectorySeparatorChar}Library{Path.DirectorySeparatorChar}Application Support{Path.DirectorySeparatorChar}ca.pelmedor.sickbrick");
			        break;
			    case PlatformInfo.Platforms.Windows:
			        documentsFolder = Path.Combine(documentsFolder, "SickBrick");
			        break;
			}

			// If the file system fails to start, Main returns without showing any window.
			if (!VirtualFileSystem.Init("user:Logs/Configurator.log", true, null, null, documentsFolder)) return;

			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			// Blocks until the main window closes, so Shutdown runs only afterwards.
			Application.Run(new MainForm());

			VirtualFileSystem.Shutdown();
		}
	}
}

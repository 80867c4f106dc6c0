// Stand-in for the game engine's library, which no registry serves: only what Program uses.
#region Using Directives

using System;
using System.IO;

#endregion

namespace Engine
{
	public static class PlatformInfo
	{
		public enum Platforms { Windows, MacOSX, Other }

		public static Platforms Platform
		{
			get
			{
				if (Environment.OSVersion.Platform == PlatformID.Win32NT) return Platforms.Windows;
				return Directory.Exists("/System/Library") ? Platforms.MacOSX : Platforms.Other;
			}
		}
	}
}

namespace Engine.FileSystem
{
	public static class VirtualFileSystem
	{
		static StreamWriter log;

		public static bool Init(string logFileName, bool setCurrentDirectory, string projectDirectory, string userDirectoryName, string userDirectory)
		{
			try
			{
				string path = Path.Combine(userDirectory, logFileName.Replace("user:", ""));
				Directory.CreateDirectory(Path.GetDirectoryName(path));
				log = new StreamWriter(path);
				return true;
			}
			catch (Exception)
			{
				return false;
			}
		}

		public static void Shutdown()
		{
			log?.Dispose();
		}
	}
}

namespace Engine.Utils
{
	public class TextBlock
	{
	}
}

namespace Engine.MathEx
{
}

// Replacement for Bee Mobile's NativeFileSystem and CeFolders: hands on to Environment.GetFolderPath,
// which answers this system's folder, or an empty string where the system has none.
using System;

namespace BeeMobile
{
	/// <summary>Windows' CSIDL numbers, the same as Environment.SpecialFolder's.</summary>
	public enum CeFolders
	{
		CSIDL_PROGRAMS = 0x0002,
		CSIDL_MYDOCUMENTS = 0x0005,
		CSIDL_STARTUP = 0x0007,
		CSIDL_STARTMENU = 0x000B,
		CSIDL_FONTS = 0x0014,
		CSIDL_PROGRAM_FILES = 0x0026
	}

	public static class NativeFileSystem
	{
		public static string GetFolderPath(CeFolders folder)
		{
			return Environment.GetFolderPath((Environment.SpecialFolder)folder);
		}
	}
}

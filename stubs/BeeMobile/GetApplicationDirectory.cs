// Replacement for Bee Mobile's GetApplicationDirectory.
using System;

namespace BeeMobile
{
	public class GetApplicationDirectory
	{
		/// <summary>The folder the running program's assemblies were loaded from.</summary>
		public static string GetAppDir
		{
			get { return AppDomain.CurrentDomain.BaseDirectory; }
		}
	}
}

// Stand-in for resetting the device, in place of Bee Mobile's ResetDevice:
// it writes "Device reset" to standard output and returns.
using System;

namespace BeeMobile
{
	public static class ResetDevice
	{
		public static void ResetPocketPC()
		{
			Console.WriteLine("Device reset");
		}
	}
}

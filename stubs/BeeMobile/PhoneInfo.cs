// Stand-in for the phone's SIM and radio, in place of Bee Mobile's PhoneInfo:
// the identity of the stand-in phone comes from the settings PHONE_IMSI and PHONE_IMEI.
using System;

namespace BeeMobile.TAPI
{
	public static class PhoneInfo
	{
		/// <summary>The SIM's subscriber identity; empty with no SIM.</summary>
		public static string GetIMSI()
		{
			return Environment.GetEnvironmentVariable("PHONE_IMSI") ?? "";
		}

		/// <summary>The radio's serial number; empty with no radio.</summary>
		public static string GetIMEI()
		{
			return Environment.GetEnvironmentVariable("PHONE_IMEI") ?? "";
		}
	}
}

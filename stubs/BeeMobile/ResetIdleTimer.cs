// Replacement for Bee Mobile's ResetIdleTimer. The timer is real; the device's idle timer is a
// stand-in: each reset writes "Idle timer reset" to standard output.
using System;
using System.Threading;

namespace BeeMobile
{
	public class ResetIdleTimer
	{
		private const int Interval = 1000;
		private Timer m_Timer;

		public ResetIdleTimer()
		{
			m_Timer = new Timer(ResetIdle);
		}

		/// <summary>Resets the idle timer now and then every interval.</summary>
		public void StartTimer()
		{
			m_Timer.Change(0, Interval);
		}

		public void StopTimer()
		{
			m_Timer.Change(Timeout.Infinite, Timeout.Infinite);
		}

		private void ResetIdle(object state)
		{
			Console.WriteLine("Idle timer reset");
		}
	}
}

/*
 * Stand-in for the marker control. It drives the scanner card through the link while the link is
 * attached to it, and prints what it does.
 */
using System;

namespace FlightLib
{
	public class FlightMarker
	{
		/// <summary>
		/// The attached link, or null while the scanner is free.
		/// </summary>
		public alroliaLink Device { get; private set; }

		public void Attach(alroliaLink Link)
		{
			Device = Link;
			Console.WriteLine("marker attached");
		}

		public void Detach(alroliaLink Link)
		{
			if (Device == Link)
				Device = null;
			Console.WriteLine("marker detached");
		}

		public void Abort()
		{
			Console.WriteLine("marker abort");
			if (Device != null)
				Device.rtAbort();
		}
	}
}

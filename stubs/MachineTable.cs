/*
 * Stand-in for the machine table. A move to an absolute position or by a step takes a short time,
 * after which the table stands at its target and MoveEnded is raised on the UI thread.
 */
using System;
using System.Windows.Forms;

namespace Flight
{
	public class MachineTable
	{
		private Timer _Timer = new Timer();
		private double _ToX, _ToY, _ToZ;

		public double X, Y, Z;
		public event EventHandler MoveEnded;

		public MachineTable(int MoveTimeMs)
		{
			_Timer.Interval = MoveTimeMs;
			_Timer.Tick += OnArrived;
		}

		public void MoveTo(double x, double y, double z)
		{
			_ToX = x;
			_ToY = y;
			_ToZ = z;
			Console.WriteLine("table move to {0:0.000} {1:0.000} {2:0.000}", x, y, z);
			_Timer.Start();
		}

		public void MoveRel(double dx, double dy, double dz)
		{
			MoveTo((_Timer.Enabled ? _ToX : X) + dx, (_Timer.Enabled ? _ToY : Y) + dy, (_Timer.Enabled ? _ToZ : Z) + dz);
		}

		private void OnArrived(object sender, EventArgs e)
		{
			_Timer.Stop();
			X = _ToX;
			Y = _ToY;
			Z = _ToZ;
			if (MoveEnded != null)
				MoveEnded(this, EventArgs.Empty);
		}
	}
}

/*
 * Main window that owns the scanner link, the marker and the machine table, and opens the
 * calibration dialog from its one button. The dialog reaches the table through the two
 * OnBeaconTarget methods, which raise _TableCommand until the table raises MoveEnded. The dialog
 * gets its grid from the application settings, which the click handler writes back and saves once
 * the dialog closes.
 */
using System;
using System.Windows.Forms;
using FlightLib;

namespace Flight
{
	/// <summary>
	/// Main window: holds the scanner card link, the marker and the machine table, and opens the
	/// calibration dialog.
	/// </summary>
	public class Flight : Form
	{
		public alroliaLink _Link = new alroliaLink(100.0);
		public FlightMarker FlightMarker = new FlightMarker();
		public double _TableX, _TableY, _TableZ;
		/// <summary>
		/// True while a table move runs.
		/// </summary>
		public bool _TableCommand;

		private MachineTable _Table = new MachineTable(300);
		private Button btnCalibration;

		public Flight()
		{
			btnCalibration = new Button();
			btnCalibration.Text = "Calibration...";
			btnCalibration.Location = new System.Drawing.Point(20, 20);
			btnCalibration.Size = new System.Drawing.Size(120, 30);
			btnCalibration.Click += new EventHandler(btnCalibration_Click);
			Controls.Add(btnCalibration);
			ClientSize = new System.Drawing.Size(400, 200);
			Text = "Flight";
			// The flag set by the two move methods drops here, so anyone reading _TableCommand
			// sees true from the order until the table reports its end.
			_Table.MoveEnded += delegate { _TableCommand = false; };
		}

		public void UpdateTablePositions()
		{
			_TableX = _Table.X;
			_TableY = _Table.Y;
			_TableZ = _Table.Z;
		}

		public void OnBeaconTargetTableJumpTo(double x, double y, double z)
		{
			_TableCommand = true;
			_Table.MoveTo(x, y, z);
		}

		public void OnBeaconTargetTableJog(double dx, double dy, double dz)
		{
			_TableCommand = true;
			_Table.MoveRel(dx, dy, dz);
		}

		private void btnCalibration_Click(object sender, EventArgs e)
		{
			Properties.Settings rSettings = Properties.Settings.Default;
			using (CalibrationBCU dlg = new CalibrationBCU(rSettings.BeaconPort, new FlightBeaconTarget(this), rSettings.CalColumns, rSettings.CalRows, rSettings.CalWidth, rSettings.CalHeight))
			{
				dlg.ShowDialog(this);
				// Read back after ShowDialog returns, with no check of how the dialog was closed,
				// so edited grid values are saved on cancel too.
				rSettings.CalColumns = dlg.CalColumns;
				rSettings.CalRows = dlg.CalRows;
				rSettings.CalWidth = dlg.CalWidth;
				rSettings.CalHeight = dlg.CalHeight;
				rSettings.Save();
			}
		}
	}
}

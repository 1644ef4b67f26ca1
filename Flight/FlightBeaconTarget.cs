/*
 * Drives scanner moves through a link object and table moves through a master dialog. Scanner
 * commands are sent as short lists, list 1 for single moves and list 4 for the sensor test, with
 * speeds set to ten times the field size. Before a table move the link is detached from the
 * master's marker and _TableMove is set. TableInPosition reattaches it once the master's
 * _TableCommand flag clears. _Attached records whether the marker currently holds the link, and
 * OnInitTarget attaches it and reads the field size from the link.
 */
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using FlightLib;

namespace Flight
{
	/// <summary>
	/// Beacon target driving the scanner card and the machine table.
	/// </summary>
	public class FlightBeaconTarget : BeaconTarget
	{
		/// <summary>
		/// Link calls report success as -1, and every rt result here is compared against this
		/// value.
		/// </summary>
		private const int Successful = -1;

		private alroliaLink _Link;
		private Flight _Master;
		/// <summary>
		/// Holds 100 until OnInitTarget reads the real value from the link, and scales every speed
		/// set below.
		/// </summary>
		private double _FieldSize;
		
		/// <summary>
		/// Marks an issued table move so that TableInPosition reattaches the link once, after the
		/// move ends.
		/// </summary>
		private bool _TableMove;
		private bool _Attached;

		public FlightBeaconTarget(Flight MasterDlg)
		{
			_Link    = MasterDlg._Link;
			_Master  = MasterDlg;
			_FieldSize = 100;

			_TableMove = false;
			_Attached = false;
		}

		// Internals
		public override double FieldSize {get {return _FieldSize;}}

		// Beacon target implementation
		public override void ScannerJumpTo(double x, double y) 
		{
			if (_Link.rtListOpen(1) == Successful)
			{
				// For example, a field size of 100 gives a jump speed of 1000.
				_Link.rtSetJumpSpeed(10 * _FieldSize);
				_Link.rtJumpTo(x, y);
				_Link.rtSleep(200);
				_Link.rtListClose();
			}
		} 

		public override void ScannerLineTo(double x, double y) 
		{
			if (_Link.rtListOpen(1) == Successful)
			{
				_Link.rtSetSpeed(10 * _FieldSize);
				_Link.rtLineTo(x, y);
				_Link.rtListClose();
			}
		} 

		public override void TableJumpTo(double x, double y, double z) 
		{
			// The link is released from the marker before the move is handed to the master, and it
			// stays detached until TableInPosition sees the move finished.
			Detach();
			
			_TableMove = true;
			_Master.OnBeaconTargetTableJumpTo(x, y, z);
		}

		public override void TableJumpToRel(double dx, double dy, double dz) 
		{
			Detach();

			_TableMove = true;
			_Master.OnBeaconTargetTableJog(dx, dy, dz);
		} 

		public override void GetTableCalibrationRef(ref double x, ref double y, ref double z)
		{
			x = global::Flight.Properties.Settings.Default.CalibrationPositionX;
			y = global::Flight.Properties.Settings.Default.CalibrationPositionY;
			z = global::Flight.Properties.Settings.Default.CalibrationPositionZ;
		}

		public override void SetTableCalibrationRef(double x, double y, double z)
		{
			global::Flight.Properties.Settings.Default.CalibrationPositionX = x;
			global::Flight.Properties.Settings.Default.CalibrationPositionY = y;
			global::Flight.Properties.Settings.Default.CalibrationPositionZ = z;
		}

		public override void GetCurrentTablePosition(ref double x, ref double y, ref double z) 
		{
			Detach();

			// Unlike the table moves, this reattaches right after the update, so the link ends up
			// attached. The coordinates are then read from the master's fields.
			_Master.UpdateTablePositions();
			Attach();

			x = _Master._TableX;
			y = _Master._TableY;
			z = _Master._TableZ;
		}

		public override bool TableInPosition 
		{
			get
			{
				// Table moving, so return false
				if (_Master._TableCommand == true)
					return(false);

				// Table ended movement, reattach scanner to card
				if (_TableMove == true)
				{
					// The flag is cleared first, so later polls return true without attaching
					// again.
					_TableMove = false;
					Attach();
				}
				return(true);
			}
		} 

		public override void ProcessCalibrationData(int Columns, int Rows, double Width, double Height, PointF[] Data) 
		{
			Attach();
			// save to local calibration file
			string filename = Application.ExecutablePath + "alrolia.tmp";
			using (TextWriter fp = new StreamWriter(filename))
			{
				if (fp != null)
				{
					// Two header lines hold width and columns, then height and rows. Each point is
					// written negated with three decimals. A row break follows each full row, and
					// ";" follows the last point if it ends a row. For example, with Columns 3 and
					// 6 points, breaks come after index 2 and ";" after index 5. A Columns value
					// of zero makes i % Columns throw DivideByZeroException.
					fp.WriteLine("X:{0:0.000};{1}", Width, Columns);
					fp.WriteLine("Y:{0:0.000};{1}", Height, Rows);
					for (int i = 0; i < Data.Length; i++)
					{
						fp.Write("({0:0.000};{1:0.000})", -Data[i].X, -Data[i].Y);
						if ((i % Columns) == Columns-1)
							fp.Write(i == Data.Length-1 ? ";" : "\r\n");
					}
				}
			}
			// The file is handed to the link only after the using block has closed the writer.
			_Link.rtAddCalibrationData(filename);
			_Link.rtStoreCalibration();
		}

		// Misc
		public override void OnLoadCalibrationFile() 
		{
			using (OpenFileDialog dlg = new OpenFileDialog())
			{
				dlg.Filter = @"Calibration txt files|*.txt|All files|*.*";
				dlg.Title = "Load calibration file";
				dlg.RestoreDirectory = true;

				// Loading proceeds only when the user confirms and the chosen file exists.
				if ((dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK) && (File.Exists(dlg.FileName)))
				{
					if (_Link.rtLoadCalibrationFile(dlg.FileName) == Successful)
						MessageBox.Show("Loading calibration file succeeded.", "Calibration", MessageBoxButtons.OK);
					else
						MessageBox.Show("Loading calibration file failed!", "Calibration", MessageBoxButtons.OK);
				}
			}
		}	

		public override void OnStoreCalibrationFile() 
		{
			using (SaveFileDialog dlg = new SaveFileDialog())
			{
				dlg.Filter = @"Calibration txt files|*.txt|All files|*.*";
				dlg.Title = "Store calibration file";
				dlg.RestoreDirectory = true;

				if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
				{
					if (_Link.rtStoreCalibrationFile(dlg.FileName) == Successful)
						MessageBox.Show("Storing calibration file succeeded.", "Calibration", MessageBoxButtons.OK);
					else
						MessageBox.Show("Storing calibration file failed!", "Calibration", MessageBoxButtons.OK);
				}
			}
		}		
 
		public override void OnResetCalibration() 
		{
			// Only success is reported, and a failed reset shows nothing.
			if (_Link.rtResetCalibration() == Successful)
				MessageBox.Show("Calibration data cleared.", "Calibration", MessageBoxButtons.OK);
		}

		public override void OnSensorTestStart() 
		{
			if (_Link.rtListOpen(4) == Successful)
			{
				_Link.rtSetSpeed(10 * _FieldSize);
				_Link.rtSetJumpSpeed(10 * _FieldSize);
				_Link.rtSetLoop(0);
	
				// Two 4-unit strokes form a cross centred on the origin, enclosed between
				// rtSetLoop and rtDoLoop.
				_Link.rtJumpTo(-2.0, 0.0);
				_Link.rtLineTo(2.0, 0.0);
				_Link.rtJumpTo(0.0, -2.0);
				_Link.rtLineTo(0.0, 2.0);

				_Link.rtDoLoop();
				_Link.rtListClose();
			}
		} 

		public override void OnSensorTestStop() 
		{
			// While attached the marker holds the link, so the abort goes to the marker, else to the link.
			if (_Attached)
				_Master.FlightMarker.Abort();
			else
				_Link.rtAbort();
		} 

		/////////////////////////////////////////////////////////////////////////////////////////
		private void Attach()
		{
			// The marker is called only on a state change, so repeated Attach or Detach calls make
			// no extra marker calls.
			if (!_Attached)
				_Master.FlightMarker.Attach(_Link);
			_Attached = true;
		}
		private void Detach()
		{
			if (_Attached)
				_Master.FlightMarker.Detach(_Link);
			_Attached = false;
		}

		public override void OnInitTarget() 
		{
			// Movement support
			Attach();
			// Runs after attaching and replaces the default of 100 used for speed scaling.
			_Link.rtGetFieldSize(ref _FieldSize);
		}

		public override void OnExitTarget() 
		{
			Detach();
		}
	}
}

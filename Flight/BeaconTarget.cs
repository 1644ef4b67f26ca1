/*
 * Defines a base target class whose virtual members do nothing or return fixed values, so a
 * subclass overrides only the operations its device supports. In the base class, position queries
 * yield zeros, FieldSize returns 100 and TableInPosition returns false.
 */
using System.Drawing;

namespace Flight
{
	/// <summary>
	/// Base beacon target; every operation does nothing by default.
	/// </summary>
	public class BeaconTarget
	{
		// Beacon target implementation
		public virtual void ScannerJumpTo(double x, double y) {} 
		public virtual void ScannerLineTo(double x, double y) {}

		public virtual void TableJumpTo(double x, double y, double z) {}
		public virtual void TableJumpToRel(double x, double y, double z) {} 

		public virtual void GetCurrentTablePosition(ref double x, ref double y, ref double z)
		{
			// All three outputs are set to zero, because ref parameters give the caller no valid
			// table position otherwise.
			x = y = z = 0;
		}
		public virtual void GetTableCalibrationRef(ref double x, ref double y, ref double z)
		{
			x = y = z = 0;
		}
		public virtual void SetTableCalibrationRef(double x, double y, double z) {}

		public virtual void ProcessCalibrationData(int Columns, int Rows, double Width, double Height, PointF[] Data) {}

		// Handler
		public virtual void OnInitTarget() {}
		public virtual void OnExitTarget() {}

		public virtual void OnLoadCalibrationFile() {}
		public virtual void OnStoreCalibrationFile() {}
		public virtual void OnResetCalibration() {}

		public virtual void OnSensorTestStart() {}
		public virtual void OnSensorTestStop() {}

		// Internals
		public virtual double FieldSize {get {return 100;}}
		/// <summary>
		/// Returns false, so the base class never reports the table as in position.
		/// </summary>
		public virtual bool TableInPosition {get {return false;}} 
	}
}

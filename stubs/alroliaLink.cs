/*
 * Stand-in for the scanner card link. No card is attached here: the link prints each list command
 * on standard output and keeps the card's calibration table in memory. Like the card, it returns
 * -1 for success.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text.RegularExpressions;

namespace FlightLib
{
	public class alroliaLink
	{
		private const int Success = -1;
		private const int Failure = 0;

		private double _FieldSize;
		private CalibrationTable _Pending;

		public alroliaLink(double FieldSize)
		{
			_FieldSize = FieldSize;
		}

		/// <summary>
		/// The table the card corrects with; null when cleared.
		/// </summary>
		public CalibrationTable Calibration { get; private set; }

		public int rtListOpen(int List) { Console.WriteLine("list open {0}", List); return Success; }
		public void rtListClose() { Console.WriteLine("list close"); }
		public void rtSetJumpSpeed(double Speed) { Console.WriteLine("jump speed {0}", Speed); }
		public void rtSetSpeed(double Speed) { Console.WriteLine("speed {0}", Speed); }
		public void rtJumpTo(double X, double Y) { Console.WriteLine("jump {0:0.000} {1:0.000}", X, Y); }
		public void rtLineTo(double X, double Y) { Console.WriteLine("line {0:0.000} {1:0.000}", X, Y); }
		public void rtSleep(int Ms) { Console.WriteLine("sleep {0}", Ms); }
		public void rtSetLoop(int Count) { Console.WriteLine("loop {0}", Count); }
		public void rtDoLoop() { Console.WriteLine("do loop"); }
		public void rtAbort() { Console.WriteLine("abort"); }

		public void rtGetFieldSize(ref double Size)
		{
			Size = _FieldSize;
		}

		public void rtAddCalibrationData(string FileName)
		{
			_Pending = CalibrationTable.Read(FileName);
			Console.WriteLine(_Pending == null ? "calibration data rejected" : "calibration data added");
		}

		public void rtStoreCalibration()
		{
			if (_Pending != null)
				Calibration = _Pending;
			Console.WriteLine("calibration stored");
		}

		public int rtLoadCalibrationFile(string FileName)
		{
			CalibrationTable rTable = CalibrationTable.Read(FileName);
			if (rTable == null)
				return Failure;
			Calibration = rTable;
			return Success;
		}

		public int rtStoreCalibrationFile(string FileName)
		{
			if (Calibration == null)
				return Failure;
			try
			{
				File.WriteAllText(FileName, Calibration.ToString());
			}
			catch (Exception)
			{
				return Failure;
			}
			return Success;
		}

		public int rtResetCalibration()
		{
			Calibration = null;
			_Pending = null;
			return Success;
		}
	}

	/// <summary>
	/// A calibration table in the card's file format: "X:width;columns", "Y:height;rows", then one
	/// "(dx;dy)" per point, a line break after each row and ";" after the last point.
	/// </summary>
	public class CalibrationTable
	{
		public double Width, Height;
		public int Columns, Rows;
		public List<PointF> Points = new List<PointF>();

		public static CalibrationTable Read(string FileName)
		{
			string rText;
			try
			{
				rText = File.ReadAllText(FileName);
			}
			catch (Exception)
			{
				return null;
			}
			Match rHead = Regex.Match(rText, @"^X:([^;\r\n]+);(\d+)\r?\nY:([^;\r\n]+);(\d+)\r?\n");
			CalibrationTable rTable = new CalibrationTable();
			if (!rHead.Success
				|| !double.TryParse(rHead.Groups[1].Value, out rTable.Width) || !int.TryParse(rHead.Groups[2].Value, out rTable.Columns)
				|| !double.TryParse(rHead.Groups[3].Value, out rTable.Height) || !int.TryParse(rHead.Groups[4].Value, out rTable.Rows))
				return null;
			string rBody = rText.Substring(rHead.Length).TrimEnd();
			if (!rBody.EndsWith(";"))
				return null;
			string[] rLines = rBody.TrimEnd(';').Split(new string[] { "\r\n", "\n" }, StringSplitOptions.None);
			if (rLines.Length != rTable.Rows)
				return null;
			foreach (string rLine in rLines)
			{
				MatchCollection rPoints = Regex.Matches(rLine, @"\(([^;()]+);([^;()]+)\)");
				if (rPoints.Count != rTable.Columns || !Regex.IsMatch(rLine, @"^(\([^;()]+;[^;()]+\))+$"))
					return null;
				foreach (Match rPoint in rPoints)
				{
					float x, y;
					if (!float.TryParse(rPoint.Groups[1].Value, out x) || !float.TryParse(rPoint.Groups[2].Value, out y))
						return null;
					rTable.Points.Add(new PointF(x, y));
				}
			}
			return rTable;
		}

		public override string ToString()
		{
			System.Text.StringBuilder rText = new System.Text.StringBuilder();
			rText.AppendFormat("X:{0:0.000};{1}\r\n", Width, Columns);
			rText.AppendFormat("Y:{0:0.000};{1}\r\n", Height, Rows);
			for (int i = 0; i < Points.Count; i++)
			{
				rText.AppendFormat("({0:0.000};{1:0.000})", Points[i].X, Points[i].Y);
				if ((i % Columns) == Columns - 1)
					rText.Append(i == Points.Count - 1 ? ";" : "\r\n");
			}
			return rText.ToString();
		}
	}
}

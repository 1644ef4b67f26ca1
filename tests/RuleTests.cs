/*
 * Checks the calibration dialog's rules with xUnit. The grid, spiral and error-level facts build a
 * dialog or sample directly and read its private fields through Ui's reflection helpers. The
 * battery and progress facts are scripts that Rig runs: Rig opens the dialog from the main window,
 * with a pseudo-terminal serving a Beacon on COM1, and closes the dialog afterwards, so their
 * bodies run only while it is open. The file fact writes data through FlightBeaconTarget and reads
 * back the file left beside the executable.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Flight;
using Xunit;
using Sample = Flight.CalibrationBCU.BcuSample;

/// <summary>
/// The dialog's rules: grid limits, the spiral order, error and battery levels, the calibration
/// file and the progress estimate.
/// </summary>
public class RuleTests
{
    [Fact]
    public void GridLimits()
    {
        using (CalibrationBCU dlg = new CalibrationBCU("COM1", new BeaconTarget(), 3, 3, 80, 80))
        {
            Func<int, int, double, double, string> rGrid = (c, r, w, h) =>
            {
                Ui.Call(dlg, "SetCalibrationParams", c, r, w, h);
                return string.Join(" ", dlg.CalColumns, dlg.CalRows, dlg.CalWidth, dlg.CalHeight);
            };
            // Columns and rows are capped at 33, and width and height are raised to at least 10.
            Assert.Equal("33 33 10 10", rGrid(34, 40, 9.9, -5));
            Assert.Equal("2 33 10 10", rGrid(2, 33, 10, 10));
            // A count of 1 on either axis forces the other axis to 1 as well.
            Assert.Equal("1 1 80 80", rGrid(1, 5, 80, 80));
            Assert.Equal("1 1 80 80", rGrid(5, 1, 80, 80));
        }
    }

    [Fact]
    public void SpiralRunsFromTheCentreOutward()
    {
        using (CalibrationBCU dlg = new CalibrationBCU("COM1", new BeaconTarget(), 3, 3, 80, 80))
        {
            Func<string, string, string> rIndices = (c, r) =>
            {
                Ui.Get<TextBox>(dlg, "tbCols").Text = c;
                Ui.Get<TextBox>(dlg, "tbRows").Text = r;
                // The text changes rebuild _Measurement, which is read straight after. Each
                // sample's Index is its place in the run, so 0 marks the first point.
                return string.Join(" ", Ui.Get<List<Sample>>(dlg, "_Measurement").Select(p => p.Index));
            };
            Assert.Equal("6 5 4 3 7 0 1 2 8 9 10 11", rIndices("4", "3"));
            Assert.Equal("4 3 2 5 0 1 6 7 8", rIndices("3", "3"));
            Assert.Equal("3 2 4 1 5 0 6 7", rIndices("2", "4"));
        }
    }

    [Fact]
    public void ErrorLevels()
    {
        Func<double, double, bool, int> rLevel = (x, y, circular) =>
        {
            // OffsX and OffsY are set only after construction, and Sampled must be true, or the
            // level is -1 as on the line below.
            Sample rSample = new Sample(0, 0, 0, 0, 0, 0, 4, 4) { OffsX = x, OffsY = y, Sampled = true };
            return rSample.GetErrorLevel(circular);
        };
        Assert.Equal(-1, new Sample(0, 0, 0, 0, 0, 0, 4, 4).GetErrorLevel(true));
        Assert.Equal(0, rLevel(0.0049, 0, false));
        Assert.Equal(1, rLevel(0.005, 0, false));
        Assert.Equal(0, rLevel(0.004, -0.004, false));
        // The circular check uses the radius, sqrt(0.004² + 0.004²) ≈ 0.0057, which passes 0.005.
        // The square check judges each axis alone, and 0.004 stays under it.
        Assert.Equal(1, rLevel(0.004, -0.004, true));
        Assert.Equal(2, rLevel(0, -0.01, false));
        Assert.Equal(3, rLevel(-0.02, 0, true));
    }

    [Fact]
    public void BatteryLevels()
    {
        using (Rig rig = new Rig())
            rig.Run(Battery(rig));
    }

    private IEnumerable<Func<bool>> Battery(Rig rig)
    {
        CalibrationBCU dlg = rig.Dlg;
        foreach (int[] rCase in new[] { new[] { 4101, 1 }, new[] { 4100, 2 }, new[] { 3750, 3 }, new[] { 3700, 4 }, new[] { 3650, 5 }, new[] { 3600, 0 } })
        {
            rig.Unit.Vbat = rCase[0];
            Ui.Call(dlg, "ScanBattery");
            // The beacon's reply arrives asynchronously over the port, so the icon is checked only
            // once _Vbat shows the new voltage.
            yield return () => Ui.Get<int>(dlg, "_Vbat") == rCase[0];
            Assert.Equal(rCase[1], Ui.Get<Label>(dlg, "lblBat").ImageIndex);
        }
    }

    [Fact]
    public void CalibrationFileFormat()
    {
        using (Flight.Flight rMain = new Flight.Flight())
        {
            PointF[] rData = { new PointF(0.001f, -0.002f), new PointF(0, 0), new PointF(-0.0125f, 0.5f), new PointF(1, 2), new PointF(3, 4), new PointF(5, 6) };
            new FlightBeaconTarget(rMain).ProcessCalibrationData(3, 2, 80, 40.5, rData);
            string rNl = Environment.NewLine;
            // Every offset is negated and written with three decimals. The points are laid out
            // three columns by two rows, with a literal CRLF between rows.
            Assert.Equal("X:80.000;3" + rNl + "Y:40.500;2" + rNl + "(-0.001;0.002)(0.000;0.000)(0.013;-0.500)\r\n(-1.000;-2.000)(-3.000;-4.000)(-5.000;-6.000);",
                File.ReadAllText(Application.ExecutablePath + "alrolia.tmp"));
            Assert.Equal(6, rMain._Link.Calibration.Points.Count);
        }
    }

    [Fact]
    public void ProgressEstimate()
    {
        using (Rig rig = new Rig())
        {
            // The grid is set before Run opens the dialog, giving 9 points instead of the Rig's
            // default 2 by 2.
            rig.Grid(3, 3, 80, 80);
            rig.Run(Progress(rig));
        }
    }

    private IEnumerable<Func<bool>> Progress(Rig rig)
    {
        CalibrationBCU dlg = rig.Dlg;
        // A table move that never ends keeps point 2 of 9 busy.
        rig.Main._TableCommand = true;
        Ui.Set(dlg, "_Sample", Ui.Get<List<Sample>>(dlg, "_Measurement").Find(p => p.Index == 2));
        Ui.Set(dlg, "_CalState", "Table");
        Func<long, string> rShown = (PointMs) =>
        {
            // Sets the per-point duration in ticks (10,000 per ms) and puts the point's start 1500
            // ms in the past.
            dlg._TicksCounter = PointMs * 10000L;
            dlg._TicksStart = DateTime.Now.Ticks - 1500 * 10000L;
            Ui.Call(dlg, "timerCmd_Tick", null, EventArgs.Empty);
            return Ui.Get<ProgressBar>(dlg, "pgCalibration").Value + " " + Ui.Text(dlg, "lblRemaining");
        };
        // 1500 of 3000 ms means 2.5 of 9 points, shown as 278 on a 0–1000 bar. The remaining 6.5 ×
        // 3000 ms is 19.5 s, shown as 19 seconds.
        Assert.Equal("278 Progress: 28%, 19 seconds remaining", rShown(3000));
        Assert.Equal("228 Progress: 23%, 4 minutes remaining", rShown(30000));
        // A point that takes longer than the last counts as done, and the estimate as its duration.
        Assert.Equal("333 Progress: 33%, 9 seconds remaining", rShown(1000));
        // Puts the dialog back to idle so the rig's closing steps can press Exit.
        Ui.Set(dlg, "_Sample", null);
        Ui.Set(dlg, "_CalState", "Idle");
        rig.Main._TableCommand = false;
        // Makes the method an iterator, so its body runs only when the rig enumerates it.
        yield break;
    }
}

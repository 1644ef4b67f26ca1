using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Flight;
using Xunit;
using Sample = Flight.CalibrationBCU.BcuSample;

/// <summary>
/// What a user does, one test each, through the main window, the dialog and the stand-ins.
/// </summary>
public class JobTests
{
    /// <summary>
    /// Counts whole lines only: ^ and \r?$ in multiline mode keep "abort" from matching inside
    /// "marker abort", and the optional \r allows Windows line ends.
    /// </summary>
    private static int Count(string Text, string Line)
    {
        return Regex.Matches(Text, "^" + Regex.Escape(Line) + "\r?$", RegexOptions.Multiline).Count;
    }

    [Fact]
    public void ProgramStartsWithTheMainWindow()
    {
        string rTitle = null;
        // Main blocks in Application.Run, so the check runs from a timer started beforehand. Each
        // 50 ms tick looks for the visible main window, records its title and its only button, and
        // closes it, which lets Run and the Invoke call return.
        var rTimer = new Timer { Interval = 50 };
        rTimer.Tick += delegate
        {
            Flight.Flight rMain = Application.OpenForms.OfType<Flight.Flight>().FirstOrDefault();
            if (rMain != null && rMain.Visible)
            {
                rTimer.Stop();
                rTitle = rMain.Text + "|" + rMain.Controls.OfType<Button>().Single().Text;
                rMain.Close();
            }
        };
        rTimer.Start();
        typeof(Flight.Flight).Assembly.EntryPoint.Invoke(null, null);
        Assert.Equal("Flight|Calibration...", rTitle);
    }

    [Fact]
    public void DialogConnectsAndShowsTheBattery()
    {
        using (Rig rig = new Rig())
            rig.Run(Connected(rig));
    }

    private IEnumerable<Func<bool>> Connected(Rig rig)
    {
        Assert.Equal(2, Ui.Get<Label>(rig.Dlg, "lblBat").ImageIndex);
        Assert.Equal(1, Count(rig.Out, "> VBAT"));
        Assert.Contains("marker attached", rig.Out);
        yield break;
    }

    [Fact]
    public void GridFollowsTheSettingsBoxesAndIsKept()
    {
        using (Rig rig = new Rig())
        {
            rig.Run(EditGrid(rig));
            // Reload rereads the stored values, so this checks what was saved when the dialog
            // closed rather than what is in memory.
            Ui.Settings.Reload();
            Assert.Equal(new object[] { 3, 4, 60.0, 30.0 }, new[] { "CalColumns", "CalRows", "CalWidth", "CalHeight" }.Select(n => Ui.Settings[n]));
            rig.Run(GridShown(rig));
        }
    }

    private IEnumerable<Func<bool>> EditGrid(Rig rig)
    {
        CalibrationBCU dlg = rig.Dlg;
        List<Sample> rPoints = Ui.Get<List<Sample>>(dlg, "_Measurement");
        Assert.Equal(4, rPoints.Count);
        Ui.Get<TextBox>(dlg, "tbCols").Text = "3";
        Ui.Get<TextBox>(dlg, "tbRows").Text = "4";
        Ui.Get<TextBox>(dlg, "tbWidth").Text = "60";
        Ui.Get<TextBox>(dlg, "tbHeight").Text = "30";
        Assert.Equal(12, rPoints.Count);
        // Twelve points from 3 × 4, spread over the width and height around zero: 60 wide gives X
        // from -30 to 30, and 30 high gives Y from -15 to 15.
        Assert.Equal(new[] { -30.0, 30.0, -15.0, 15.0 }, new[] { rPoints.Min(p => p.X), rPoints.Max(p => p.X), rPoints.Min(p => p.Y), rPoints.Max(p => p.Y) });

        // An empty box leaves a single point and a column count of 1, and an unreadable width
        // reads as 10. Both boxes are set back afterwards, so the saved grid is 3, 4, 60, 30.
        Ui.Get<TextBox>(dlg, "tbRows").Text = "";
        Assert.Single(rPoints);
        Assert.Equal(1, dlg.CalColumns);
        Ui.Get<TextBox>(dlg, "tbRows").Text = "4";
        Ui.Get<TextBox>(dlg, "tbWidth").Text = "x";
        Assert.Equal(10.0, dlg.CalWidth);
        Ui.Get<TextBox>(dlg, "tbWidth").Text = "60";
        yield break;
    }

    private IEnumerable<Func<bool>> GridShown(Rig rig)
    {
        Assert.Equal("3 4 60.0 30.0", string.Join(" ", new[] { "tbCols", "tbRows", "tbWidth", "tbHeight" }.Select(n => Ui.Text(rig.Dlg, n))));
        yield break;
    }

    [Fact]
    public void RunSamplesTheSpiralAndCalibratesTheLink()
    {
        using (Rig rig = new Rig())
        {
            rig.Grid(3, 3, 80, 80);
            Ui.Settings["CalibrationPositionX"] = 10.0;
            Ui.Settings["CalibrationPositionY"] = 20.0;
            Ui.Settings["CalibrationPositionZ"] = 30.0;
            rig.Run(Calibrate(rig));
        }
    }

    private IEnumerable<Func<bool>> Calibrate(Rig rig)
    {
        CalibrationBCU dlg = rig.Dlg;
        List<string> rMoves = new List<string>();
        MachineTable rTable = Ui.Get<MachineTable>(rig.Main, "_Table");
        // Logs the table position at each arrival. With a 3 × 3 grid over 80 × 80 around (10, 20),
        // the points lie 40 apart, at X -30, 10, 50 and Y -20, 20, 60, with Z held at 30.
        rTable.MoveEnded += delegate { rMoves.Add(rTable.X + " " + rTable.Y + " " + rTable.Z); };
        Ui.Click(dlg, "btnRun");
        yield return rig.Ready;
        // Centre first, then the spiral 1..8: right, up, left, left, down, down, right, right.
        Assert.Equal(new[] { "10 20", "-30 20", "-30 60", "10 60", "50 60", "50 20", "50 -20", "10 -20", "-30 -20" }.Select(p => p + " 30"), rMoves);
        // Each point is scanned around its place plus the offset found so far (20 µm, -10 µm).
        Assert.Contains("jump -2.500 -2.500", rig.Out);
        // Worked: 37.520 = 40 - 2.500 + 0.020 and -2.510 = 0 - 2.500 - 0.010. That is the beacon's
        // JUMP -2500 -2500 µm in mm, moved by a place 40 mm to the side and by the 20, -10 µm
        // offset.
        Assert.Contains("jump 37.520 -2.510", rig.Out);
        Assert.Equal(1, Count(rig.Out, "< OFFS 20 -10"));
        Assert.Equal(8, Count(rig.Out, "< OFFS 0 0"));
        FlightLib.CalibrationTable rCal = rig.Main._Link.Calibration;
        Assert.Equal("X:80.000;3", rCal.ToString().Split('\r')[0]);
        // Every point holds the measured offset negated and in mm: 20 µm becomes -0.02 and -10 µm
        // becomes 0.01.
        Assert.All(rCal.Points, p => Assert.Equal(new PointF(-0.02f, 0.01f), p));

        rig.Main._Link.rtResetCalibration();
        // With cbLocked checked, the run still samples every point of the 2 × 2 grid, but the
        // cleared link keeps no table.
        Ui.Get<CheckBox>(dlg, "cbLocked").Checked = true;
        Ui.Get<TextBox>(dlg, "tbCols").Text = "2";
        Ui.Get<TextBox>(dlg, "tbRows").Text = "2";
        Ui.Click(dlg, "btnRun");
        yield return rig.Ready;
        Assert.True(Ui.Get<List<Sample>>(dlg, "_Measurement").All(p => p.Sampled));
        Assert.Null(rig.Main._Link.Calibration);
    }

    [Fact]
    public void FailedPointRetriesSmallerThenAsks()
    {
        using (Rig rig = new Rig())
            rig.Run(Fail(rig));
    }

    private IEnumerable<Func<bool>> Fail(Rig rig)
    {
        CalibrationBCU dlg = rig.Dlg;
        Form rBox = null;
        // Errors drops by one per START, so the STARTs at DIAM 1000, 900, 800 and 700 all get ERR
        // before the box appears.
        rig.Unit.Errors = 4;
        Ui.Click(dlg, "btnRun");
        yield return () => (rBox = Ui.Box("Sampling Failed")) != null;
        Assert.Equal("Beacon Error", rBox.Text);
        Assert.Matches("DIAM=1000[^D]*START[^D]*DIAM=900[^D]*START[^D]*DIAM=800[^D]*START[^D]*DIAM=700[^D]*START", rig.Out);
        // Cancel ends the run with no current sample and no table written.
        Ui.Answer(rBox, "Cancel");
        yield return rig.Ready;
        Assert.Null(Ui.Get<Sample>(dlg, "_Sample"));
        Assert.Null(rig.Main._Link.Calibration);

        rig.Unit.Errors = 4;
        Ui.Click(dlg, "btnRun");
        yield return () => (rBox = Ui.Box("Sampling Failed")) != null;
        // Errors was set to 4 again, so the four STARTs before the box use it up, and the START
        // after Retry gets a scan.
        Ui.Answer(rBox, "Retry");
        yield return rig.Ready;
        Assert.NotNull(rig.Main._Link.Calibration);
    }

    [Fact]
    public void AbortEndsARunThatBlocksClosing()
    {
        using (Rig rig = new Rig())
            rig.Run(Abort(rig));
    }

    private IEnumerable<Func<bool>> Abort(Rig rig)
    {
        CalibrationBCU dlg = rig.Dlg;
        List<Sample> rPoints = Ui.Get<List<Sample>>(dlg, "_Measurement");
        Ui.Click(dlg, "btnRun");
        // Aborted while the table moves, when no reply is on its way.
        yield return () => rPoints.Any(p => p.Sampled) && Ui.State(dlg) == "Table";
        // Closing during a run is refused: the dialog stays undisposed and visible until the
        // abort.
        dlg.Close();
        Assert.False(dlg.IsDisposed);
        Assert.True(dlg.Visible);
        Ui.Click(dlg, "btnAbort");
        yield return rig.Ready;
        Assert.False(rPoints.All(p => p.Sampled));
        Assert.Null(rig.Main._Link.Calibration);
        Assert.Equal("", Ui.Text(dlg, "lblRemaining"));
        // Aborted after START, with the beacon's ERR still to be read.
        rig.Unit.Errors = 1;
        Ui.Click(dlg, "btnRun");
        yield return () => Ui.State(dlg) == "Measure";
        Ui.Click(dlg, "btnAbort");
        yield return rig.Ready;
        DateTime rUntil = DateTime.Now.AddMilliseconds(300);
        yield return () => DateTime.Now > rUntil;
        Assert.Equal(1, Count(rig.Out, "< ERR"));
        Assert.Equal(0, Count(rig.Out, "> DIAM=900"));
        // Once the table is idle, a jog still works after both aborts: X+ moves X by one step of
        // 1.
        yield return () => !rig.Main._TableCommand;
        MachineTable rTable = Ui.Get<MachineTable>(rig.Main, "_Table");
        double rX = rTable.X;
        Ui.Tab(dlg, "tabTableSettings");
        Ui.Click(dlg, "btnTableXplus");
        yield return rig.Ready;
        Assert.Equal(rX + 1, rTable.X);
    }

    [Fact]
    public void InfoPanelShowsTheLastOffsetInItsErrorField()
    {
        using (Rig rig = new Rig())
        {
            rig.Unit.BiasX = 8;
            rig.Unit.BiasY = 6;
            rig.Run(Info(rig));
        }
    }

    /// <summary>
    /// The colour at the place where the panel draws an offset of (8, 6) µm.
    /// </summary>
    private static Color Dot(CalibrationBCU Dlg)
    {
        Panel rPanel = Ui.Get<Panel>(Dlg, "panelInfo");
        using (Bitmap rImage = new Bitmap(rPanel.Width, rPanel.Height))
        {
            using (Graphics g = Graphics.FromImage(rImage))
                Ui.Call(Dlg, "panelInfo_Paint", rPanel, new PaintEventArgs(g, rPanel.ClientRectangle));
            // Scales the 8 and 6 µm offset, written in mm, to pixels from the panel centre; y is
            // subtracted because bitmap rows grow downward.
            double rFact = 480.0 * Ui.Get<double>(Dlg, "_InfoZoom") * Math.Min(rPanel.Width, rPanel.Height) / 20.0;
            return rImage.GetPixel(rPanel.Width / 2 + (int) Math.Round(rFact * 0.008), rPanel.Height / 2 - (int) Math.Round(rFact * 0.006));
        }
    }

    private IEnumerable<Func<bool>> Info(Rig rig)
    {
        CalibrationBCU dlg = rig.Dlg;
        Ui.Click(dlg, "btnRun");
        yield return rig.Ready;
        // Three fields per row: X, Y and their length, sqrt(8² + 6²) = 10. After a single run, the
        // maxima equal the last offset.
        Assert.Equal("8 6 10 8 6 10", string.Join(" ", new[] { "lblOffsX", "lblOffsY", "lblOffsXY", "lblOffsMaxX", "lblOffsMaxY", "lblOffsMaxXY" }.Select(n => Ui.Text(dlg, n))));
        // 10 µm from the centre is orange in the circular field; 8 µm on the larger axis is lime
        // in the rectangular one.
        Assert.Equal(Color.Orange.ToArgb(), Dot(dlg).ToArgb());
        Ui.Get<ComboBox>(dlg, "cbErrField").SelectedIndex = 0;
        Assert.Equal(Color.Lime.ToArgb(), Dot(dlg).ToArgb());
        Ui.Click(dlg, "btnZoomIn");
        Assert.Equal(Color.Lime.ToArgb(), Dot(dlg).ToArgb());
        for (int i = 0; i < 5; i++)
            Ui.Click(dlg, "btnZoomIn");
        Assert.InRange(Ui.Get<double>(dlg, "_InfoZoom"), 1.4, 1.42);
        for (int i = 0; i < 20; i++)
            Ui.Click(dlg, "btnZoomOut");
        Assert.InRange(Ui.Get<double>(dlg, "_InfoZoom"), 0.007, 0.01);
    }

    [Fact]
    public void CalibrationFileLoadStoreAndReset()
    {
        using (Rig rig = new Rig())
            rig.Run(Files(rig));
    }

    private static Func<bool> Message(string Text)
    {
        return () =>
        {
            Form rBox = Ui.Box(Text);
            if (rBox != null)
                Ui.Answer(rBox, "OK");
            return rBox != null;
        };
    }

    private IEnumerable<Func<bool>> Files(Rig rig)
    {
        CalibrationBCU dlg = rig.Dlg;
        // GetTempFileName creates a file under its own name, and the ".txt" names differ from it.
        // rStored is deleted so that the first store writes to a path with no file.
        string rBad = Path.GetTempFileName() + ".txt", rGood = Path.GetTempFileName() + ".txt", rStored = Path.GetTempFileName() + ".txt";
        // The stored file must match this text exactly: ToString writes three decimals, "\r\n"
        // after each full row of two points, and ";" after the last point.
        string rTable = "X:80.000;2\r\nY:80.000;2\r\n(0.010;-0.020)(0.030;0.040)\r\n(0.050;0.060)(0.070;0.080);";
        // There is no Y line, so the header expression in CalibrationTable.Read fails and the load
        // reports failure.
        File.WriteAllText(rBad, "X:80.000;2\r\n(0.010;-0.020)");
        File.WriteAllText(rGood, rTable);
        File.Delete(rStored);
        Ui.Tab(dlg, "tabCalSettings");

        Ui.Post(() => Ui.Click(dlg, "btnResetCalibration"));
        yield return Message("Calibration data cleared.");
        // Storing right after the reset fails, because the link has no table to write.
        Ui.Post(() => Ui.Click(dlg, "btnStoreCalibration"));
        yield return () => Ui.ChooseFile(rStored, "Save");
        yield return Message("Storing calibration file failed!");
        Ui.Post(() => Ui.Click(dlg, "btnLoadCalibration"));
        yield return () => Ui.ChooseFile(rBad, "Open");
        yield return Message("Loading calibration file failed!");
        Ui.Post(() => Ui.Click(dlg, "btnLoadCalibration"));
        yield return () => Ui.ChooseFile(rGood, "Open");
        yield return Message("Loading calibration file succeeded.");
        Ui.Post(() => Ui.Click(dlg, "btnStoreCalibration"));
        yield return () => Ui.ChooseFile(rStored, "Save");
        yield return Message("Storing calibration file succeeded.");
        Assert.Equal(rTable, File.ReadAllText(rStored));
    }

    [Fact]
    public void SensorTestLoopsWhileHeld()
    {
        using (Rig rig = new Rig())
            rig.Run(Sensor(rig));
    }

    private IEnumerable<Func<bool>> Sensor(Rig rig)
    {
        CalibrationBCU dlg = rig.Dlg;
        Label rSensor = Ui.Get<Label>(dlg, "lblSensor");
        Ui.Tab(dlg, "tabTableSettings");
        MouseEventArgs rMouse = new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0);
        // Pressing starts list 4 with ±2 mm cross lines inside a loop. The label's image index
        // then follows the beacon's SMAX replies: 3 for power 50, and 4 once power is 3.
        Ui.Call(dlg, "btnSensor_MouseDown", Ui.Get<Button>(dlg, "btnSensor"), rMouse);
        yield return () => rSensor.ImageIndex == 3;
        Assert.Contains(string.Join(Environment.NewLine, "list open 4", "speed 1000", "jump speed 1000", "loop 0", "jump -2.000 0.000", "line 2.000 0.000", "jump 0.000 -2.000", "line 0.000 2.000", "do loop", "list close"), rig.Out);
        rig.Unit.Power = 3;
        yield return () => rSensor.ImageIndex == 4;
        Assert.Matches("_SWP[^_]*SMAX[^_]*_SWP[^_]*SMAX", rig.Out);
        // Release aborts once through the marker, which passes the abort on to the link; Count
        // tells the two lines apart.
        Ui.Call(dlg, "btnSensor_MouseUp", Ui.Get<Button>(dlg, "btnSensor"), rMouse);
        Assert.Equal(1, Count(rig.Out, "marker abort"));
        Assert.Equal(1, Count(rig.Out, "abort"));
        yield return () => Ui.State(dlg) == "Idle";
        // Once idle, the _SWP count must stay the same over 500 ms, which shows that polling of
        // the beacon has stopped.
        int rScans = Count(rig.Out, "> _SWP");
        DateTime rUntil = DateTime.Now.AddMilliseconds(500);
        yield return () => DateTime.Now > rUntil;
        Assert.Equal(rScans, Count(rig.Out, "> _SWP"));
    }

    [Fact]
    public void TableJogsSetsAndReturnsToTheReference()
    {
        using (Rig rig = new Rig())
        {
            rig.Run(Table(rig));
            Ui.Settings.Reload();
            Assert.Equal(new object[] { 1.0, 10.0, -10.0 }, new[] { "X", "Y", "Z" }.Select(a => Ui.Settings["CalibrationPosition" + a]));
        }
    }

    private IEnumerable<Func<bool>> Table(Rig rig)
    {
        CalibrationBCU dlg = rig.Dlg;
        MachineTable rTable = Ui.Get<MachineTable>(rig.Main, "_Table");
        Func<string> rAt = () => rTable.X + " " + rTable.Y + " " + rTable.Z;
        Ui.Tab(dlg, "tabTableSettings");
        // The first unit steps 1 and the second steps 10, so X+, then Y+, then Z- from 0 reach 1,
        // 10, -10. Two more presses of the first unit show 0.1, and X- then gives 0.9.
        Ui.Click(dlg, "btnTableXplus");
        yield return rig.Ready;
        Ui.Click(dlg, "btnTableUnit2");
        Ui.Click(dlg, "btnTableYplus");
        yield return rig.Ready;
        Ui.Click(dlg, "btnTableZmin");
        yield return rig.Ready;
        Assert.Equal("1 10 -10", rAt());
        // Set Ref keeps the current place as the reference that btnTableCalRef returns to and that
        // is saved as CalibrationPosition.
        Ui.Click(dlg, "btnSetRef");
        Assert.Equal("Reference Y: 10.000", Ui.Text(dlg, "lblCalRefY"));
        Ui.Click(dlg, "btnTableUnit1");
        Ui.Click(dlg, "btnTableUnit1");
        Assert.Equal("0.1", Ui.Text(dlg, "lbTableUnit"));
        Ui.Click(dlg, "btnTableXmin");
        yield return rig.Ready;
        Assert.Equal("0.9 10 -10", rAt());
        Ui.Click(dlg, "btnTableCalRef");
        yield return rig.Ready;
        Assert.Equal("1 10 -10", rAt());
    }

    [Fact]
    public void MissingPortOffersRetryAndCancel()
    {
        // The box is shown again after Retry as a new form. Cancel leaves no dialog, keeps the
        // main window and detaches the marker.
        using (Rig rig = new Rig(false))
            Ui.Run(Missing(rig));
    }

    private IEnumerable<Func<bool>> Missing(Rig rig)
    {
        Form rFirst = null, rSecond = null;
        Ui.Post(() => Ui.Click(rig.Main, "btnCalibration"));
        yield return () => (rFirst = Ui.Box("Cannot open Beacon COM port")) != null;
        Assert.Equal("Beacon-CU16", rFirst.Text);
        Ui.Answer(rFirst, "Retry");
        yield return () => (rSecond = Ui.Box("Cannot open Beacon COM port")) != null && rSecond != rFirst;
        Ui.Answer(rSecond, "Cancel");
        yield return () => rig.Dlg == null;
        Assert.True(rig.Main.Visible);
        Assert.Contains("marker detached", rig.Out);
    }
}

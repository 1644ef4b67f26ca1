/*
 * Runs a Windows Forms dialog that calibrates a scanner field against a measuring unit on a serial
 * port. GenerateMeasurement lays out a grid of sample points and numbers them in a spiral. btnRun
 * starts a run at point 0, and SamplePoint sends the per-point settings and moves the table. A
 * form timer polls the port through UpdateState, which drives the CalState machine (Table,
 * Measure, Battery, PowerScan and so on) and moves on to the next point after each OFFS reply.
 * When the last point is done, timerCmd_Tick passes the collected offsets to the BeaconTarget for
 * processing, and the two panels draw the grid and the latest offset coloured by error level.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;

namespace Flight
{
public class CalibrationBCU : Form
{
    /// <summary>
    /// Opened in Load and closed in FormClosing. SendCmd and ReadReply swallow every port
    /// exception, so a broken link shows up only as failed sends or empty replies.
    /// </summary>
    private SerialPort _Port = null ;

    /// <summary>
    /// Sent with TRIG= for every grid point. ScanPower sends its own TRIG=3 instead.
    /// </summary>
    private const int BEACON_TRIG=30 ;
    /// <summary>
    /// Starting DIAM= value for a point. Each automatic retry in UpdateState lowers it by 100,
    /// giving 900, 800 and 700.
    /// </summary>
    private const int BEACON_DIAM=1000 ;

    /// <summary>
    /// Error-level limits in µm: GetErrorLevel compares the offset times 1000 against 5, 10 and 20.
    /// The info panel rings of 10e-3, 20e-3 and 40e-3 full width have radii of exactly these
    /// values.
    /// </summary>
    private const int BEACON_LVL1=5 ;
    private const int BEACON_LVL2=10 ;
    private const int BEACON_LVL3=20 ;

    /// <summary>
    /// Battery reply thresholds. UpdateState compares VBAT replies only against the second to sixth
    /// values.
    /// </summary>
    private const int VBAT_LVL1=4200 ;
    private const int VBAT_LVL2=4100 ;
    private const int VBAT_LVL3=3750 ;
    private const int VBAT_LVL4=3700 ;
    private const int VBAT_LVL5=3650 ;
    private const int VBAT_LVL6=3600 ;

    /// <summary>
    /// The point being sampled. Non-null means a run is active: closing, abort, table moves and the
    /// load, store and reset buttons all check it.
    /// </summary>
    private BcuSample _Sample=null ;
    /// <summary>
    /// Last point that finished measuring. The info labels and panelInfo show it, and it survives
    /// the end of a run.
    /// </summary>
    private BcuSample _SampleInfo=null ;
    private CalState _CalState=CalState.Idle ;
    private List<BcuSample> _Measurement=new List<BcuSample>() ;
    /// <summary>
    /// Indexed by GetErrorLevel, levels 0 to 3, so both arrays must keep four entries in the same
    /// colour order as the legend labels.
    /// </summary>
    private Brush[] _BrGrid=new Brush[] 
        { Brushes.ForestGreen, Brushes.Lime, Brushes.Orange, Brushes.Red } ;
    private Pen[] _PnGrid=new Pen[] 
        { Pens.ForestGreen, Pens.Lime, Pens.Orange, Pens.Red } ;
    /// <summary>
    /// Set when the grid text boxes or the table reference change. GenerateMeasurement rebuilds the
    /// point list only while this is true.
    /// </summary>
    public bool _SettingsChanged=true ;
    private BeaconTarget _BeaconTgt=null ;
    private int _Vbat=0 ;
    private int _Pwr=0 ;
    /// <summary>
    /// X offset from the last JUMP reply. The following LINE reply is compared with it to pick the
    /// sensor image.
    /// </summary>
    private int _JumpX=0 ;
    /// <summary>
    /// Jog step in thousandths: the jog handlers move by 0.001 times this value, so 1000 gives 1.0.
    /// It stays between 1 and 100000.
    /// </summary>
    private int _TableUnit=1000 ;
    private double _InfoZoom=0.5 ;
    public double _MaxOffsX=0.0 ;
    public double _MaxOffsY=0.0 ;
    public double _MaxDev=0.0 ;

    private double _CalW=0.0 ;
    private double _CalH=0.0 ;
    private int    _CalCols=0 ;
    private int    _CalRows=0 ;

    public bool _CalibrationChanged=false ;
    public bool _SensorMode=false ;
    
    /// <summary>
    /// Duration in 100 ns ticks of the last completed point, used to estimate remaining time. It
    /// starts at 3 s (3000 ms × 10000 ticks per ms) before any point has been measured.
    /// </summary>
    public long   _TicksCounter=3000*10000L ;
    public long   _TicksStart=0 ;

    /// <summary>
    /// Only stores settings and configures the port: 115200 baud, 8N1, no handshake, 1 s read and
    /// write timeouts. The port is opened later in Load. The grid values are clamped before
    /// InitializeComponent so Load can copy them into the text boxes.
    /// </summary>
    public CalibrationBCU(string ComPort, BeaconTarget BeaconTgt, int Columns, int Rows, double Width, double Height)
    {
        _BeaconTgt=BeaconTgt ;
        _Vbat=0 ;
        _Pwr=0 ;

        _Port=new SerialPort(ComPort) ;
        _Port.BaudRate=115200 ;
        _Port.DataBits=8 ;
        _Port.Parity=Parity.None ;
        _Port.StopBits=StopBits.One ;
        _Port.Handshake=Handshake.None ;
        // ReadLine splits on this value and SendCmd appends Environment.NewLine, so both
        // directions use the same terminator.
        _Port.NewLine=Environment.NewLine ;
        _Port.ReadTimeout=1000 ;
        _Port.WriteTimeout=1000 ;

        _MaxOffsX=0.0 ;
        _MaxOffsY=0.0 ;
        _MaxDev=0.0 ;
        
        SetCalibrationParams(Columns, Rows, Width, Height) ;

        _TicksCounter=30000000 ;
        _TicksStart=0 ;

        _InfoZoom=0.5 ;
        _TableUnit=1000 ;
        InitializeComponent() ;
    }

    /// <summary>
    /// Clamps the grid to 1..33 per axis and the size to at least 10. Any axis below 2 forces a
    /// single 1×1 point, so whenever columns exceed 1, rows do too, and GenerateMeasurement never
    /// divides by zero. For example, Columns=50 and Rows=0 gives 1×1, and Columns=50 and Rows=5
    /// gives 33×5.
    /// </summary>
    private void SetCalibrationParams(int Columns, int Rows, double Width, double Height)
    {
        _CalCols=Columns ;
        _CalRows=Rows ;
        _CalW=Width ;
        _CalH=Height ;
            
        if (_CalCols>33)
        {
            _CalCols=33 ;
        }
        if (_CalCols<2)
        {
            _CalCols=1 ;
            _CalRows=1 ;
        }
        if (_CalRows>33)
        {
            _CalRows=33 ;
        }
        if (_CalRows<2)
        {
            _CalCols=1 ;
            _CalRows=1 ;
        }
        if (_CalW<10.0)
        {
            _CalW=10.0 ;
        }
        if (_CalH<10.0)
        {
            _CalH=10.0 ;
        }
    }

    public int CalColumns
    {
        get { return _CalCols ; }
    }

    public int CalRows
    {
        get { return _CalRows ; }
    }

    public double CalWidth
    {
        get { return _CalW ; }
    }

    public double CalHeight
    {
        get { return _CalH ; }
    }


    /// <summary>
    /// Order matters here. Copying the grid values into the text boxes fires CalMsr_TextChanged,
    /// which rebuilds the point list. Selecting "Circular" fires a repaint. The explicit
    /// GenerateMeasurement call only does work if a flag is still set. The port is opened last,
    /// with a Retry/Cancel loop, and Cancel closes the form.
    /// </summary>
    private void CalibrationBCU_Load(object sender, EventArgs e)
    {
        // A range of 0..1000 gives the progress bar 0.1% steps; timerCmd_Tick scales its fraction
        // to this range.
        pgCalibration.Minimum=0 ;
        pgCalibration.Maximum=1000 ;

        // Panel.DoubleBuffered is protected, so it is set through reflection to stop the
        // frequently repainted panels from flickering.
        typeof(System.Windows.Forms.Panel).InvokeMember(
            "DoubleBuffered",
             System.Reflection.BindingFlags.NonPublic 
                | System.Reflection.BindingFlags.Instance 
                | System.Reflection.BindingFlags.SetProperty,
            null, panelView, new object[] { true });

        typeof(System.Windows.Forms.Panel).InvokeMember(
            "DoubleBuffered",
             System.Reflection.BindingFlags.NonPublic 
                | System.Reflection.BindingFlags.Instance 
                | System.Reflection.BindingFlags.SetProperty,
            null, panelInfo, new object[] { true });
                
        UpdateCalibrationData(false) ;
        cbErrField.SelectedIndex=1 ;
        _CalState=CalState.Connecting ;
        lblSensor.ImageIndex=0 ;
        _BeaconTgt.OnInitTarget() ;
        UpdateTableRefData(false) ;
        GenerateMeasurement() ;
        lbTableUnit.Text=(0.001*_TableUnit).ToString() ;

        while (!Open())
        {
            if (MessageBox.Show("Cannot open Beacon COM port",
                    "Beacon-CU16", MessageBoxButtons.RetryCancel)==DialogResult.Cancel)
            {
                Close() ;
                return ;
            }
        }
    }

    /// <summary>
    /// Returns false instead of throwing when the port cannot be opened, so Load can offer a retry.
    /// </summary>
    private bool Open()
    {
        bool rV=false ;

        try
        {
            _Port.Open() ;
            rV=_Port.IsOpen ;
        }
        catch (System.Exception)
        {
        }
        return rV ;
    }

    /// <summary>
    ///  Called from timer when sent commands may have terminated
    /// </summary>
    private void timerCmd_Tick(object sender, EventArgs e)
    {
        // The timer is off while the tick runs. UpdateState can show a MessageBox, whose modal
        // loop would otherwise deliver further ticks into this handler.
        timerCmd.Enabled=false ;
        HwState rState=UpdateState() ;
        // Ok and Error both end the current activity. Only Busy keeps the run going and updates
        // the progress display.
        if (rState!=HwState.Busy)
        {
            if (_SensorMode)
            {
                ScanPower() ;
            }
            else 
            {

                // The offsets are processed only on an Ok result with a run still active and the
                // final list entry sampled. This happens after the last OFFS reply, when
                // UpdateState has already set the state to Idle. An Error, such as a cancelled
                // sampling, skips processing.
                if (rState==HwState.Ok && _Sample!=null)
                {
                    if (_Measurement.Count>3 && _Measurement[_Measurement.Count-1].Sampled)
                    {
                        // With "Measuring only" checked, the run shows the offsets but does not
                        // pass them to the target.
                        if (!cbLocked.Checked)
                        {
                            Cursor=Cursors.WaitCursor ;
                            // Offsets are passed in list order, which is row-major (row 0 first,
                            // columns left to right), not spiral order.
                            PointF[] rSmp=new PointF[_Measurement.Count] ;
                            for (int i=0; i<_Measurement.Count; i++)
                            {
                                rSmp[i]=new PointF((float) _Measurement[i].OffsX, (float) _Measurement[i].OffsY) ;
                            }
                            _BeaconTgt.ProcessCalibrationData(_CalCols, _CalRows, _CalW, _CalH, rSmp) ;
                            _CalibrationChanged=true ;
                            Cursor=Cursors.Default ;
                        }
                    
                        ScanBattery() ;
                    }
                }
            }

            // Every non-busy tick ends the run here. This re-enables the buttons that were
            // disabled by btnRun, the jog handlers or btnTableCalRef.
            _Sample=null ;
            lblRemaining.Text="" ;
            pgCalibration.Value=pgCalibration.Minimum ;

            panelView.Refresh() ;
            if (!btnOK.Enabled)
            {
                EnableCalibrationUI(true) ;
            }
        }
        else 
        {
            if (_Sample!=null && _Measurement.Count>1)
            {
                // Progress uses the spiral index of the current point, with the elapsed time as a
                // fraction of the last point's duration. For example, with 9 points, index 4 and
                // half of _TicksCounter elapsed: (5−0.5)/9 = 0.5, so the bar shows 500.
                int rUnmeasured=_Measurement.Count-_Sample.Index ;

                long rTicks=DateTime.Now.Ticks-_TicksStart ;
                double rRemaining=(rUnmeasured-Math.Min(1.0, (double) rTicks/_TicksCounter))/_Measurement.Count ;

                pgCalibration.Value=(int) Math.Min(1000.0, 1000.0-Math.Round(1000.0*rRemaining)) ;
                // Tick values are divided by 10000 to get ms. For example, with 5 points left,
                // 3000 ms per point and 1500 ms elapsed: (15000−1500)/1000 = 13 seconds.
                long rSecondsLeft=(rUnmeasured*(Math.Max(_TicksCounter, rTicks)/10000)-rTicks/10000)/1000 ;

                lblRemaining.Text=string.Format("Progress: {0:0}%, ", pgCalibration.Value*100d/pgCalibration.Maximum) ;
                            
                if (rSecondsLeft>100)
                {
                    // Above 100 s the time is shown in minutes, rounded up: 150 s gives
                    // (150+59)/60 = 3.
                    lblRemaining.Text+=((rSecondsLeft+59)/60).ToString()+" minutes remaining" ;
                }
                else if (rSecondsLeft>=0)
                {
                    lblRemaining.Text+=rSecondsLeft.ToString()+" seconds remaining" ;
                }
            }
            else
            {
                pgCalibration.Value=pgCalibration.Minimum ;
            }
        }
        timerCmd.Enabled=true ;
    }

    /// <summary>
    /// Sets up one point: column, row, trigger, diameter and size are sent, then the state becomes
    /// Table. UpdateState sends START once the table reports in position. The table is moved only
    /// when the sample changes, so retries on the same point keep its position. OffsX/OffsY seed
    /// the point's offsets; UpdateState passes the previous point's result here as the starting
    /// guess.
    /// </summary>
    private void SamplePoint(BcuSample Sample, double OffsX, double OffsY, int Diam_µm)
    {
        SendCmd("SCOL="+Sample.SCol.ToString()) ;
        SendCmd("SROW="+Sample.SRow.ToString()) ;
        SendCmd("TRIG="+BEACON_TRIG.ToString()) ;        
        SendCmd("DIAM="+Diam_µm.ToString()) ;
        SendCmd("SIZE=5000") ;
        _TicksStart=DateTime.Now.Ticks ;
        if (_Sample!=Sample)
        {
            _BeaconTgt.TableJumpTo(Sample.TableX, Sample.TableY, Sample.TableZ) ;
        }
        _Sample=Sample ;
        _Sample.OffsX=OffsX ;
        _Sample.OffsY=OffsY;
        _CalState=CalState.Table ;
        panelView.Invalidate() ;
    }

    private void ScanBattery()
    {
        // Runs only from Idle or Connecting, so it never interrupts a measurement or table move.
        // The VBAT reply is parsed in UpdateState.
        if (_CalState==CalState.Idle || _CalState==CalState.Connecting)
        {
            SendCmd("VBAT") ;
            _CalState=CalState.Battery ;
        }
    }
    
    /// <summary>
    /// Runs only from Idle. The next tick with no reply pending sends SMAX, and the reply after
    /// that is read as the power value.
    /// </summary>
    private void ScanPower()
    {
        if (_CalState==CalState.Idle)
        {
            SendCmd("SCOL=4") ;
            SendCmd("SROW=4") ;
            SendCmd("TRIG=3") ;
            SendCmd("_SWP") ;
            _CalState=CalState.PowerScan ;
        }
    }


    /// <summary>
    /// Reads at most one line per call and moves the state machine. Returning Busy keeps the
    /// current run going, Ok ends it normally, and Error ends it with a failure. While a point is
    /// measured, the unit streams JUMP and LINE lines, each answered with NEXT, and ends with OFFS.
    /// Each reply carries two integers that are scaled by 0.001 and added to the point's position
    /// and offsets.
    /// </summary>
    private HwState UpdateState()
    {
        HwState rV=HwState.Ok ;
        int rOffsX, rOffsY ;
        string rReply=ReadReply() ;
        if (rReply!="")
        {
            string[] rSplt ;
            if (_CalState==CalState.Measure && rReply.StartsWith("JUMP"))
            {
                rSplt=rReply.Split(new char[] { ' ' }) ;
                if (rSplt.Length>2 && 
                    int.TryParse(rSplt[1], out rOffsX) && 
                    int.TryParse(rSplt[2], out rOffsY))
                {
                    _JumpX=rOffsX ;
                    // The scanner preview is offset by the point position, its current offset
                    // guess and the reply values. For example, with X=−50, OffsX=0.002 and a reply
                    // value of 3, the result is −49.995.
                    _BeaconTgt.ScannerJumpTo(_Sample.X+_Sample.OffsX+0.001*rOffsX, _Sample.Y+_Sample.OffsY+0.001*rOffsY) ;
                    if (SendCmd("NEXT"))
                    {
                        return HwState.Busy ;
                    }
                }
                // A malformed JUMP, LINE or OFFS line, or a failed NEXT, ends the run without a
                // retry.
                return HwState.Error ;
            }
            else if (_CalState==CalState.Measure && rReply.StartsWith("LINE"))
            {
                rSplt=rReply.Split(new char[] { ' ' }) ;
                if (rSplt.Length>2 && 
                    int.TryParse(rSplt[1], out rOffsX) && 
                    int.TryParse(rSplt[2], out rOffsY))
                {
                    // Any change in X between the last JUMP and this LINE selects image 1; none
                    // selects image 2.
                    lblSensor.ImageIndex=Math.Abs(rOffsX-_JumpX)>0 ? 1 : 2 ;
                    _BeaconTgt.ScannerLineTo(_Sample.X+_Sample.OffsX+0.001*rOffsX, _Sample.Y+_Sample.OffsY+0.001*rOffsY) ;
                    if (SendCmd("NEXT"))
                    {
                        return HwState.Busy ;
                    }
                }
                return HwState.Error ;
            }
            else if (_CalState==CalState.Measure && rReply.StartsWith("OFFS"))
            {
                rSplt=rReply.Split(new char[] { ' ' }) ;
                if (rSplt.Length>2 && 
                    int.TryParse(rSplt[1], out rOffsX) && 
                    int.TryParse(rSplt[2], out rOffsY))
                {
                    // The time this point took becomes the per-point estimate for the progress
                    // display.
                    _TicksCounter=DateTime.Now.Ticks-_TicksStart ;
                    lblSensor.ImageIndex=3 ;
                    _Sample.Sampled=true ;
                    // The reply is relative to the guess the point was started with, so the stored
                    // offset is guess plus correction.
                    _Sample.OffsX+=0.001*rOffsX ;
                    _Sample.OffsY+=0.001*rOffsY ;

                    _MaxOffsX=Math.Max(_MaxOffsX, Math.Abs(_Sample.OffsX)) ;
                    _MaxOffsY=Math.Max(_MaxOffsY, Math.Abs(_Sample.OffsY)) ;
                    // The maximum deviation uses the Euclidean distance. The X and Y maxima above
                    // are tracked separately, so they can come from different points.
                    _MaxDev=Math.Max(_MaxDev, _Sample.MaxOffsSqrt) ;
                    _SampleInfo=_Sample ;
                    UpdateInfoUI() ;

                    if (_Sample.Index<_Measurement.Count-1)
                    {
                        // The next point is found by spiral index, not by list position, and
                        // inherits this point's final offset as its starting guess.
                        SamplePoint(_Measurement.Find(v => v.Index==_Sample.Index+1), _Sample.OffsX, _Sample.OffsY, BEACON_DIAM) ;
                        return HwState.Busy ;
                    }
                    else
                    {
                        // Each point's result is pushed into its five-entry history only after the
                        // whole grid succeeds, so an aborted run leaves the histories unchanged.
                        foreach (BcuSample rSmp in _Measurement)
                        {
                            rSmp.StoreSample() ;
                        }
                        _CalState=CalState.Idle ;
                        return HwState.Ok ;
                    }
                }
                return HwState.Error ;
            }
            else if (_Sample!=null && (_CalState==CalState.Measure || rReply.StartsWith("ERR")))
            {
                lblSensor.ImageIndex=4 ;
                _CalState=CalState.Idle ;
                _Sample.Try++ ;
                if (_Sample.Try<4)
                {
                    SamplePoint(_Sample, 0.0, 0.0, BEACON_DIAM-_Sample.Try*100) ;
                    return HwState.Busy ;
                }
                else 
                {
                    if (MessageBox.Show("Sampling Failed", "Beacon Error", MessageBoxButtons.RetryCancel)==DialogResult.Retry)
                    {
                        _Sample.Try=0 ;
                        SamplePoint(_Sample, 0.0, 0.0, BEACON_DIAM) ;
                        return HwState.Busy ;
                    }
                    else 
                    {
                        _Sample=null ;
                        UpdateInfoUI() ;
                        return HwState.Error ;
                    }
                }
            }
            else if (_CalState==CalState.PowerMax)
            {
                // The power value picks the sensor image: above 5 gives image 3, otherwise image
                // 4. The reply is only parsed while the sensor button is still held.
                if (_SensorMode)
                {
                    int.TryParse(rReply, out _Pwr) ;
                    lblSensor.ImageIndex=_Pwr>5 ? 3 : 4 ;
                }
                else 
                {
                    lblSensor.ImageIndex=0 ;
                }
                _CalState=CalState.Idle ;
                return HwState.Ok ;
            }
            else if (_CalState==CalState.Connecting)
            {
                // In Connecting state, any first reply from the unit triggers the battery query.
                // The state stays Busy until a line arrives.
                ScanBattery() ;
                return HwState.Ok ;
            }
            else if (_CalState==CalState.Battery && int.TryParse(rReply, out _Vbat))
            {
                // For example, 3800 is not above 4100 but is above 3750, so image 2 is shown.
                if (_Vbat>VBAT_LVL2)
                {
                    lblBat.ImageIndex=1 ;
                }
                else if (_Vbat>VBAT_LVL3)
                {
                    lblBat.ImageIndex=2 ;
                }
                else if (_Vbat>VBAT_LVL4)
                {
                    lblBat.ImageIndex=3 ;
                }
                else if (_Vbat>VBAT_LVL5)
                {
                    lblBat.ImageIndex=4 ;
                }
                else if (_Vbat>VBAT_LVL6)
                {
                    lblBat.ImageIndex=5 ;
                }
                else 
                {
                    lblBat.ImageIndex=0 ;
                }
            }
            // A battery reply and any unmatched reply fall through to here and end in Idle with an
            // Ok result.
            _CalState=CalState.Idle ;
        }
        else
        {
            // The branches below run only on ticks with no reply waiting.
            if (_CalState==CalState.PowerScan)
            {
                SendCmd("SMAX") ;
                _CalState=CalState.PowerMax ;
                return HwState.Busy ;
            }
            else if (_CalState==CalState.Cancelled)
            {
                // The aborted run has ended, so table moves and the sensor test work again.
                _CalState=CalState.Idle ;
                // Error makes the tick skip calibration processing and re-enable the UI.
                return HwState.Error ;
            }
            else if (_CalState==CalState.Table && _BeaconTgt.TableInPosition)
            {
                // A table move with no sample, as from a jog or a reference move, ends here in
                // Idle without starting a measurement.
                if (_Sample!=null)
                {
                    lblSensor.ImageIndex=0 ;
                    _CalState=CalState.Measure ;
                    SendCmd("START") ;
                }
                else 
                {
                    _CalState=CalState.Idle ;
                }
            }
            if (_CalState!=CalState.Idle)
            {
                return HwState.Busy ;
            }
        }
        return rV ;
    }
    
    /// <summary>
    /// Returns false on any write failure, including the 1 s write timeout. Only the JUMP and LINE
    /// handlers check the result.
    /// </summary>
    private bool SendCmd(string Cmd)
    {
        bool rSuccess=true ;
        try 
        {
            _Port.Write(Cmd+Environment.NewLine) ;
        }
        catch (Exception)
        {
            rSuccess=false ;
        }
        return rSuccess ;
    }

    private string ReadReply()
    {
        string rV="" ;
        try 
        {
            // Reads only when bytes are waiting, so a tick never blocks on an idle port. A partial
            // line can still block ReadLine for up to the 1 s read timeout, and any exception
            // yields an empty string, which callers treat as no reply.
            if (_Port.BytesToRead>0)
            {
                rV=_Port.ReadLine() ;
            }
        }
        catch (Exception)
        {
            rV="" ;
        }
        return rV ;
    }
   
    /// <summary>
    /// Save=true parses the text boxes into the clamped fields; Save=false writes the fields back
    /// into the boxes.
    /// </summary>
    public void UpdateCalibrationData(bool Save)
    {
        if (Save)
        {
            int r=_CalRows ;
            int c=_CalCols ;
            double w=_CalW ;
            double h=_CalH ;
            // TryParse leaves 0 on a failed parse, so an empty or non-numeric box collapses the
            // grid to one point or the size to 10.
            int.TryParse(tbRows.Text, out r) ;
            int.TryParse(tbCols.Text, out c) ;
            double.TryParse(tbWidth.Text, out w) ;
            double.TryParse(tbHeight.Text, out h) ;
            SetCalibrationParams(c, r, w, h) ;
        }
        else 
        {
            // Each assignment re-reads all four boxes through TextChanged, so the values are taken first.
            int c=_CalCols, r=_CalRows ; double w=_CalW, h=_CalH ;
            tbRows.Text=r.ToString() ;
            tbCols.Text=c.ToString() ;
            tbWidth.Text=w.ToString("0.0") ;
            tbHeight.Text=h.ToString("0.0") ;
        }
    }

    /// <summary>
    /// Rebuilds the point list from the boxes and the table reference only when settings have
    /// changed. The timer is paused so a tick never sees a half-built list. Points are centred on
    /// the field origin, while the table positions are mirrored around the reference. For example,
    /// with 3 columns and width 100, column 0 gets X=−50 and TableX=ref+50.
    /// </summary>
    public void GenerateMeasurement()
    {
        if (!_SettingsChanged)
        {
            return ;
        }
        timerCmd.Enabled=false ;
        double rTX=0.0, rTY=0.0, rTZ=0.0 ;
        _BeaconTgt.GetTableCalibrationRef(ref rTX, ref rTY, ref rTZ) ;
        UpdateCalibrationData(true) ;
        _SettingsChanged=false ;
        _Measurement.Clear() ;
        if (_CalCols>1)
        {
            double rDx=_CalW/(_CalCols-1) ;
            double rDy=_CalH/(_CalRows-1) ;
            for (int r=0; r<_CalRows; r++)
            {
                for (int c=0; c<_CalCols; c++)
                {
                    _Measurement.Add(new BcuSample(0, -_CalW/2.0+(rDx*c), -_CalH/2.0+(rDy*r), rTX+_CalW/2.0-(rDx*c), rTY+_CalH/2.0-(rDy*r), rTZ, 4, 4)) ;
                }
            }
            // Spiral numbering runs from the last cell (highest row and column) inward, assigning
            // decreasing indexes and turning when the next cell is outside the grid or already
            // numbered. Since sampling starts at index 0, it runs from the centre outward. For a
            // 3×3 grid: (2,2)=8, (2,1)=7, (2,0)=6, (1,0)=5, (0,0)=4, (0,1)=3, (0,2)=2, (1,2)=1,
            // and the centre (1,1)=0.
            int[,] rDir=new int[,] { { 1, 0 }, { 0, 1 }, { -1, 0 }, { 0, -1 } } ;
            int d=2 ;
            int rIdx=_CalRows*_CalCols-1 ;
            int i=_CalRows-1 ;
            int j=_CalCols-1 ;
                    
            _Measurement[(i*_CalCols)+j].Index=rIdx ;
            while (rIdx>0)
            {
                int c=j+rDir[d,0];
                int r=i+rDir[d,1];
                // The test uses Index>0 because every cell starts at 0. The cell numbered 0 is the
                // last one reached, so it never needs to block a turn.
                if (c==-1 || c==_CalCols || r==-1 || r==_CalRows || _Measurement[(r*_CalCols)+c].Index>0)
                {
                    d=(d+1)%4 ;
                }
                j+=rDir[d,0] ;
                i+=rDir[d,1] ;
                _Measurement[(i*_CalCols)+j].Index=--rIdx ;
            }
        }
        else 
        {
            // A 1×1 grid is a single point at the field centre and the table reference.
            _Measurement.Add(new BcuSample(0, 0.0, 0.0, rTX, rTY, rTZ, 4, 4)) ;
        }
        panelView.Invalidate() ;
        timerCmd.Enabled=true ;
    }
    
    /// <summary>
    /// One grid point. It holds its field position, its table target, the sensor column and row
    /// sent with it, the current offset, a retry count and the five most recent stored offsets,
    /// newest first.
    /// </summary>
    public class BcuSample
    {
        public int Index ;
        public int SRow, SCol ;
        public double OffsX, OffsY ;
        public double X, Y ;
        public double TableX, TableY, TableZ; 
        public bool Sampled ;
        public int Try ;
        public List<PointF> History ;
        
        public BcuSample(int iIndex, double SX, double SY, double TX, double TY, double TZ, int SensorRow, int SensorCol)
        {
            Index=iIndex ;
            OffsX=0 ;
            OffsY=0 ;
            X=SX ;
            Y=SY ;
            TableX=TX ;
            TableY=TY ;
            TableZ=TZ ;
            Sampled=false ;
            Try=0 ;
            SRow=SensorRow ;
            SCol=SensorCol ;
            History=new List<PointF>() ;
        }
        
        /// <summary>
        /// Newest first: insert at the front, then drop the sixth entry so the list never grows
        /// past five.
        /// </summary>
        public void StoreSample()
        {
            History.Insert(0, new PointF((float) OffsX, (float) OffsY)) ;
            if (History.Count>5)
            {
                History.RemoveAt(5) ;
            }
        }

        /// <summary>
        /// Larger absolute axis offset, used for the "Rectangular" error field.
        /// </summary>
        public double MaxOffsXY
        {
            get { return Math.Max(Math.Abs(OffsX), Math.Abs(OffsY)) ; }
        }
        
        public double MaxOffsSqrt
        {
            get { return Math.Sqrt(OffsX*OffsX+OffsY*OffsY) ; }
        }
        
        /// <summary>
        /// Returns −1 for an unsampled point, otherwise level 0 to 3 as an index into the colour
        /// arrays. The offset is scaled by 1000 and truncated, so 0.0079 becomes 7, which is level
        /// 1.
        /// </summary>
        public int GetErrorLevel(bool Circular)
        {
            if (!Sampled)
            {
                return -1 ;
            }
            int rD=(int) ((Circular ? MaxOffsSqrt : MaxOffsXY)*1000) ;
            if (rD<BEACON_LVL1)
            {
                return 0 ;
            }
            if (rD<BEACON_LVL2)
            {
                return 1 ;
            }
            if (rD<BEACON_LVL3)
            {
                return 2 ;
            }
            return 3 ;
        }
    }
     
    /// <summary>
    /// Closing is refused during a run. Otherwise the target is told to exit and the port is
    /// closed.
    /// </summary>
    private void CalibrationBCU_FormClosing(object sender, FormClosingEventArgs e)
    {
        if (_Sample!=null)
        {
            e.Cancel=true ;
            return ;
        }
        _BeaconTgt.OnExitTarget() ;
        _Port.Close() ;
    }

    /// <summary>
    /// Disables the controls, resets the maxima, rebuilds the grid if settings changed, clears the
    /// per-point flags and retries, then starts at spiral index 0 with a zero offset guess and full
    /// diameter.
    /// </summary>
    private void btnRun_Click(object sender, EventArgs e)
    {
        EnableCalibrationUI(false) ;
        pgCalibration.Value=0 ;
        _MaxOffsX=0.0 ;
        _MaxOffsY=0.0 ;
        _MaxDev=0.0 ;
        GenerateMeasurement() ;
            
        foreach (BcuSample rSmpl in _Measurement)
        {
            rSmpl.Sampled=false ;
            rSmpl.Try=0 ;
        }
        SamplePoint(_Measurement.Find(v => v.Index==0), 0.0, 0.0, BEACON_DIAM) ;
    }


    /// <summary>
    /// Offsets are shown multiplied by 1000 to match the µm headings, with "-" before any point has
    /// been sampled.
    /// </summary>
    private void UpdateInfoUI()
    {
        bool rSmpl=_SampleInfo!=null && _SampleInfo.Sampled ;

        lblOffsX.Text=rSmpl ? Convert.ToInt32(_SampleInfo.OffsX*1000).ToString() : "-" ;
        lblOffsY.Text=rSmpl ? Convert.ToInt32(_SampleInfo.OffsY*1000).ToString() : "-" ;
        lblOffsXY.Text=rSmpl ? Convert.ToInt32(_SampleInfo.MaxOffsSqrt*1000).ToString() : "-" ;

        lblOffsMaxX.Text=rSmpl ? Convert.ToInt32(_MaxOffsX*1000).ToString() : "-" ;
        lblOffsMaxY.Text=rSmpl ? Convert.ToInt32(_MaxOffsY*1000).ToString() : "-" ;
        lblOffsMaxXY.Text=rSmpl ? Convert.ToInt32(_MaxDev*1000).ToString() : "-" ;

        panelInfo.Invalidate() ;
    }
    
    /// <summary>
    /// Abort is enabled exactly while the other controls are disabled.
    /// </summary>
    private void EnableCalibrationUI(bool Enable)
    {
        tabCalSettings.Enabled=Enable ;
        tabTableSettings.Enabled=Enable ;
        btnOK.Enabled=Enable ;
        btnRun.Enabled=Enable ;
        btnAbort.Enabled=!Enable ;
    }

    private void CalMsr_TextChanged(object sender, EventArgs e)
    {
        _SettingsChanged=true ;
        GenerateMeasurement() ;
    }

    /// <summary>
    /// Drops the active sample and marks the run Cancelled. The next tick without a reply returns
    /// to Idle and reports Error, so the offsets are not processed.
    /// </summary>
    private void btnAbort_Click(object sender, EventArgs e)
    {
        if (_Sample!=null)
        {
            _Sample=null ;
            _CalState=CalState.Cancelled ;
            lblSensor.ImageIndex=0 ;
        }
    }
    
    private void btnLoadCalibration_Click(object sender, EventArgs e)
    {
        if (_Sample!=null)
        {
            return ;
        }
        _BeaconTgt.OnLoadCalibrationFile() ;
    }
    
    private void btnStoreCalibration_Click(object sender, EventArgs e)
    {
        if (_Sample!=null)
        {
            return ;
        }
        _BeaconTgt.OnStoreCalibrationFile() ;
    }

    private void btnResetCalibration_Click(object sender, EventArgs e)
    {
        if (_Sample!=null)
        {
            return ;
        }
        _BeaconTgt.OnResetCalibration() ;
    }
    
    private void btnOK_Click(object sender, EventArgs e)
    {
        Close() ;
    }
    
    private void CalibrationBCU_SizeChanged(object sender, EventArgs e)
    {
        panelInfo.Invalidate() ;
        panelView.Invalidate();
    }
        
    /// <summary>
    /// Returns a w×h rectangle scaled by scale and centred on x,y.
    /// </summary>
    private RectangleF GetRect(float x, float y, double scale, double w, double h)
    {
        return new RectangleF((float) (x-0.5*w*scale), (float) (y-0.5*h*scale), (float) (w*scale), (float) (h*scale)) ;
    }
    
    
    private void panelInfo_Paint(object sender, PaintEventArgs e)
    {
        PointF rPoint=new PointF() ;

        PointF rCenter=new PointF(panelInfo.Width/2, panelInfo.Height/2) ;
        Graphics rG=e.Graphics ;
        
        // Pixels per field unit: 24 × zoom × the shorter panel side. For example, zoom 0.5 and a
        // 240 px side give 2880, so the 10e-3 ring is about 29 px across.
        double rFact=480.0*_InfoZoom*Math.Min(panelInfo.Width, panelInfo.Height)/20.0 ;
        
        RectangleF rVw=new RectangleF(0, 0, panelInfo.Width, panelInfo.Height) ;    rG.FillRectangle(Brushes.White, rVw);
        rG.DrawLine(Pens.LightGray, rCenter.X, 0, rCenter.X, panelInfo.Height);
        rG.DrawLine(Pens.LightGray, 0, rCenter.Y, panelInfo.Width, rCenter.Y);

        if (cbErrField.SelectedIndex==0)
        {
            RectangleF rRct=GetRect(rCenter.X, rCenter.Y, rFact, 10.0e-3f, 10.0e-3f) ; rG.DrawRectangle(_PnGrid[0], rRct.Left, rRct.Top, rRct.Width, rRct.Height) ;
            rRct=GetRect(rCenter.X, rCenter.Y, rFact, 20.0e-3f, 20.0e-3f) ; rG.DrawRectangle(_PnGrid[1], rRct.Left, rRct.Top, rRct.Width, rRct.Height) ;
            rRct=GetRect(rCenter.X, rCenter.Y, rFact, 40.0e-3f, 40.0e-3f) ; rG.DrawRectangle(_PnGrid[2], rRct.Left, rRct.Top, rRct.Width, rRct.Height) ;
        }
        else
        {
            RectangleF rRct=GetRect(rCenter.X, rCenter.Y, rFact, 10.0e-3f, 10.0e-3f) ; rG.DrawEllipse(_PnGrid[0], rRct.Left, rRct.Top, rRct.Width, rRct.Height) ;
            rRct=GetRect(rCenter.X, rCenter.Y, rFact, 20.0e-3f, 20.0e-3f) ; rG.DrawEllipse(_PnGrid[1], rRct.Left, rRct.Top, rRct.Width, rRct.Height) ;
            rRct=GetRect(rCenter.X, rCenter.Y, rFact, 40.0e-3f, 40.0e-3f) ; rG.DrawEllipse(_PnGrid[2], rRct.Left, rRct.Top, rRct.Width, rRct.Height) ;
        }

        // Stored history is drawn grey and the current offset is filled with its level colour.
        // Screen Y grows downward, so offsets are subtracted from Y. A point outside the panel
        // gets a line toward the centre to show its direction.
        if (_SampleInfo!=null)
        {
            foreach (PointF rTmp in _SampleInfo.History)
            {
                rPoint.X=(float) Math.Round(rCenter.X+rFact*rTmp.X) ;
                rPoint.Y=(float) Math.Round(rCenter.Y-rFact*rTmp.Y) ;
                rG.DrawArc(Pens.LightGray, new RectangleF(rPoint.X-2, rPoint.Y-2, 5, 5), 0, 360) ;
                if (!rVw.Contains(rPoint))
                {
                    rG.DrawLine(Pens.LightGray, rPoint.X-2, rPoint.Y, rCenter.X, rCenter.Y);
                }
            }

            if (_SampleInfo.Sampled)
            {
                int rLvl=_SampleInfo.GetErrorLevel(cbErrField.SelectedIndex==1) ;
                rPoint.X=(float) Math.Round(rCenter.X+rFact*_SampleInfo.OffsX) ;
                rPoint.Y=(float) Math.Round(rCenter.Y-rFact*_SampleInfo.OffsY) ;
                rG.FillEllipse(_BrGrid[rLvl], new RectangleF(rPoint.X-3, rPoint.Y-3, 6, 6)) ;
                rG.DrawArc(Pens.LightGray, new RectangleF(rPoint.X-3, rPoint.Y-3, 6, 6), 0, 360) ;
                if (!rVw.Contains(rPoint))
                {
                    rG.DrawLine(_PnGrid[rLvl], rPoint.X-2, rPoint.Y, rCenter.X, rCenter.Y);
                }
            }
        }
    }

    private void panelView_Paint(object sender, PaintEventArgs e)
    {
        Graphics rG=e.Graphics ;
        Rectangle rVw=new Rectangle(0, 0, panelView.Width, panelView.Height) ;
        // The grid is fitted with a 20 px margin per side; a single point scales to the target's
        // field size instead. The indigo square outlines that field size.
        double rFac=_Measurement.Count>1 ? 
            Math.Min((panelView.Width-40)/_CalW, (panelView.Height-40)/_CalH) :
            (panelView.Width-40)/_BeaconTgt.FieldSize ;
            

        rG.FillRectangle(Brushes.White, rVw) ;
        rG.DrawRectangle(Pens.Indigo, (float) (panelView.Width/2-rFac*_BeaconTgt.FieldSize/2), (float) (panelView.Height/2-rFac*_BeaconTgt.FieldSize/2), (float) (rFac*_BeaconTgt.FieldSize), (float) (rFac*_BeaconTgt.FieldSize)) ;

        for (int i=0; i<_Measurement.Count; i++)
        {
            rVw=new Rectangle(panelView.Width/2+(int) Math.Round(_Measurement[i].X*rFac)-4, panelView.Height/2-(int) Math.Round(_Measurement[i].Y*rFac)-4, 7, 7) ;

            if (_Measurement[i].Sampled)
            {
                rG.FillEllipse(_BrGrid[_Measurement[i].GetErrorLevel(cbErrField.SelectedIndex==1)], rVw);
            }
            else 
            {
                // An unsampled point is grey while it is the active sample and white otherwise.
                rG.FillEllipse(_Sample==_Measurement[i] ? Brushes.LightGray : Brushes.White, rVw);
            }
            rG.DrawArc(Pens.Gray, rVw, 0, 360) ;
        }
    }
    
    private void cbErrField_SelectedIndexChanged(object sender, EventArgs e)
    {
        panelInfo.Invalidate();
        panelView.Invalidate();
    }

    private void btnZoomOut_Click(object sender, EventArgs e)
    {
        // Zoom steps by √2. From 0.5, zooming in stops at about 1.414, and zooming out stops once
        // the value is at or below 0.01.
        if (_InfoZoom>0.01)
        {
            _InfoZoom/=Math.Sqrt(2)  ;
        }
        panelInfo.Invalidate();
    }

    private void btnZoomIn_Click(object sender, EventArgs e)
    {
        if (_InfoZoom<1.4)
        {
            _InfoZoom*=Math.Sqrt(2); 
        }
        panelInfo.Invalidate();
    }

    /// <summary>
    /// Saves the current table position as the reference. Only the flag is set here, so the point
    /// list is rebuilt with the new table targets at the next GenerateMeasurement, for example when
    /// Run is pressed.
    /// </summary>
    private void btnSetRef_Click(object sender, EventArgs e)
    {
        _SettingsChanged=true ;
        UpdateTableRefData(true) ;
    }

    private void btnTableUnit1_Click(object sender, EventArgs e)
    {
        // Steps the jog unit down by a factor of 10 to a floor of 1 (0.001 shown). The buttons
        // disable at each end of the range.
        if (_TableUnit>1)
        {
            _TableUnit/=10;
        }
        lbTableUnit.Text=(0.001*_TableUnit).ToString() ;
        btnTableUnit1.Enabled=_TableUnit>1 ;
        btnTableUnit2.Enabled=_TableUnit<100000 ;
    }

    private void btnTableUnit2_Click(object sender, EventArgs e)
    {
        // Steps the jog unit up by a factor of 10 to a ceiling of 100000 (100 shown).
        if (_TableUnit<100000)
        {
            _TableUnit*=10 ;
        }
        lbTableUnit.Text=(0.001*_TableUnit).ToString() ;
        btnTableUnit1.Enabled=_TableUnit>1 ;
        btnTableUnit2.Enabled=_TableUnit<100000 ;
    }

    private void btnTableXmin_Click(object sender, EventArgs e)
    {
        OnTableJog(-0.001*_TableUnit, 0.0, 0.0) ;
    }

    private void btnTableXplus_Click(object sender, EventArgs e)
    {
        OnTableJog(0.001*_TableUnit, 0.0, 0.0) ;
    }

    private void btnTableYmin_Click(object sender, EventArgs e)
    {
        OnTableJog(0.0, -0.001*_TableUnit, 0.0) ;
    }

    private void btnTableYplus_Click(object sender, EventArgs e)
    {
        OnTableJog(0.0, 0.001*_TableUnit, 0.0) ;
    }

    private void btnTableZmin_Click(object sender, EventArgs e)
    {
        OnTableJog(0.0, 0.0, -0.001*_TableUnit) ;
    }

    private void btnTableZplus_Click(object sender, EventArgs e)
    {
        OnTableJog(0.0, 0.0, 0.001*_TableUnit) ;
    }

    /// <summary>
    /// Moves the table to the stored reference, only when idle with no run. The Table state makes
    /// the tick wait for the move, then return to Idle and re-enable the controls this handler
    /// disabled.
    /// </summary>
    private void btnTableCalRef_Click(object sender, EventArgs e)
    {
        EnableCalibrationUI(false) ;
        timerCmd.Enabled=false ;
        if (_CalState==CalState.Idle && _Sample==null)
        {
            double rTX=0.0, rTY=0.0, rTZ=0.0 ;
            _BeaconTgt.GetTableCalibrationRef(ref rTX, ref rTY, ref rTZ) ;
            _BeaconTgt.TableJumpTo(rTX, rTY, rTZ) ;
            _CalState=CalState.Table ;
        }
        timerCmd.Enabled=true ;
    }
    
    /// <summary>
    /// Relative table move by the given amounts. It follows the same rules as the reference move:
    /// only when idle with no run, and the tick re-enables the UI.
    /// </summary>
    private void OnTableJog(double dx, double dy, double dz)
    {
        EnableCalibrationUI(false) ;
        timerCmd.Enabled=false ;
        if (_CalState==CalState.Idle && _Sample==null)
        {
            _BeaconTgt.TableJumpToRel(dx, dy, dz) ;
            _CalState=CalState.Table ;
        }
        timerCmd.Enabled=true ;
    }
    
    /// <summary>
    /// With Save, the current table position becomes the reference. The reference is then always
    /// read back for the labels, so they show what the target holds.
    /// </summary>
    public void UpdateTableRefData(bool Save)
    {
        double rTX=0.0, rTY=0.0, rTZ=0.0 ;
        if (Save)
        {
            _BeaconTgt.GetCurrentTablePosition(ref rTX, ref rTY, ref rTZ) ;
            _BeaconTgt.SetTableCalibrationRef(rTX, rTY, rTZ) ;
        }
        _BeaconTgt.GetTableCalibrationRef(ref rTX, ref rTY, ref rTZ) ;
        lblCalRefX.Text="Reference X: "+rTX.ToString("0.000") ;
        lblCalRefY.Text="Reference Y: "+rTY.ToString("0.000") ;
        lblCalRefZ.Text="Reference Z: "+rTZ.ToString("0.000") ;
    }

    /// <summary>
    /// Only when idle. Mouse capture makes MouseUp reach this button even if the pointer leaves it.
    /// While _SensorMode is set, each non-busy tick starts another power scan.
    /// </summary>
    private void btnSensor_MouseDown(object sender, MouseEventArgs e)
    {
        if (_CalState==CalState.Idle)
        {
            btnSensor.Capture=true ;
            timerCmd.Enabled=false ;
            _SensorMode=true ;
            _BeaconTgt.OnSensorTestStart() ;
            lblSensor.ImageIndex=0 ;
            lblSensor.Invalidate() ;
            timerCmd.Enabled=true ;
        }
    }

    /// <summary>
    /// Ends the repeating power scan. A scan already in progress still finishes through
    /// UpdateState, which then shows the neutral sensor image.
    /// </summary>
    private void btnSensor_MouseUp(object sender, MouseEventArgs e)
    {
        if (_SensorMode)
        {
            timerCmd.Enabled=false ;
            _SensorMode=false ;
            _BeaconTgt.OnSensorTestStop() ;
            lblSensor.ImageIndex=0 ;
            lblSensor.Invalidate() ;
            btnSensor.Capture=false ;
            timerCmd.Enabled=true ;
        }
    }

    /// <summary>
    /// State of the serial exchange. Every state except Idle makes UpdateState report Busy while no
    /// reply is waiting.
    /// </summary>
    private enum CalState 
    {
        Idle = 0,
        Measure,
        Table,
        Battery,
        Connecting,
        Cancelled,
        PowerScan,
        PowerMax
    }
    
    /// <summary>
    /// Result of one UpdateState poll, read by timerCmd_Tick.
    /// </summary>
    private enum HwState
    {
        Ok = 0,
        Busy,
        Error
    }
    
    private IContainer components ;
    private TabControl tabControl1 ;
    private TabPage tabPage1;
    private TabPage tabCalSettings ;
    private Button btnRun ;
    private TextBox tbHeight ;
    private TextBox tbWidth ;
    private Label label6 ;
    private Label label7 ;
    private Button btnOK ;
    private Button btnAbort ;
    private TextBox tbCols ;
    private TextBox tbRows ;
    private Label label9 ;
    private Label label8 ;
    private Panel panelView ;
    private Panel panelInfo ;
    private Panel panel3 ;
    private Timer timerCmd ;
    private Label lblOffsX ;
    private Label lblOffsY ;
    private Label lblOffsMaxX ;
    private TabPage tabTableSettings ;
    private Button btnStoreCalibration ;
    private Button btnLoadCalibration ;
    private Button btnResetCalibration ;
    private Label lblCalRefZ ;
    private Label lblCalRefY ;
    private Label lblCalRefX ;
    private TableLayoutPanel tableLayoutPanel1 ;
    private Label lblOffsMaxY ;
    private Label label4 ;
    private Label label17 ;
    private Label label20 ;
    private Label label19 ;
    private Label label18 ;
    private Label label16 ;
    private TableLayoutPanel layoutLegend ;
    private Label label27 ;
    private Label label26 ;
    private Label label25 ;
    private Label label24 ;
    private Label label21;
    private Label label22 ;
    private Label label23 ;
    
    private TableLayoutPanel layoutCalSettings ;
    private Label label28 ;
    private Label lblBat ;
    private ImageList imgBattery ;
    private Label label29;
    private ImageList imgSensor ;
    private Label  lblSensor ;
    private TableLayoutPanel tableLayoutPanel2 ;
    private TableLayoutPanel tableLayoutPanel3 ;
    private Label lblRemaining ;
    private ProgressBar pgCalibration ;
    
    private Button btnZoomIn ;
    private CheckBox cbLocked ;
    private Label label31 ;
    private ComboBox cbErrField ;
    private Label lblOffsMaxXY ;
    private Label lblOffsXY ;
    
    internal ImageList imgJog ;
    private Button btnSetRef ;
    private Button btnTableUnit1 ;
    private Button btnTableUnit2 ;
    private Label lbTableUnit ;
    internal Button btnTableZplus ;
    internal Button btnTableZmin ;
    internal Button btnTableXplus ;
    internal Button btnTableXmin ;
    internal Button btnTableYmin ;
    internal Button btnTableYplus ;
    private Button btnSensor ;
    internal Button btnTableCalRef ;
    private Button btnZoomOut ;
    
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the three tabs, the two drawing panels, the legend and the image lists whose indexes
    /// UpdateState and the sensor handlers set. The text box change handlers are attached after the
    /// initial "3" and "100" values are set, so building the form does not rebuild the grid.
    /// </summary>
    private void InitializeComponent()
    {
        components = new Container() ;
        ComponentResourceManager rVSResources = new ComponentResourceManager(typeof(CalibrationBCU)) ;
        this.tabControl1 = new TabControl() ;
        this.tabPage1 = new TabPage() ;
        this.label31 = new Label() ;
        this.cbErrField = new ComboBox() ;
        this.cbLocked = new CheckBox() ;
        this.btnOK = new Button() ;
        this.btnAbort = new Button() ;
        this.btnRun = new Button() ;
        this.tabCalSettings = new TabPage() ;
        this.layoutCalSettings = new TableLayoutPanel() ;
        this.tbCols = new TextBox() ;
        this.label7 = new Label() ;
        this.tbRows = new TextBox() ;
        this.label6 = new Label() ;
        this.tbHeight = new TextBox() ;
        this.label9 = new Label() ;
        this.tbWidth = new TextBox() ;
        this.label8 = new Label() ;
        
        this.btnStoreCalibration = new Button() ;
        this.btnLoadCalibration = new Button() ;
        this.btnResetCalibration = new Button() ;
        
        this.tabTableSettings = new TabPage() ;
        this.btnTableCalRef= new System.Windows.Forms.Button();
        this.imgJog = new System.Windows.Forms.ImageList(components);

        this.btnSensor = new Button() ;
        this.btnSetRef = new Button() ;
        this.btnTableUnit1 = new Button() ;
        this.btnTableUnit2 = new Button() ;
        this.lbTableUnit = new Label() ;
        this.btnTableZplus = new Button() ;
        this.btnTableZmin = new Button() ;
        this.btnTableXplus = new Button() ;
        this.btnTableXmin = new Button() ;
        this.btnTableYmin =new Button() ;
        this.btnTableYplus = new Button() ;
        this.lblCalRefZ = new Label() ;
        this.lblCalRefX = new Label() ;
        this.lblCalRefY = new Label() ;
        
        this.panelView = new Panel() ;
        this.panelInfo = new Panel() ;
        this.btnZoomIn = new Button() ;
        this.btnZoomOut = new Button() ;
        this.panel3 = new Panel() ;
        this.tableLayoutPanel1 = new TableLayoutPanel() ;
        this.lblOffsMaxXY = new Label() ;
        this.lblOffsXY = new Label() ;
        this.lblOffsMaxY = new Label() ;
        this.lblOffsMaxX = new Label() ;
        this.lblOffsY = new Label() ;
        this.lblOffsX = new Label() ;

        this.label20 = new Label() ;
        this.label19 = new Label() ;
        this.label18 = new Label() ;
        this.label4 = new Label() ;
        
        this.label28 = new Label() ;
        this.lblBat = new Label() ;
        this.imgBattery = new ImageList(components) ;
        this.label17 = new Label() ;
        this.label29 = new Label() ;
        this.lblSensor = new Label() ;
        this.imgSensor = new ImageList(components) ;
        
        this.timerCmd = new Timer(components) ;
        this.label16 = new Label() ;
        this.layoutLegend = new TableLayoutPanel() ;
        this.label27 = new Label() ;
        this.label26 = new Label() ;
        this.label25 = new Label() ;
        this.label24 = new Label() ;
        this.label21 = new Label() ;
        this.label22 = new Label() ;
        this.label23 = new Label() ;

        this.tableLayoutPanel2 = new TableLayoutPanel() ;
        this.lblRemaining = new Label() ;
        this.tableLayoutPanel3 = new TableLayoutPanel() ;
        this.pgCalibration = new ProgressBar() ;
        
        this.tabControl1.SuspendLayout() ;
        this.tabPage1.SuspendLayout() ;
        this.tabCalSettings.SuspendLayout() ;
        this.layoutCalSettings.SuspendLayout() ;
        this.tabTableSettings.SuspendLayout() ;
        this.panelInfo.SuspendLayout() ;
        this.panel3.SuspendLayout() ;
        this.tableLayoutPanel1.SuspendLayout() ;
        this.layoutLegend.SuspendLayout() ;
        this.tableLayoutPanel2.SuspendLayout() ;
        this.tableLayoutPanel3.SuspendLayout() ;
        this.SuspendLayout() ;
         
        // 
        // tabControl1
        //
        this.tabControl1.Controls.Add(this.tabPage1) ;
        this.tabControl1.Controls.Add(this.tabCalSettings) ;
        this.tabControl1.Controls.Add(this.tabTableSettings) ;
        this.tabControl1.Location= new Point(3, 354) ;
        this.tabControl1.Name="tabControl1" ;
        this.tabControl1.SelectedIndex=0 ;
        this.tabControl1.Size=new Size(357, 194) ;
        this.tabControl1.TabIndex=0 ;
        // 
        // tabPage1
        // 
        this.tabPage1.Controls.Add(this.label31) ;
        this.tabPage1.Controls.Add(this.cbErrField) ;
        this.tabPage1.Controls.Add(this.cbLocked) ;
        this.tabPage1.Controls.Add(this.btnOK) ;
        this.tabPage1.Controls.Add(this.btnAbort) ;
        this.tabPage1.Controls.Add(this.btnRun) ;
        this.tabPage1.Location= new Point(4, 22) ;
        this.tabPage1.Name="tabPage1" ;
        this.tabPage1.Padding=new Padding(3) ;
        this.tabPage1.Size=new Size(349, 168) ;
        this.tabPage1.TabIndex=0 ;
        this.tabPage1.Text="Control" ;
        this.tabPage1.UseVisualStyleBackColor=true ;
        // 
        // label31
        //
        this.label31.Anchor=((AnchorStyles) (AnchorStyles.Left)) ;
        this.label31.AutoSize=true ;
        this.label31.Location= new Point(18, 91) ;
        this.label31.Name="label31";
        this.label31.Size=new Size(77, 13) ;
        this.label31.TabIndex=23 ;
        this.label31.Text="Error Field Def:" ;
        // 
        // cbErrField
        //
        this.cbErrField.DropDownStyle=ComboBoxStyle.DropDownList ;
        this.cbErrField.FormattingEnabled=true ;
        this.cbErrField.Items.AddRange(new object[ ]
        {
            "Rectangular",
            "Circular"
        }) ;
        this.cbErrField.Location= new Point(101, 88) ;
        this.cbErrField.Name="cbErrField" ;
        this.cbErrField.Size=new Size(110, 21) ;
        this.cbErrField.TabIndex=22 ;
        this.cbErrField.SelectedIndexChanged+=new EventHandler(cbErrField_SelectedIndexChanged) ;
        // 
        // cbLocked
        //
        this.cbLocked.AutoSize=true ;
        this.cbLocked.Location= new Point(21, 29) ;
        this.cbLocked.Name="cbLocked" ;
        this.cbLocked.Size=new Size(97, 17) ;
        this.cbLocked.TabIndex=3 ;
        this.cbLocked.Text="Measuring only" ;
        this.cbLocked.UseVisualStyleBackColor=true ;
        // 
        // btnOK
        //
        this.btnOK.Location= new Point(269, 110) ;
        this.btnOK.Name="btnOK" ;
        this.btnOK.Size=new Size(74, 42) ;
        this.btnOK.TabIndex=2 ;
        this.btnOK.Text="Exit" ;
        this.btnOK.UseVisualStyleBackColor=true ;
        this.btnOK.Click+=new EventHandler(btnOK_Click) ;
        // 
        // btnAbort
        //
        this.btnAbort.Location= new Point(269, 63) ;
        this.btnAbort.Name="btnAbort" ;
        this.btnAbort.Size=new Size(74, 41) ;
        this.btnAbort.TabIndex=1 ;
        this.btnAbort.Text="Abort" ;
        this.btnAbort.UseVisualStyleBackColor=true ;
        this.btnAbort.Click+=new EventHandler(btnAbort_Click) ;
        // 
        // btnRun
        //
        this.btnRun.Location= new Point(269, 16) ;
        this.btnRun.Name="btnRun" ;
        this.btnRun.Size=new Size(74, 41) ;
        this.btnRun.TabIndex=0 ;
        this.btnRun.Text="Run" ;
        this.btnRun.UseVisualStyleBackColor=true ;
        this.btnRun.Click+=new EventHandler(btnRun_Click) ;
        // 
        // tabCalSettings
        // 
        this.tabCalSettings.Controls.Add(this.layoutCalSettings) ;
        this.tabCalSettings.Controls.Add(this.btnStoreCalibration) ;
        this.tabCalSettings.Controls.Add(this.btnLoadCalibration) ;
        this.tabCalSettings.Controls.Add(this.btnResetCalibration) ;
        this.tabCalSettings.Location= new Point(4, 22) ;
        this.tabCalSettings.Name="tabCalSettings" ;
        this.tabCalSettings.Padding=new Padding(3) ;
        this.tabCalSettings.Size=new Size(349, 168) ;
        this.tabCalSettings.TabIndex=1 ;
        this.tabCalSettings.Text="Calibration Settings" ;
        this.tabCalSettings.UseVisualStyleBackColor=true ;

        //
        // layoutCalSettings
        //
      	this.layoutCalSettings.ColumnCount = 2;
		this.layoutCalSettings.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50));
		this.layoutCalSettings.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50));
		this.layoutCalSettings.Controls.Add(this.tbCols, 1, 3);
		this.layoutCalSettings.Controls.Add(this.label7, 0, 0);
		this.layoutCalSettings.Controls.Add(this.tbRows, 1, 2);
		this.layoutCalSettings.Controls.Add(this.label6, 0, 1);
		this.layoutCalSettings.Controls.Add(this.tbHeight, 1, 1);
		this.layoutCalSettings.Controls.Add(this.label9, 0, 3);
		this.layoutCalSettings.Controls.Add(this.tbWidth, 1, 0);
		this.layoutCalSettings.Controls.Add(this.label8, 0, 2);
		this.layoutCalSettings.Location			= new Point(22, 19);
		this.layoutCalSettings.Name				= "layoutCalSettings";
		this.layoutCalSettings.RowCount			= 5;
		this.layoutCalSettings.RowStyles.Add(new RowStyle(SizeType.Percent, 20));
		this.layoutCalSettings.RowStyles.Add(new RowStyle(SizeType.Percent, 20));
		this.layoutCalSettings.RowStyles.Add(new RowStyle(SizeType.Percent, 20));
		this.layoutCalSettings.RowStyles.Add(new RowStyle(SizeType.Percent, 20));
		this.layoutCalSettings.RowStyles.Add(new RowStyle(SizeType.Percent, 20));
		this.layoutCalSettings.Size				= new Size(207, 141);
		this.layoutCalSettings.TabIndex			= 20;
        // 
        // tbCols
        //
        this.tbCols.Anchor=((AnchorStyles) (AnchorStyles.Left));
        this.tbCols.Location= new Point(106, 88) ;
        this.tbCols.Name="tbCols" ;
        this.tbCols.Size=new Size(74, 20) ;
        this.tbCols.TabIndex=12 ;
        this.tbCols.Text="3" ;
        this.tbCols.TextChanged+=new EventHandler(CalMsr_TextChanged) ;
        // 
        // label7
        //
        this.label7.Anchor=((AnchorStyles) (AnchorStyles.Left)) ;
        this.label7.AutoSize=true ;
        this.label7.Location= new Point(3, 7) ;
        this.label7.Name="label7" ;
        this.label7.Size=new Size(63, 13) ;
        this.label7.TabIndex=5 ;
        this.label7.Text="Field Width:" ;
        // 
        // tbRows
        //
        this.tbRows.Anchor=((AnchorStyles) (AnchorStyles.Left));
        this.tbRows.Location= new Point(106, 60) ;
        this.tbRows.Name="tbRows" ;
        this.tbRows.Size=new Size(74, 20) ;
        this.tbRows.TabIndex=11 ;
        this.tbRows.Text="3" ;
        this.tbRows.TextChanged+=new EventHandler(CalMsr_TextChanged) ;
        // 
        // label6
        //
        this.label6.Anchor=((AnchorStyles) (AnchorStyles.Left)) ;
        this.label6.AutoSize=true ;
        this.label6.Location= new Point(3, 35) ;
        this.label6.Name="label6" ;
        this.label6.Size=new Size(66, 13) ;
        this.label6.TabIndex=6 ;
        this.label6.Text="Field Height:" ;
        // 
        // tbHeight
        //
        this.tbHeight.Anchor=((AnchorStyles) (AnchorStyles.Left));
        this.tbHeight.Location= new Point(106, 32) ;
        this.tbHeight.Name="tbHeight" ;
        this.tbHeight.Size=new Size(74, 20) ;
        this.tbHeight.TabIndex=8 ;
        this.tbHeight.Text="100" ;
        this.tbHeight.TextChanged+=new EventHandler(CalMsr_TextChanged) ;
        // 
        // label9
        //
        this.label9.Anchor=((AnchorStyles) (AnchorStyles.Left)) ;
        this.label9.AutoSize=true ;
        this.label9.Location= new Point(3, 91) ;
        this.label9.Name="label9" ;
        this.label9.Size=new Size(50, 13) ;
        this.label9.TabIndex=10 ;
        this.label9.Text="Columns:" ;
        // 
        // tbWidth
        //
        this.tbWidth.Anchor=((AnchorStyles) (AnchorStyles.Left));
        this.tbWidth.Location= new Point(106, 4) ;
        this.tbWidth.Name="tbWidth" ;
        this.tbWidth.Size=new Size(74, 20) ;
        this.tbWidth.TabIndex=7 ;
        this.tbWidth.Text="100" ;
        this.tbWidth.TextChanged+=new EventHandler(CalMsr_TextChanged) ;
        // 
        // label8
        //
        this.label8.Anchor=((AnchorStyles) (AnchorStyles.Left)) ;
        this.label8.AutoSize=true ;
        this.label8.Location= new Point(3, 63) ;
        this.label8.Name="label8" ;
        this.label8.Size=new Size(37, 13) ;
        this.label8.TabIndex=9 ;
        this.label8.Text="Rows:" ;

        // btnStoreCalibration
        //
        this.btnStoreCalibration.Location= new Point(269, 110) ;
        this.btnStoreCalibration.Name="btnStoreCalibration" ;
        this.btnStoreCalibration.Size=new Size(74, 41) ;
        this.btnStoreCalibration.TabIndex=19 ;
        this.btnStoreCalibration.Text="Store Calibration" ;
        this.btnStoreCalibration.UseVisualStyleBackColor=true ;
        this.btnStoreCalibration.Click+=new EventHandler(btnStoreCalibration_Click) ;
        // 
        // btnLoadCalibration
        //
        this.btnLoadCalibration.Location= new Point(269, 16) ;
        this.btnLoadCalibration.Name="btnLoadCalibration" ;
        this.btnLoadCalibration.Size=new Size(74, 41) ;
        this.btnLoadCalibration.TabIndex=18 ;
        this.btnLoadCalibration.Text="Load Calibration" ;
        this.btnLoadCalibration.UseVisualStyleBackColor=true ;
        this.btnLoadCalibration.Click+=new EventHandler(btnLoadCalibration_Click) ;
        // 
        // btnResetCalibration
        //
        this.btnResetCalibration.Location= new Point(269, 63) ;
        this.btnResetCalibration.Name="btnResetCalibration" ;
        this.btnResetCalibration.Size=new Size(74, 41) ;
        this.btnResetCalibration.TabIndex=17 ;
        this.btnResetCalibration.Text="Reset Calibration" ;
        this.btnResetCalibration.UseVisualStyleBackColor=true ;
        this.btnResetCalibration.Click+=new EventHandler(btnResetCalibration_Click) ;
        // 
        // tabTableSettings
        // 
        this.tabTableSettings.Controls.Add(this.btnTableCalRef) ;
        this.tabTableSettings.Controls.Add(this.btnSensor) ;
        this.tabTableSettings.Controls.Add(this.btnSetRef) ;
        this.tabTableSettings.Controls.Add(this.btnTableUnit1) ;
        this.tabTableSettings.Controls.Add(this.btnTableUnit2) ;
        this.tabTableSettings.Controls.Add(this.lbTableUnit) ;
        this.tabTableSettings.Controls.Add(this.btnTableZplus) ;
        this.tabTableSettings.Controls.Add(this.btnTableZmin) ;
        this.tabTableSettings.Controls.Add(this.btnTableXplus) ;
        this.tabTableSettings.Controls.Add(this.btnTableXmin) ;
        this.tabTableSettings.Controls.Add(this.btnTableYmin) ;
        this.tabTableSettings.Controls.Add(this.btnTableYplus) ;
        this.tabTableSettings.Controls.Add(this.lblCalRefZ) ;
        this.tabTableSettings.Controls.Add(this.lblCalRefX) ;
        this.tabTableSettings.Controls.Add(this.lblCalRefY) ;
        this.tabTableSettings.Location= new Point(4, 22) ;
        
        this.tabTableSettings.Name="tabTableSettings" ;
        this.tabTableSettings.Padding=new Padding(3) ;
        this.tabTableSettings.Size=new Size(349, 168) ;
        this.tabTableSettings.TabIndex=2 ;
        this.tabTableSettings.Text="Table" ;
        this.tabTableSettings.UseVisualStyleBackColor=true ;

        this.btnTableCalRef.ImageIndex = 8;
			this.btnTableCalRef.ImageList = this.imgJog;
			this.btnTableCalRef.Location = new System.Drawing.Point(239, 64);
			this.btnTableCalRef.Name = "btnTableCalRef";
			this.btnTableCalRef.Size = new System.Drawing.Size(42, 42);
			this.btnTableCalRef.TabIndex = 62;
			this.btnTableCalRef.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.btnTableCalRef.UseVisualStyleBackColor = true;
			this.btnTableCalRef.Click += new System.EventHandler(this.btnTableCalRef_Click);

        this.imgJog.ImageStream = ((System.Windows.Forms.ImageListStreamer)(rVSResources.GetObject("imgJog.ImageStream")));
        this.imgJog.TransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(163)))), ((int)(((byte)(177)))));
        this.imgJog.Images.SetKeyName(0, "Reference.bmp");
        this.imgJog.Images.SetKeyName(1, "Stop.bmp");
        this.imgJog.Images.SetKeyName(2, "Up.bmp");
        this.imgJog.Images.SetKeyName(3, "Down.bmp");
        this.imgJog.Images.SetKeyName(4, "Left.bmp");
        this.imgJog.Images.SetKeyName(5, "Right.bmp");
        this.imgJog.Images.SetKeyName(6, "IconHome.bmp");
        this.imgJog.Images.SetKeyName(7, "IconP1.bmp");
        this.imgJog.Images.SetKeyName(8, "IconRef.bmp");

        // 
        // btnSensor
        //
        this.btnSensor.Location= new Point(6, 125) ;
        this.btnSensor.Name="btnSensor" ;
        this.btnSensor.Size=new Size(117, 27) ;
        this.btnSensor.TabIndex=61 ;
        this.btnSensor.Text="Scan Sensor" ;
        this.btnSensor.UseVisualStyleBackColor=true ;
        this.btnSensor.MouseDown+=new MouseEventHandler(btnSensor_MouseDown) ;
        this.btnSensor.MouseUp+=new MouseEventHandler(btnSensor_MouseUp) ;
        // 
        // btnSetRef
        //
        this.btnSetRef.Location= new Point(6, 92) ;
        this.btnSetRef.Name="btnSetRef" ;
        this.btnSetRef.Size=new Size(117, 27) ;
        this.btnSetRef.TabIndex=60 ;
        this.btnSetRef.Text="Update Reference" ;
        this.btnSetRef.UseVisualStyleBackColor=true ;
        this.btnSetRef.Click+=new EventHandler(btnSetRef_Click) ;
        // 
        // btnTableUnit1
        //
        this.btnTableUnit1.Location= new Point(194, 43) ;
        this.btnTableUnit1.Name="btnTableUnit1" ;
        this.btnTableUnit1.Size=new Size(20, 20) ;
        this.btnTableUnit1.TabIndex=58 ;
        this.btnTableUnit1.Text="-" ;
        this.btnTableUnit1.UseVisualStyleBackColor=true ;
        this.btnTableUnit1.Click+=new EventHandler(btnTableUnit1_Click) ;
        // 
        // btnTableUnit2
        //
        this.btnTableUnit2.Location= new Point(216, 43) ;
        this.btnTableUnit2.Name="btnTableUnit2" ;
        this.btnTableUnit2.Size=new Size(20, 20) ;
        this.btnTableUnit2.TabIndex=57 ;
        this.btnTableUnit2.Text="+" ;
        this.btnTableUnit2.UseVisualStyleBackColor=true ;
        this.btnTableUnit2.Click+=new EventHandler(btnTableUnit2_Click) ;
        // 
        // lbTableUnit
        //
        this.lbTableUnit.Location= new Point(194, 25) ;
        this.lbTableUnit.Name="lbTableUnit" ;
        this.lbTableUnit.Size=new Size(42, 15) ;
        this.lbTableUnit.TabIndex=56 ;
        this.lbTableUnit.Text="1.0" ;
        this.lbTableUnit.TextAlign=ContentAlignment.MiddleCenter ;
        // 

        this.btnTableZplus.ImageIndex = 2;
			this.btnTableZplus.ImageList = this.imgJog;
			this.btnTableZplus.Location = new System.Drawing.Point(283, 21);
			this.btnTableZplus.Name = "btnTableZplus";
			this.btnTableZplus.Size = new System.Drawing.Size(42, 42);
			this.btnTableZplus.TabIndex = 55;
			this.btnTableZplus.Text = "Z";
			this.btnTableZplus.TextAlign = System.Drawing.ContentAlignment.BottomRight;
			this.btnTableZplus.UseVisualStyleBackColor = true;
			this.btnTableZplus.Click += new System.EventHandler(this.btnTableZplus_Click);

        this.btnTableZmin.ImageIndex = 3;
        		this.btnTableZmin.ImageList = this.imgJog;
			this.btnTableZmin.Location = new System.Drawing.Point(283, 108);
			this.btnTableZmin.Name = "btnTableZmin";
			this.btnTableZmin.Size = new System.Drawing.Size(42, 42);
			this.btnTableZmin.TabIndex = 54;
			this.btnTableZmin.Text = "Z";
			this.btnTableZmin.TextAlign = System.Drawing.ContentAlignment.BottomRight;
			this.btnTableZmin.UseVisualStyleBackColor = true;
			this.btnTableZmin.Click += new System.EventHandler(this.btnTableZmin_Click);

        this.btnTableXplus.ImageIndex = 5;
			this.btnTableXplus.ImageList = this.imgJog;
			this.btnTableXplus.Location = new System.Drawing.Point(283, 64);
			this.btnTableXplus.Name = "btnTableXplus";
			this.btnTableXplus.Size = new System.Drawing.Size(42, 42);
			this.btnTableXplus.TabIndex = 53;
			this.btnTableXplus.Text = "X";
			this.btnTableXplus.TextAlign = System.Drawing.ContentAlignment.BottomRight;
			this.btnTableXplus.UseVisualStyleBackColor = true;
			this.btnTableXplus.Click += new System.EventHandler(this.btnTableXplus_Click);

        this.btnTableXmin.ImageIndex = 4;
			this.btnTableXmin.ImageList = this.imgJog;
			this.btnTableXmin.Location = new System.Drawing.Point(194, 64);
			this.btnTableXmin.Name = "btnTableXmin";
			this.btnTableXmin.Size = new System.Drawing.Size(42, 42);
			this.btnTableXmin.TabIndex = 52;
			this.btnTableXmin.Text = "X";
			this.btnTableXmin.TextAlign = System.Drawing.ContentAlignment.BottomRight;
			this.btnTableXmin.UseVisualStyleBackColor = true;
			this.btnTableXmin.Click += new System.EventHandler(this.btnTableXmin_Click);

        this.btnTableYmin.ImageIndex = 3;
			this.btnTableYmin.ImageList = this.imgJog;
			this.btnTableYmin.Location = new System.Drawing.Point(239, 108);
			this.btnTableYmin.Name = "btnTableYmin";
			this.btnTableYmin.Size = new System.Drawing.Size(42, 42);
			this.btnTableYmin.TabIndex = 51;
			this.btnTableYmin.Text = "Y";
			this.btnTableYmin.TextAlign = System.Drawing.ContentAlignment.BottomRight;
			this.btnTableYmin.UseVisualStyleBackColor = true;
			this.btnTableYmin.Click += new System.EventHandler(this.btnTableYmin_Click);

        this.btnTableYplus.ImageIndex = 2;
			this.btnTableYplus.ImageList = this.imgJog;
			this.btnTableYplus.Location = new System.Drawing.Point(239, 21);
			this.btnTableYplus.Name = "btnTableYplus";
			this.btnTableYplus.Size = new System.Drawing.Size(42, 42);
			this.btnTableYplus.TabIndex = 50;
			this.btnTableYplus.Text = "Y";
			this.btnTableYplus.TextAlign = System.Drawing.ContentAlignment.BottomRight;
			this.btnTableYplus.UseVisualStyleBackColor = true;
			this.btnTableYplus.Click += new System.EventHandler(this.btnTableYplus_Click);
        // 
        // lblCalRefZ
        //
        this.lblCalRefZ.AutoSize=true ;
        this.lblCalRefZ.Location= new Point(11, 64) ;
        this.lblCalRefZ.Name="lblCalRefZ" ;
        this.lblCalRefZ.Size=new Size(37, 13) ;
        this.lblCalRefZ.TabIndex=2 ;
        this.lblCalRefZ.Text="Ref Z:" ;
        // 
        // lblCalRefX
        //
        this.lblCalRefX.AutoSize=true ;
        this.lblCalRefX.Location= new Point(11, 21) ;
        this.lblCalRefX.Name="lblCalRefX" ;
        this.lblCalRefX.Size=new Size(37, 13) ;
        this.lblCalRefX.TabIndex=0 ;
        this.lblCalRefX.Text="Ref X:" ;
        // 
        // lblCalRefY
        //
        this.lblCalRefY.AutoSize=true ;
        this.lblCalRefY.Location= new Point(11, 43) ;
        this.lblCalRefY.Name="lblCalRefY" ;
        this.lblCalRefY.Size=new Size(37, 13) ;
        this.lblCalRefY.TabIndex=1 ;
        this.lblCalRefY.Text="Ref Y:" ;
        // 
        // panelView
        //
        this.panelView.Dock=DockStyle.Fill ;
        this.panelView.Location= new Point(3, 3) ;
        this.panelView.Name="panelView" ;
        this.panelView.Size=new Size(525, 525) ;
        this.panelView.TabIndex=1 ;
        this.panelView.Paint+=new PaintEventHandler(panelView_Paint) ;
        // 
        // panelInfo
        //
        this.panelInfo.Controls.Add(this.btnZoomOut) ;
        this.panelInfo.Controls.Add(this.btnZoomIn) ;
        this.panelInfo.Dock=DockStyle.Fill ;
        this.panelInfo.Location= new Point(3, 103) ;
        this.panelInfo.Name="panelInfo" ;
        this.panelInfo.Size=new Size(357, 245) ;
        this.panelInfo.TabIndex=2 ;
        this.panelInfo.Paint+=new PaintEventHandler(panelInfo_Paint) ;
        // 
        // btnZoomIn
        //
        this.btnZoomIn.Anchor=((AnchorStyles) ((AnchorStyles.Bottom | AnchorStyles.Right))) ;
        this.btnZoomIn.FlatAppearance.BorderColor=Color.CornflowerBlue ;
        this.btnZoomIn.FlatAppearance.MouseDownBackColor=Color.Navy ;
        this.btnZoomIn.FlatAppearance.MouseOverBackColor=Color.FromArgb(128, 128, 255) ;
        this.btnZoomIn.FlatStyle=FlatStyle.Flat ;
        this.btnZoomIn.Location= new Point(328, 220) ;
        this.btnZoomIn.Name="btnZoomIn" ;
        this.btnZoomIn.Size=new Size(22, 22) ;
        this.btnZoomIn.TabIndex=0 ;
        this.btnZoomIn.Text="+";
        this.btnZoomIn.UseVisualStyleBackColor=true;
        this.btnZoomIn.Click+=new EventHandler(btnZoomIn_Click) ;
        // 
        // panel3
        //
        this.panel3.Controls.Add(this.tableLayoutPanel1) ;
        this.panel3.Location= new Point(3, 3) ;
        this.panel3.Name="panel3" ;
        this.panel3.Size=new Size(357, 94) ;
        this.panel3.TabIndex=3 ;

        // 
        // tableLayoutPanel1
      	this.tableLayoutPanel1.ColumnCount = 6;
		this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
		this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
		this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80F));
		this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
		this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
		this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 25F));
		this.tableLayoutPanel1.Controls.Add(this.lblOffsMaxXY, 2, 3);
		this.tableLayoutPanel1.Controls.Add(this.lblOffsXY, 1, 3);
		this.tableLayoutPanel1.Controls.Add(this.lblOffsMaxY, 2, 2);
		this.tableLayoutPanel1.Controls.Add(this.lblOffsMaxX, 2, 1);
		this.tableLayoutPanel1.Controls.Add(this.lblOffsY, 1, 2);
		this.tableLayoutPanel1.Controls.Add(this.lblOffsX, 1, 1);
		this.tableLayoutPanel1.Controls.Add(this.label20, 0, 3);
		this.tableLayoutPanel1.Controls.Add(this.label19, 0, 2);
		this.tableLayoutPanel1.Controls.Add(this.label18, 0, 1);
		this.tableLayoutPanel1.Controls.Add(this.label4, 2, 0);
		this.tableLayoutPanel1.Controls.Add(this.label28, 3, 0);
		this.tableLayoutPanel1.Controls.Add(this.lblBat, 4, 0);
		this.tableLayoutPanel1.Controls.Add(this.label17, 1, 0);
		this.tableLayoutPanel1.Controls.Add(this.label29, 3, 2);
		this.tableLayoutPanel1.Controls.Add(this.lblSensor, 4, 2);
		this.tableLayoutPanel1.Dock				= DockStyle.Fill;
		this.tableLayoutPanel1.Location			= new Point(0, 0);
		this.tableLayoutPanel1.Name				= "tableLayoutPanel1";
		this.tableLayoutPanel1.RowCount			= 2;
		this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
		this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
		this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
		this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
		this.tableLayoutPanel1.Size				= new Size(357, 94);
		this.tableLayoutPanel1.TabIndex			= 0;
        // 
        // lblOffsMaxXY
        //
        this.lblOffsMaxXY.Anchor=((AnchorStyles) (AnchorStyles.Left)) ;
        this.lblOffsMaxXY.AutoSize=true ;
        this.lblOffsMaxXY.Location= new Point(129, 75) ;
        this.lblOffsMaxXY.Name="lblOffsMaxXY" ;
        this.lblOffsMaxXY.Size=new Size(10, 13) ;
        this.lblOffsMaxXY.TabIndex=19 ;
        this.lblOffsMaxXY.Text="-" ;
        // 
        // lblOffsXY
        //
        this.lblOffsXY.Anchor=((AnchorStyles) (AnchorStyles.Left)) ;
        this.lblOffsXY.AutoSize=true ;
        this.lblOffsXY.Location= new Point(66, 75) ;
        this.lblOffsXY.Name="lblOffsXY" ;
        this.lblOffsXY.Size=new Size(10, 13) ;
        this.lblOffsXY.TabIndex=2 ;
        this.lblOffsXY.Text="-" ;
        // 
        // lblOffsMaxY
        //
        this.lblOffsMaxY.Anchor=((AnchorStyles) (AnchorStyles.Left)) ;
        this.lblOffsMaxY.AutoSize=true ;
        this.lblOffsMaxY.Location= new Point(129, 51) ;
        this.lblOffsMaxY.Name="lblOffsMaxY" ;
        this.lblOffsMaxY.Size=new Size(10, 13) ;
        this.lblOffsMaxY.TabIndex=18 ;
        this.lblOffsMaxY.Text="-" ;
        // 
        // lblOffsMaxX
        //
        this.lblOffsMaxX.Anchor=((AnchorStyles) (AnchorStyles.Left)) ;
        this.lblOffsMaxX.AutoSize=true ;
        this.lblOffsMaxX.Location= new Point(129, 28) ;
        this.lblOffsMaxX.Name="lblOffsMaxX" ;
        this.lblOffsMaxX.Size=new Size(10, 13) ;
        this.lblOffsMaxX.TabIndex=2 ;
        this.lblOffsMaxX.Text="-" ;
        // 
        // lblOffsY
        //
        this.lblOffsY.Anchor=((AnchorStyles) (AnchorStyles.Left)) ;
        this.lblOffsY.AutoSize=true ;
        this.lblOffsY.Location= new Point(66, 51) ;
        this.lblOffsY.Name="lblOffsY" ;
        this.lblOffsY.Size=new Size(10, 13) ;
        this.lblOffsY.TabIndex=1 ;
        this.lblOffsY.Text="-" ;
        // 
        // lblOffsX
        //
        this.lblOffsX.Anchor=((AnchorStyles) (AnchorStyles.Left)) ;
        this.lblOffsX.AutoSize=true ;
        this.lblOffsX.Location= new Point(66, 28) ;
        this.lblOffsX.Name="lblOffsX" ;
        this.lblOffsX.Size=new Size(10, 13) ;
        this.lblOffsX.TabIndex=0 ;
        this.lblOffsX.Text="-" ;
        // 
        // label20
        //
        this.label20.Anchor=((AnchorStyles) (AnchorStyles.Left)) ;
        this.label20.AutoSize=true ;
        this.label20.Location= new Point(3, 75) ;
        this.label20.Name="label20" ;
        this.label20.Size=new Size(55, 13) ;
        this.label20.TabIndex=22 ;
        this.label20.Text="Deviation:" ;
        // 
        // label19
        //
        this.label19.Anchor=((AnchorStyles) (AnchorStyles.Left)) ;
        this.label19.AutoSize=true ;
        this.label19.Location= new Point(3, 51) ;
        this.label19.Name="label19";
        this.label19.Size=new Size(17, 13) ;
        this.label19.TabIndex=21 ;
        this.label19.Text="Y:\r\n";
        // 
        // label18
        //
        this.label18.Anchor=((AnchorStyles) (AnchorStyles.Left)) ;
        this.label18.AutoSize=true ;
        this.label18.Location= new Point(3, 28) ;
        this.label18.Name="label18" ;
        this.label18.Size=new Size(17, 13) ;
        this.label18.TabIndex=20 ;
        this.label18.Text="X:" ;
        // 
        // label4
        //
        this.label4.Anchor=((AnchorStyles) (AnchorStyles.Left)) ;
        this.label4.AutoSize=true ;
        this.label4.Location= new Point(129, 5) ;
        this.label4.Name="label4" ;
        this.label4.Size=new Size(50, 13) ;
        this.label4.TabIndex=14 ;
        this.label4.Text="Max [µm]" ;
        // 
        // label28
        //
        this.label28.Anchor=((AnchorStyles) (AnchorStyles.Left));
        this.label28.Location= new Point(209, 16) ;
        this.label28.Name="label28" ;
        this.tableLayoutPanel1.SetRowSpan(this.label28, 2);
        this.label28.Size=new Size(43, 13) ;
        this.label28.TabIndex=10 ;
        this.label28.Text="Battery:";
        // 
        // lblBat
        //
        this.lblBat.Anchor=((AnchorStyles) (AnchorStyles.Left));
        this.lblBat.ImageList=this.imgBattery ;
        this.lblBat.Location= new Point(272, 11) ;
        this.lblBat.Name="lblBat" ;
        this.tableLayoutPanel1.SetRowSpan(this.lblBat, 2) ;
        this.lblBat.Size=new Size(57, 23) ;
        this.lblBat.TabIndex=26 ;

        // imgBattery
        //
        this.imgBattery.ImageStream= ((System.Windows.Forms.ImageListStreamer) (rVSResources.GetObject("imgBattery.ImageStream"))) ;
        this.imgBattery.TransparentColor=System.Drawing.Color.Transparent ;
        this.imgBattery.Images.SetKeyName(0, "Battery6.png") ;
        this.imgBattery.Images.SetKeyName(1, "Battery1.png") ;
        this.imgBattery.Images.SetKeyName(2, "Battery2.png") ;
        this.imgBattery.Images.SetKeyName(3, "Battery3.png") ;
        this.imgBattery.Images.SetKeyName(4, "Battery4.png") ;
        this.imgBattery.Images.SetKeyName(5, "Battery5.png") ;

        // 
        // label17
        //
        this.label17.Anchor=((AnchorStyles) (AnchorStyles.Left)) ;
        this.label17.AutoSize=true ;
        this.label17.Location= new Point(66, 5) ;
        this.label17.Name="label17" ;
        this.label17.Size=new Size(52, 13) ;
        this.label17.TabIndex=19 ;
        this.label17.Text="Error [µm]";
        // 
        // label29
        //
        this.label29.Anchor=((AnchorStyles) (AnchorStyles.Left));
        this.label29.Location= new Point(209, 63) ;
        this.label29.Name="label29" ;
        this.tableLayoutPanel1.SetRowSpan(this.label29, 2) ;
        this.label29.Size=new Size(56, 13) ;
        this.label29.TabIndex=11 ;
        this.label29.Text="Sensor:" ;
        // 
        // lblSensor
        //
        this.lblSensor.Anchor=((AnchorStyles) (AnchorStyles.Left));
        this.lblSensor.ImageIndex=0 ;
        this.lblSensor.ImageList=this.imgSensor ;
        this.lblSensor.Location= new Point(272, 58) ;
        this.lblSensor.Name="lblSensor" ;
        this.tableLayoutPanel1.SetRowSpan(this.lblSensor, 2) ;
        this.lblSensor.Size=new Size(57, 23) ;
        this.lblSensor.TabIndex=12 ;

        // imgSensor
        //
        this.imgSensor.ImageStream= ((System.Windows.Forms.ImageListStreamer) (rVSResources.GetObject("imgSensor.ImageStream"))) ;
        this.imgSensor.TransparentColor=System.Drawing.Color.Transparent ;
        this.imgSensor.Images.SetKeyName(0, "Sensor1.png") ;
        this.imgSensor.Images.SetKeyName(1, "Sensor2.png") ;
        this.imgSensor.Images.SetKeyName(2, "Sensor3.png") ;
        this.imgSensor.Images.SetKeyName(3, "Sensor4.png") ;
        this.imgSensor.Images.SetKeyName(4, "Sensor5.png") ;

        // 
        // timerCmd
        //
        this.timerCmd.Tick+=new EventHandler(timerCmd_Tick) ;
        // 
        // label16
        //
        this.label16.Anchor=((AnchorStyles) (AnchorStyles.Left)) ;
        this.label16.BackColor=Color.ForestGreen ;
        this.label16.Location= new Point(3, 0) ;
        this.label16.Name="label16" ;
        this.label16.Size=new Size(14, 14) ;
        this.label16.TabIndex=6 ;
        // 
        // layoutLegend
        //
		this.layoutLegend.ColumnCount			= 8;
		this.layoutLegend.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
		this.layoutLegend.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
		this.layoutLegend.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
		this.layoutLegend.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
		this.layoutLegend.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
		this.layoutLegend.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
		this.layoutLegend.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
		this.layoutLegend.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
		this.layoutLegend.Controls.Add(this.label27, 7, 0);
		this.layoutLegend.Controls.Add(this.label26, 5, 0);
		this.layoutLegend.Controls.Add(this.label25, 3, 0);
		this.layoutLegend.Controls.Add(this.label24, 1, 0);
		this.layoutLegend.Controls.Add(this.label16, 0, 0);
		this.layoutLegend.Controls.Add(this.label21, 2, 0);
		this.layoutLegend.Controls.Add(this.label22, 4, 0);
		this.layoutLegend.Controls.Add(this.label23, 6, 0);
		this.layoutLegend.Location				= new Point(3, 534);
		this.layoutLegend.Name					= "layoutLegend";
		this.layoutLegend.RowCount				= 1;
		this.layoutLegend.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
		this.layoutLegend.Size					= new Size(479, 14);
		this.layoutLegend.TabIndex				= 7;
        // 
        // label27
        //
        this.label27.Anchor=((AnchorStyles) (AnchorStyles.Left)) ;
        this.label27.AutoSize=true ;
        this.label27.Location= new Point(380, 0) ;
        this.label27.Name="label27" ;
        this.label27.Size=new Size(51, 13) ;
        this.label27.TabIndex=14 ;
        this.label27.Text=">= 20 µm" ;
        // 
        // label26
        //
        this.label26.Anchor=((AnchorStyles) (AnchorStyles.Left)) ;
        this.label26.AutoSize=true ;
        this.label26.Location= new Point(261, 0) ;
        this.label26.Name="label26" ;
        this.label26.Size=new Size(39, 13) ;
        this.label26.TabIndex=13 ;
        this.label26.Text="<20µm" ;
        // 
        // label25
        //
        this.label25.Anchor=((AnchorStyles) (AnchorStyles.Left)) ;
        this.label25.AutoSize=true ;
        this.label25.Location= new Point(142, 0) ;
        this.label25.Name="label25" ;
        this.label25.Size=new Size(42, 13) ;
        this.label25.TabIndex=12 ;
        this.label25.Text="<10 µm" ;
        // 
        // label24
        //
        this.label24.Anchor=((AnchorStyles) (AnchorStyles.Left)) ;
        this.label24.AutoSize=true ;
        this.label24.Location= new Point(23, 0) ;
        this.label24.Name="label24" ;
        this.label24.Size=new Size(39, 13) ;
        this.label24.TabIndex=11 ;
        this.label24.Text="< 5 µm" ;
        // 
        // label21
        //
        this.label21.Anchor=((AnchorStyles) (AnchorStyles.Left)) ;
        this.label21.BackColor=Color.Lime ;
        this.label21.Location= new Point(122, 0) ;
        this.label21.Name="label21" ;
        this.label21.Size=new Size(14, 14) ;
        this.label21.TabIndex=7 ;
        // 
        // label22
        //
        this.label22.Anchor=((AnchorStyles) (AnchorStyles.Left)) ;
        this.label22.BackColor=Color.Orange ;
        this.label22.Location= new Point(241, 0) ;
        this.label22.Name="label22" ;
        this.label22.Size=new Size(14, 14) ;
        this.label22.TabIndex=8 ;
        // 
        // label23
        //
        this.label23.Anchor=((AnchorStyles) (AnchorStyles.Left)) ;
        this.label23.BackColor=Color.Red ;
        this.label23.Location= new Point(360, 0) ;
        this.label23.Name="label23" ;
        this.label23.Size=new Size(14, 14) ;
        this.label23.TabIndex=9 ;
        // 
        // tableLayoutPanel2
        //
		this.tableLayoutPanel2.ColumnCount		= 1;
		this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
		this.tableLayoutPanel2.Controls.Add(this.tabControl1, 0, 2);
		this.tableLayoutPanel2.Controls.Add(this.panelInfo, 0, 1);
		this.tableLayoutPanel2.Controls.Add(this.panel3, 0, 0);
		this.tableLayoutPanel2.Controls.Add(this.lblRemaining, 0, 3);
		this.tableLayoutPanel2.Dock				= DockStyle.Right;
		this.tableLayoutPanel2.Location			= new Point(531, 0);
		this.tableLayoutPanel2.Name				= "tableLayoutPanel2";
		this.tableLayoutPanel2.RowCount			= 4;
		this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 100F));
		this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
		this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 200F));
		this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
		this.tableLayoutPanel2.Size				= new Size(363, 571);
		this.tableLayoutPanel2.TabIndex			= 8;
        // 
        // lblRemaining
        //
        this.lblRemaining.Anchor=((AnchorStyles) (AnchorStyles.Left)) ;
        this.lblRemaining.AutoSize=true ;
        this.lblRemaining.Location= new Point(3, 554) ;
        this.lblRemaining.Name="lblRemaining" ;
        this.lblRemaining.Size=new Size(10, 13) ;
        this.lblRemaining.TabIndex=4 ;
        this.lblRemaining.Text="-" ;
        // 
        // tableLayoutPanel3
        //
		this.tableLayoutPanel3.ColumnCount		= 1;
		this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
		this.tableLayoutPanel3.Controls.Add(this.pgCalibration, 0, 2);
		this.tableLayoutPanel3.Controls.Add(this.layoutLegend, 0, 1);
		this.tableLayoutPanel3.Controls.Add(this.panelView, 0, 0);
		this.tableLayoutPanel3.Dock				= DockStyle.Fill;
		this.tableLayoutPanel3.Location			= new Point(0, 0);
		this.tableLayoutPanel3.Name				= "tableLayoutPanel3";
		this.tableLayoutPanel3.RowCount			= 3;
		this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
		this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
		this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
		this.tableLayoutPanel3.Size				= new Size(531, 571);
		this.tableLayoutPanel3.TabIndex			= 9;
        // 
        // pgCalibration
        //
        this.pgCalibration.Dock=DockStyle.Fill ;
        this.pgCalibration.Location= new Point(3, 554) ;
        this.pgCalibration.Name="pgCalibration" ;
        this.pgCalibration.Size=new Size(525, 14) ;
        this.pgCalibration.TabIndex=0 ;

        // btnZoomOut
        //
        this.btnZoomOut.Anchor=((AnchorStyles) ((AnchorStyles.Bottom | AnchorStyles.Right))) ;
        this.btnZoomOut.FlatAppearance.BorderColor=Color.CornflowerBlue ;
        this.btnZoomOut.FlatAppearance.MouseDownBackColor=Color.Navy ;
        this.btnZoomOut.FlatAppearance.MouseOverBackColor=Color.FromArgb(128, 128, 255) ;
        this.btnZoomOut.FlatStyle=FlatStyle.Flat ;
        this.btnZoomOut.Location= new Point(300, 220) ;
        this.btnZoomOut.Name="btnZoomOut" ;
        this.btnZoomOut.Size=new Size(22, 22) ;
        this.btnZoomOut.TabIndex=1 ;
        this.btnZoomOut.Text="-";
        this.btnZoomOut.UseVisualStyleBackColor=true;
        this.btnZoomOut.Click+=new EventHandler(btnZoomOut_Click) ;

        // 
        // CalibrationBCU
        // 
        this.AutoScaleDimensions=new SizeF(6F, 13F) ;
        this.AutoScaleMode=AutoScaleMode.Font ;
        this.ClientSize=new Size(894, 571) ;
        this.Controls.Add(this.tableLayoutPanel3) ;
        this.Controls.Add(this.tableLayoutPanel2) ;
        this.Icon=((System.Drawing.Icon) (rVSResources.GetObject("$this.Icon"))) ;
        this.MinimumSize=new Size(800, 600) ;
        this.Name="CalibrationBCU" ;
        this.Text="Calibration" ;
        this.Load+=new EventHandler(CalibrationBCU_Load) ;
        this.SizeChanged+=new EventHandler(CalibrationBCU_SizeChanged) ;
        this.FormClosing+=new FormClosingEventHandler(CalibrationBCU_FormClosing) ;
        this.tabControl1.ResumeLayout(false) ;
        this.tabPage1.ResumeLayout(false) ;
        this.tabPage1.PerformLayout() ;
        this.tabCalSettings.ResumeLayout(false);
        this.layoutCalSettings.ResumeLayout(false);
        this.layoutCalSettings.PerformLayout();
        this.tabTableSettings.ResumeLayout(false) ;
        this.tabTableSettings.PerformLayout() ;
        this.panelInfo.ResumeLayout(false) ;
        this.panel3.ResumeLayout(false) ;
        this.tableLayoutPanel1.ResumeLayout(false) ;
        this.tableLayoutPanel1.PerformLayout() ;
        this.layoutLegend.ResumeLayout(false) ;
        this.layoutLegend.PerformLayout() ;
        this.tableLayoutPanel2.ResumeLayout(false) ;
        this.tableLayoutPanel2.PerformLayout() ;
        this.tableLayoutPanel3.ResumeLayout(false) ;
        this.ResumeLayout(false) ;
    }
 }
}

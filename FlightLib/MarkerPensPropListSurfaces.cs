/*
 * Declares the COM dispatch interfaces a .NET host uses to call a pens list, a surfaces list and a
 * property list control. It also declares the event interfaces that these controls and a marker
 * call back into the host, and one delegate type per event method. No member has a managed body.
 * Each interface is imported with ComImport and bound as a pure IDispatch interface, so every call
 * and event is matched by its DispId, not by method name or declaration order. The delegates copy
 * the event parameter lists exactly, so values a handler writes into ref parameters return to the
 * control.
 */
namespace FlightLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security;

    /// <summary>
    /// Events the marker raises on the host's sink, at DispIds 1 through 11. Eight of the eleven
    /// pass the alroliaLink device plus a ref bool Continue, and whatever the handler leaves in
    /// Continue is handed back to the control when the call returns.
    /// </summary>
    [ComImport, Guid("BFB506BB-76B2-4987-934F-96D217001179"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FNonExtensible)]
    public interface _DFlightMarkerEvents
    {
        /// <summary>
        /// Completion notice carrying only an error code, with no device and nothing for the
        /// handler to write back.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1)]
        void MarkingFinished(int Error);
        /// <summary>
        /// SetLaserParams and AddLaserParams (DispId 7) have identical parameter lists, so only the
        /// DispId tells the control's two calls apart. The pulse rates, power, width and Tag arrive
        /// by value and only Continue flows back.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(2)]
        void SetLaserParams([In, MarshalAs(UnmanagedType.Interface)] alroliaLink Device, int Target, int PwrPulseRate, double Power, int QswPulseRate, double QswPulseWidth, [In, MarshalAs(UnmanagedType.BStr)] string Tag, ref bool Continue);
        /// <summary>
        /// Same shape as MarkingFinished; the two are told apart only by DispId 1 versus 3.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(3)]
        void SimulationFinished(int Error);
        /// <summary>
        /// SetTable and AddTable (DispId 6) share one parameter list. The six values X to C are
        /// passed by value, so a handler can read but not alter them.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(4)]
        void SetTable([In, MarshalAs(UnmanagedType.Interface)] alroliaLink Device, int Target, double X, double Y, double Z, double A, double B, double C, ref bool Continue);
        /// <summary>
        /// Msg arrives as a BSTR converted to a managed string; unlike SetMessage, this event
        /// offers only Continue to write back.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(5)]
        void AddMessage([In, MarshalAs(UnmanagedType.Interface)] alroliaLink Device, int Target, [In, MarshalAs(UnmanagedType.BStr)] string Msg, ref bool Continue);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(6)]
        void AddTable([In, MarshalAs(UnmanagedType.Interface)] alroliaLink Device, int Target, double X, double Y, double Z, double A, double B, double C, ref bool Continue);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(7)]
        void AddLaserParams([In, MarshalAs(UnmanagedType.Interface)] alroliaLink Device, int Target, int PwrPulseRate, double Power, int QswPulseRate, double QswPulseWidth, [In, MarshalAs(UnmanagedType.BStr)] string Tag, ref bool Continue);
        /// <summary>
        /// Differs from AddMessage by a second ref flag, Suspend; the handler may set both, and
        /// both values go back to the control.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(8)]
        void SetMessage([In, MarshalAs(UnmanagedType.Interface)] alroliaLink Device, int Target, [In, MarshalAs(UnmanagedType.BStr)] string Msg, ref bool Continue, ref bool Suspend);
        /// <summary>
        /// Identifies the finished process by ProcessID alongside its error code, with no device
        /// argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(9)]
        void ProcessFinished(int ProcessID, int Error);
        /// <summary>
        /// Twelve parameters are ref, so the handler can rewrite size, feed, orientation, tile
        /// size, snap and clip values, speed limit, profile and Continue before the control reads
        /// them back. MillDepth alone is by value, so any change to it stays in the handler. There
        /// is no Target argument here.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(10)]
        void MillToolStep([In, MarshalAs(UnmanagedType.Interface)] alroliaLink Device, ref double MillSize, ref double MillFeed, ref double Orientation, double MillDepth, ref double TileWidth, ref double TileHeight, ref double TableSnapX, ref double TableClipX, ref double TableSnapY, ref double TableClipY, ref double TableSpeedLimit, ref int TableSpeedProfile, 
            ref bool Continue);
        /// <summary>
        /// Passes two coordinate triples, X to Z and ScannerX to ScannerZ, by value; only Continue
        /// can be changed.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(11)]
        void AddCamera([In, MarshalAs(UnmanagedType.Interface)] alroliaLink Device, int Target, double X, double Y, double Z, double ScannerX, double ScannerY, double ScannerZ, ref bool Continue);
    }

    /// <summary>
    /// Matches AddCamera parameter for parameter, including In and MarshalAs, so a change to the
    /// event signature has to be repeated here. ComVisible(false) keeps the delegate out of COM
    /// type export.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DFlightMarkerEvents_AddCameraEventHandler([In, MarshalAs(UnmanagedType.Interface)] alroliaLink Device, int Target, double X, double Y, double Z, double ScannerX, double ScannerY, double ScannerZ, ref bool Continue);

    /// <summary>
    /// Mirrors AddLaserParams; must stay in step with it.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DFlightMarkerEvents_AddLaserParamsEventHandler([In, MarshalAs(UnmanagedType.Interface)] alroliaLink Device, int Target, int PwrPulseRate, double Power, int QswPulseRate, double QswPulseWidth, [In, MarshalAs(UnmanagedType.BStr)] string Tag, ref bool Continue);

    /// <summary>
    /// Mirrors AddMessage, which has no Suspend flag.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DFlightMarkerEvents_AddMessageEventHandler([In, MarshalAs(UnmanagedType.Interface)] alroliaLink Device, int Target, [In, MarshalAs(UnmanagedType.BStr)] string Msg, ref bool Continue);

    /// <summary>
    /// Mirrors AddTable; its signature equals the SetTable delegate's, yet the two stay separate
    /// types.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DFlightMarkerEvents_AddTableEventHandler([In, MarshalAs(UnmanagedType.Interface)] alroliaLink Device, int Target, double X, double Y, double Z, double A, double B, double C, ref bool Continue);

    /// <summary>
    /// Mirrors MarkingFinished, taking only the error code.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DFlightMarkerEvents_MarkingFinishedEventHandler(int Error);

    /// <summary>
    /// Mirrors MillToolStep, keeping MillDepth as the one by-value parameter among the ref ones.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DFlightMarkerEvents_MillToolStepEventHandler([In, MarshalAs(UnmanagedType.Interface)] alroliaLink Device, ref double MillSize, ref double MillFeed, ref double Orientation, double MillDepth, ref double TileWidth, ref double TileHeight, ref double TableSnapX, ref double TableClipX, ref double TableSnapY, ref double TableClipY, ref double TableSpeedLimit, ref int TableSpeedProfile, 
        ref bool Continue);

    /// <summary>
    /// Mirrors ProcessFinished with the process id first, then the error.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DFlightMarkerEvents_ProcessFinishedEventHandler(int ProcessID, int Error);

    /// <summary>
    /// Mirrors SetLaserParams.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DFlightMarkerEvents_SetLaserParamsEventHandler([In, MarshalAs(UnmanagedType.Interface)] alroliaLink Device, int Target, int PwrPulseRate, double Power, int QswPulseRate, double QswPulseWidth, [In, MarshalAs(UnmanagedType.BStr)] string Tag, ref bool Continue);

    /// <summary>
    /// Mirrors SetMessage, including both ref flags.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DFlightMarkerEvents_SetMessageEventHandler([In, MarshalAs(UnmanagedType.Interface)] alroliaLink Device, int Target, [In, MarshalAs(UnmanagedType.BStr)] string Msg, ref bool Continue, ref bool Suspend);

    /// <summary>
    /// Mirrors SetTable.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DFlightMarkerEvents_SetTableEventHandler([In, MarshalAs(UnmanagedType.Interface)] alroliaLink Device, int Target, double X, double Y, double Z, double A, double B, double C, ref bool Continue);

    /// <summary>
    /// Mirrors SimulationFinished.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DFlightMarkerEvents_SimulationFinishedEventHandler(int Error);

    /// <summary>
    /// Methods of the pens control. FNonExtensible marks the dispatch interface as closed, so only
    /// the DispIds declared here are expected to resolve.
    /// </summary>
    [ComImport, Guid("53A8417D-EA43-43B8-855C-93F20C2377A2"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FNonExtensible)]
    public interface _DFlightPens
    {
        /// <summary>
        /// DispId -552 is the standard OLE about-box id, not one chosen by this library.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-552)]
        void AboutBox();
        /// <summary>
        /// AddPen and RemovePen take no arguments, so which entry they affect is decided inside the
        /// control.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(5)]
        void AddPen();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(6)]
        void RemovePen();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(7)]
        void Clear();
        /// <summary>
        /// File-based counterpart of LoadXML: the path goes as a BSTR and the int result is
        /// returned exactly as the control produces it.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(8)]
        int Load([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(9)]
        int Store([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        /// <summary>
        /// DispId -550 is the standard OLE refresh id.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-550)]
        void Refresh();
        /// <summary>
        /// Takes the XML text itself, not a file path, and reports through a bool, unlike the int
        /// returned by Load and Store.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(11)]
        bool LoadXML([In, MarshalAs(UnmanagedType.BStr)] string XML);
        /// <summary>
        /// The returned BSTR is marshaled into a managed string, so callers get a .NET string they
        /// can pass back to LoadXML.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(12)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetXML();
    }

    /// <summary>
    /// DispIds -602 to -604 are the standard OLE key events; DropDown, Change and Click use 1 to 3.
    /// </summary>
    [ComImport, Guid("4EC09B1F-2EBC-4297-8D39-FE5C611D690D"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FNonExtensible)]
    public interface _DFlightPensEvents
    {
        /// <summary>
        /// KeyCode is ref so a handler can replace it and the control sees the new value; Shift is
        /// passed by value.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-602)]
        void KeyDown(ref short KeyCode, short Shift);
        /// <summary>
        /// KeyAscii is ref, letting the handler alter the character the control receives.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-603)]
        void KeyPress(ref short KeyAscii);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-604)]
        void KeyUp(ref short KeyCode, short Shift);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1)]
        void DropDown();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(2)]
        void Change();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(3)]
        void Click();
    }

    /// <summary>
    /// Pens event delegates each mirror one method of _DFlightPensEvents, keeping the same ref
    /// parameters.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DFlightPensEvents_ChangeEventHandler();

    [ComVisible(false)]
    public delegate void _DFlightPensEvents_ClickEventHandler();

    [ComVisible(false)]
    public delegate void _DFlightPensEvents_DropDownEventHandler();

    /// <summary>
    /// KeyCode stays ref here as in the interface, so edits reach the control.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DFlightPensEvents_KeyDownEventHandler(ref short KeyCode, short Shift);

    [ComVisible(false)]
    public delegate void _DFlightPensEvents_KeyPressEventHandler(ref short KeyAscii);

    [ComVisible(false)]
    public delegate void _DFlightPensEvents_KeyUpEventHandler(ref short KeyCode, short Shift);

    /// <summary>
    /// Property list methods; like the other controls it exposes the about box at -552 and refresh
    /// at -550.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FNonExtensible), Guid("D342231D-E7AD-40DE-B881-B71E5B671568")]
    public interface _DFlightPropList
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-552)]
        void AboutBox();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(3)]
        void Clear();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-550)]
        void Refresh();
        /// <summary>
        /// Family is an int and Name a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(4)]
        void SetNumberFormat(int Family, [In, MarshalAs(UnmanagedType.BStr)] string Name);
        /// <summary>
        /// Item selects which entry the edit interface is opened for.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(5)]
        void PropertyEditUI(int Item);
    }

    /// <summary>
    /// Property list events; only PropertyDialogRequest returns data to the control.
    /// </summary>
    [ComImport, Guid("458BEB91-761B-4A56-AFA9-67FD8469E603"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FNonExtensible)]
    public interface _DFlightPropListEvents
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1)]
        void PropertyChanged();
        /// <summary>
        /// Result is ref, so the value the handler assigns is what the control reads after the
        /// event.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(2)]
        void PropertyDialogRequest(ref int Result);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(3)]
        void SourceChanged();
    }

    /// <summary>
    /// Mirrors PropertyChanged, with no arguments.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DFlightPropListEvents_PropertyChangedEventHandler();

    /// <summary>
    /// Keeps Result as ref so handlers can answer the request.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DFlightPropListEvents_PropertyDialogRequestEventHandler(ref int Result);

    /// <summary>
    /// Mirrors SourceChanged, with no arguments.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DFlightPropListEvents_SourceChangedEventHandler();

    /// <summary>
    /// Surfaces control. It follows _DFlightPens but adds the Data property at DispId 4.
    /// </summary>
    [ComImport, Guid("086DA33A-B327-42A4-A58D-45E3610C719D"), TypeLibType(TypeLibTypeFlags.FNonExtensible), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DFlightSurfaces
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-552)]
        void AboutBox();
        /// <summary>
        /// get_Data and set_Data share DispId 4, which makes them the get and put accessors of one
        /// indexed dispatch property, keyed by Nr.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(4)]
        [return: MarshalAs(UnmanagedType.Interface)]
        FlightSurface get_Data(int Nr);
        /// <summary>
        /// The value is sent as an In interface pointer, so nothing is marshaled back through it.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(4)]
        void set_Data(int Nr, [In, MarshalAs(UnmanagedType.Interface)] FlightSurface p1);
        /// <summary>
        /// Like the pen methods, AddSurface and RemoveSurface take no arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(5)]
        void AddSurface();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(6)]
        void RemoveSurface();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(7)]
        void Clear();
        /// <summary>
        /// Load and Store keep DispIds 8 and 9, the same as in _DFlightPens.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(8)]
        int Load([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(9)]
        int Store([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-550)]
        void Refresh();
        /// <summary>
        /// LoadXML and GetXML sit at DispIds 10 and 11 here but at 11 and 12 in _DFlightPens, so
        /// code that invokes by DispId cannot treat the two interfaces alike.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(10)]
        bool LoadXML([In, MarshalAs(UnmanagedType.BStr)] string XML);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(11)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetXML();
    }

    /// <summary>
    /// Same DispIds and signatures as _DFlightPensEvents, but declared with its own GUID, so each
    /// control's sink is bound to its own event interface.
    /// </summary>
    [ComImport, Guid("E32AAF6D-AF10-442E-91B2-12A81FD3D9E4"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FNonExtensible)]
    public interface _DFlightSurfacesEvents
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-602)]
        void KeyDown(ref short KeyCode, short Shift);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-603)]
        void KeyPress(ref short KeyAscii);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-604)]
        void KeyUp(ref short KeyCode, short Shift);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1)]
        void DropDown();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(2)]
        void Change();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(3)]
        void Click();
    }

    /// <summary>
    /// Surfaces event delegates are signature-identical to the pens ones but remain distinct types.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DFlightSurfacesEvents_ChangeEventHandler();

    [ComVisible(false)]
    public delegate void _DFlightSurfacesEvents_ClickEventHandler();

    [ComVisible(false)]
    public delegate void _DFlightSurfacesEvents_DropDownEventHandler();

    /// <summary>
    /// KeyCode stays ref as in the event interface.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DFlightSurfacesEvents_KeyDownEventHandler(ref short KeyCode, short Shift);

    /// <summary>
    /// KeyAscii stays ref so handlers can rewrite the character.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DFlightSurfacesEvents_KeyPressEventHandler(ref short KeyAscii);

    [ComVisible(false)]
    public delegate void _DFlightSurfacesEvents_KeyUpEventHandler(ref short KeyCode, short Shift);
}

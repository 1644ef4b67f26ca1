/*
 * Declares how .NET code drives four ActiveX controls: colour-to-power tables, an object editor,
 * fonts and layouts. Each control has a dispatch interface for calls into it and a second one that
 * the control calls back to raise events, followed by one ComVisible(false) delegate per event
 * with the same parameters. Every interface is IDispatch-only, so calls bind by DispId, and those
 * numbers and the Guids must match the controls' type library. Colours, fonts and layouts share
 * add, remove, clear, file Load/Store, LoadXML/GetXML and Refresh, while the editor edits a
 * FlightObject and shows or hides itself.
 */
namespace FlightLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    /// <summary>
    ///Dispatch interface for FlightColors Control.
    ///</summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("473DC7FB-5125-49E6-A2BE-475C96111538")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport()]
    public interface _DFlightColors
    {
        /// <summary>
        ///AboutBox Method.
        ///</summary>
        [DispId(-552)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void AboutBox();
        
        /// <summary>
        ///AddColor Method.
        ///</summary>
        [DispId(10)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void AddColor();
        
        /// <summary>
        ///RemoveColor Method.
        ///</summary>
        [DispId(11)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void RemoveColor();
        
        /// <summary>
        ///Clear Method.
        ///</summary>
        [DispId(12)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Clear();
        
        /// <summary>
        ///Load Method.
        ///</summary>
        [DispId(13)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int Load([MarshalAs(UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        ///Store Method.
        ///</summary>
        [DispId(14)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int Store([MarshalAs(UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        ///Refresh Method.
        ///</summary>
        [DispId(-550)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Refresh();
        
        /// <summary>
        ///LoadXML Method.
        ///</summary>
        [DispId(31)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool LoadXML([MarshalAs(UnmanagedType.BStr)] string XML);
        
        /// <summary>
        ///GetXML Method.
        ///</summary>
        [DispId(32)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetXML();
        
        /// <summary>
        ///SetTargetPowerDutyCycle0 Method.
        ///</summary>
        [DispId(38)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetTargetPowerDutyCycle0(int Index, double Value);
        
        /// <summary>
        ///SetTargetPowerDutyCycle100 Method.
        ///</summary>
        [DispId(39)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetTargetPowerDutyCycle100(int Index, double Value);
        
        /// <summary>
        ///SetTargetPowerPulseRate Method.
        ///</summary>
        [DispId(42)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetTargetPowerPulseRate(int Index, int Value);
        
        /// <summary>
        ///SetTargetPowerOffOnIdle Method.
        ///</summary>
        [DispId(43)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetTargetPowerOffOnIdle(int Index, bool Value);
        
        /// <summary>
        ///SetTargetPowerMode Method.
        ///</summary>
        [DispId(44)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetTargetPowerMode(int Index, int Value);
        
        /// <summary>
        ///SetTargetTriggerMode Method.
        ///</summary>
        [DispId(47)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetTargetTriggerMode(int Index, int Value);
        
        /// <summary>
        ///SetTargetGrayscaleMode Method.
        ///</summary>
        [DispId(51)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetTargetGrayscaleMode(int Index, int Value);
    }
    
    /// <summary>
    /// Source interface for the colours control: the control invokes these members by DispId to
    /// raise events, and the six delegates below mirror them one for one. KeyDown, KeyPress and
    /// KeyUp use the standard OLE stock key DispIds -602, -603 and -604. DropDown, Change and Click
    /// use 1 to 3, which the control defines itself and which need only be unique within this
    /// interface. KeyCode and KeyAscii are passed by ref, so a handler that assigns a new value
    /// hands it back to the control when the call returns. Shift is passed by value, so any change
    /// to it stays with the handler.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("58D4433B-F310-42CC-9D9A-AF701C5D3241")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport()]
    public interface _DFlightColorsEvents
    {
        /// <summary>
        ///KeyDown Method.
        ///</summary>
        [DispId(-602)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void KeyDown(ref short KeyCode, short Shift);
        
        /// <summary>
        ///KeyPress Method.
        ///</summary>
        [DispId(-603)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void KeyPress(ref short KeyAscii);
        
        /// <summary>
        ///KeyUp Method.
        ///</summary>
        [DispId(-604)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void KeyUp(ref short KeyCode, short Shift);
        
        /// <summary>
        ///DropDown Method.
        ///</summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void DropDown();
        
        /// <summary>
        ///Change Method.
        ///</summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Change();
        
        /// <summary>
        ///Click Method.
        ///</summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Click();
    }

    /// <summary>
    ///_DFlightColorsEvents_KeyDownEventHandler Delegate.
    ///</summary>
    [ComVisible(false)]
    public delegate void _DFlightColorsEvents_KeyDownEventHandler(ref short KeyCode, short Shift);

    /// <summary>
    ///_DFlightColorsEvents_KeyPressEventHandler Delegate.
    ///</summary>
    [ComVisible(false)]
    public delegate void _DFlightColorsEvents_KeyPressEventHandler(ref short KeyAscii);

    /// <summary>
    ///_DFlightColorsEvents_KeyUpEventHandler Delegate.
    ///</summary>
    [ComVisible(false)]
    public delegate void _DFlightColorsEvents_KeyUpEventHandler(ref short KeyCode, short Shift);

    /// <summary>
    ///_DFlightColorsEvents_DropDownEventHandler Delegate.
    ///</summary>
    [ComVisible(false)]
    public delegate void _DFlightColorsEvents_DropDownEventHandler();

    /// <summary>
    ///_DFlightColorsEvents_ChangeEventHandler Delegate.
    ///</summary>
    [ComVisible(false)]
    public delegate void _DFlightColorsEvents_ChangeEventHandler();

    /// <summary>
    ///_DFlightColorsEvents_ClickEventHandler Delegate.
    ///</summary>
    [ComVisible(false)]
    public delegate void _DFlightColorsEvents_ClickEventHandler();

    /// <summary>
    ///Dispatch interface for FlightEditor Control.
    ///</summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("C9D82CF9-44EF-418C-8114-94F20E313A05")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport()]
    public interface _DFlightEditor
    {
        /// <summary>
        ///AboutBox Method.
        ///</summary>
        [DispId(-552)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void AboutBox();
        
        /// <summary>
        ///Edit Method.
        ///</summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Edit([MarshalAs(UnmanagedType.Interface)] FlightObject FlightObject);
        
        /// <summary>
        ///ShowEditor Method.
        ///</summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ShowEditor();
        
        /// <summary>
        ///HideEditor Method.
        ///</summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void HideEditor();
    }
    
    /// <summary>
    /// Source interface for the editor control, with EditorClosing as its only event. Its DispId 1
    /// does not clash with the Edit method's DispId 2 or with any other interface's numbers,
    /// because each dispinterface has its own DispId space. The delegate below takes no arguments,
    /// so a handler learns only that the editor is closing, not which FlightObject was being
    /// edited. Code that needs that object has to keep the one it last passed to Edit. Unlike the
    /// other three controls, this one has no key, DropDown, Change or Click events, so keyboard
    /// input to the editor cannot be watched through this type.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("DD429814-6E9C-43E3-B272-014E63713A24")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport()]
    public interface _DFlightEditorEvents
    {
        /// <summary>
        ///EditorClosing Method.
        ///</summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void EditorClosing();
    }

    /// <summary>
    ///_DFlightEditorEvents_EditorClosingEventHandler Delegate.
    ///</summary>
    [ComVisible(false)]
    public delegate void _DFlightEditorEvents_EditorClosingEventHandler();

    /// <summary>
    ///Dispatch interface for FlightFonts Control.
    ///</summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("AB4A8A57-E2E1-4F65-B691-5F7471E520C1")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport()]
    public interface _DFlightFonts
    {
        /// <summary>
        ///AboutBox Method.
        ///</summary>
        [DispId(-552)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void AboutBox();
        
        /// <summary>
        ///AddTruetypeFont Method.
        ///</summary>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void AddTruetypeFont();
        
        /// <summary>
        ///AddSinglestrokeFont Method.
        ///</summary>
        [DispId(6)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void AddSinglestrokeFont();
        
        /// <summary>
        ///AddBarcodeFont Method.
        ///</summary>
        [DispId(7)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void AddBarcodeFont();
        
        /// <summary>
        ///RemoveFont Method.
        ///</summary>
        [DispId(8)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void RemoveFont();
        
        /// <summary>
        ///Clear Method.
        ///</summary>
        [DispId(9)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Clear();
        
        /// <summary>
        ///Load Method.
        ///</summary>
        [DispId(10)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int Load([MarshalAs(UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        ///Store Method.
        ///</summary>
        [DispId(11)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int Store([MarshalAs(UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        ///Refresh Method.
        ///</summary>
        [DispId(-550)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Refresh();
        
        /// <summary>
        ///LoadXML Method.
        ///</summary>
        [DispId(12)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool LoadXML([MarshalAs(UnmanagedType.BStr)] string XML);
        
        /// <summary>
        ///GetXML Method.
        ///</summary>
        [DispId(13)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetXML();
        
        /// <summary>
        ///AddFontResource Method.
        ///</summary>
        [DispId(15)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int AddFontResource([MarshalAs(UnmanagedType.BStr)] string FileName);
    }
    
    /// <summary>
    /// Source interface for the fonts control, matching the colours events in members, DispIds and
    /// signatures. One handler method can therefore be attached to the same event on either
    /// control, though each control needs its own typed delegate below. A Change handler receives
    /// no arguments, so after it fires the new font set has to be read back from the control, for
    /// example with GetXML. The fonts control's Load and Store use DispIds 10 and 11, while the
    /// colours control uses 13 and 14. This is harmless, because binding is per interface.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("636DC152-9A0A-4E42-A756-3A019C204C13")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport()]
    public interface _DFlightFontsEvents
    {
        /// <summary>
        ///KeyDown Method.
        ///</summary>
        [DispId(-602)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void KeyDown(ref short KeyCode, short Shift);
        
        /// <summary>
        ///KeyPress Method.
        ///</summary>
        [DispId(-603)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void KeyPress(ref short KeyAscii);
        
        /// <summary>
        ///KeyUp Method.
        ///</summary>
        [DispId(-604)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void KeyUp(ref short KeyCode, short Shift);
        
        /// <summary>
        ///DropDown Method.
        ///</summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void DropDown();
        
        /// <summary>
        ///Change Method.
        ///</summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Change();
        
        /// <summary>
        ///Click Method.
        ///</summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Click();
    }

    /// <summary>
    ///_DFlightFontsEvents_KeyDownEventHandler Delegate.
    ///</summary>
    [ComVisible(false)]
    public delegate void _DFlightFontsEvents_KeyDownEventHandler(ref short KeyCode, short Shift);

    /// <summary>
    ///_DFlightFontsEvents_KeyPressEventHandler Delegate.
    ///</summary>
    [ComVisible(false)]
    public delegate void _DFlightFontsEvents_KeyPressEventHandler(ref short KeyAscii);

    /// <summary>
    ///_DFlightFontsEvents_KeyUpEventHandler Delegate.
    ///</summary>
    [ComVisible(false)]
    public delegate void _DFlightFontsEvents_KeyUpEventHandler(ref short KeyCode, short Shift);

    /// <summary>
    ///_DFlightFontsEvents_DropDownEventHandler Delegate.
    ///</summary>
    [ComVisible(false)]
    public delegate void _DFlightFontsEvents_DropDownEventHandler();

    /// <summary>
    ///_DFlightFontsEvents_ChangeEventHandler Delegate.
    ///</summary>
    [ComVisible(false)]
    public delegate void _DFlightFontsEvents_ChangeEventHandler();

    /// <summary>
    ///_DFlightFontsEvents_ClickEventHandler Delegate.
    ///</summary>
    [ComVisible(false)]
    public delegate void _DFlightFontsEvents_ClickEventHandler();

    /// <summary>
    ///Dispatch interface for FlightLayouts Control.
    ///</summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("01FD6D96-03F1-4CCB-BB4E-9AA19A8E66FD")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport()]
    public interface _DFlightLayouts
    {
        /// <summary>
        ///AboutBox Method.
        ///</summary>
        [DispId(-552)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void AboutBox();
        
        /// <summary>
        ///AddLayout Method.
        ///</summary>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void AddLayout();
        
        /// <summary>
        ///RemoveLayout Method.
        ///</summary>
        [DispId(6)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void RemoveLayout();
        
        /// <summary>
        ///Clear Method.
        ///</summary>
        [DispId(7)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Clear();
        
        /// <summary>
        ///Load Method.
        ///</summary>
        [DispId(8)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int Load([MarshalAs(UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        ///Store Method.
        ///</summary>
        [DispId(9)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int Store([MarshalAs(UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        ///Refresh Method.
        ///</summary>
        [DispId(-550)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Refresh();
        
        /// <summary>
        ///LoadXML Method.
        ///</summary>
        [DispId(10)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool LoadXML([MarshalAs(UnmanagedType.BStr)] string XML);
        
        /// <summary>
        ///GetXML Method.
        ///</summary>
        [DispId(11)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetXML();
    }
    
    /// <summary>
    /// Source interface for the layouts control. It has the same six events and DispIds as the
    /// colours and fonts events but its own Guid, and under COM connection points that Guid is what
    /// tells the three apart when a sink connects. The layouts dispatch interface above reuses
    /// DispIds 5 to 11, which the fonts interface also uses for other methods. It follows the same
    /// file and XML pattern: Load and Store return the control's int, LoadXML returns a bool, and
    /// strings cross as BSTRs. As with the other key events, the ref KeyAscii in KeyPress lets a
    /// handler return a replacement code to the control.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("74672155-BD25-45F0-8D9E-5B27193DBD1A")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport()]
    public interface _DFlightLayoutsEvents
    {
        /// <summary>
        ///KeyDown Method.
        ///</summary>
        [DispId(-602)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void KeyDown(ref short KeyCode, short Shift);
        
        /// <summary>
        ///KeyPress Method.
        ///</summary>
        [DispId(-603)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void KeyPress(ref short KeyAscii);
        
        /// <summary>
        ///KeyUp Method.
        ///</summary>
        [DispId(-604)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void KeyUp(ref short KeyCode, short Shift);
        
        /// <summary>
        ///DropDown Method.
        ///</summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void DropDown();
        
        /// <summary>
        ///Change Method.
        ///</summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Change();
        
        /// <summary>
        ///Click Method.
        ///</summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Click();
    }

    /// <summary>
    ///_DFlightLayoutsEvents_KeyDownEventHandler Delegate.
    ///</summary>
    [ComVisible(false)]
    public delegate void _DFlightLayoutsEvents_KeyDownEventHandler(ref short KeyCode, short Shift);

    /// <summary>
    ///_DFlightLayoutsEvents_KeyPressEventHandler Delegate.
    ///</summary>
    [ComVisible(false)]
    public delegate void _DFlightLayoutsEvents_KeyPressEventHandler(ref short KeyAscii);

    /// <summary>
    ///_DFlightLayoutsEvents_KeyUpEventHandler Delegate.
    ///</summary>
    [ComVisible(false)]
    public delegate void _DFlightLayoutsEvents_KeyUpEventHandler(ref short KeyCode, short Shift);

    /// <summary>
    ///_DFlightLayoutsEvents_DropDownEventHandler Delegate.
    ///</summary>
    [ComVisible(false)]
    public delegate void _DFlightLayoutsEvents_DropDownEventHandler();

    /// <summary>
    ///_DFlightLayoutsEvents_ChangeEventHandler Delegate.
    ///</summary>
    [ComVisible(false)]
    public delegate void _DFlightLayoutsEvents_ChangeEventHandler();

    /// <summary>
    ///_DFlightLayoutsEvents_ClickEventHandler Delegate.
    ///</summary>
    [ComVisible(false)]
    public delegate void _DFlightLayoutsEvents_ClickEventHandler();
}

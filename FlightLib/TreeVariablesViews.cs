#pragma warning disable CS1591

namespace FlightLib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Method interface of the tree control. The Guid must equal the control's dispinterface IID,
    /// or the cast from the control object fails. Because calls are dispatched by DispId and not by
    /// vtable slot, reordering members here changes nothing, while changing a DispId sends the call
    /// to a different control method.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("9EA1838D-8746-401F-98AF-9BB174A7270F")]
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DFlightTree
    {
        /// <summary>
        /// DispId -552 is the standard OLE id for AboutBox, so containers and this interface reach
        /// the same stock entry point.
        /// </summary>
        [DispId(-552)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AboutBox();
        
        /// <summary>
        /// -550 is the standard OLE Refresh id, shared with the variables control below.
        /// </summary>
        [DispId(-550)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Refresh();
        
        /// <summary>
        /// Takes the file name as a BSTR and returns an int status from the control. LoadXML below
        /// instead reports its outcome as a bool.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int Load([MarshalAs(UnmanagedType.BStr)] string FileName);
        
        [DispId(4)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int Store([MarshalAs(UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// The handle returned here is where a tree walk starts. It is only meaningful when passed
        /// back to this same control's item methods.
        /// </summary>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: ComAliasName("FlightLib.ULONG_PTR")]
        uint GetRootItem();
        
        /// <summary>
        /// The parent, child and sibling lookups each take one handle and return another. A walk
        /// chains them, for example GetChildItem(GetRootItem()) followed by repeated
        /// GetNextSiblingItem calls.
        /// </summary>
        [DispId(6)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: ComAliasName("FlightLib.ULONG_PTR")]
        uint GetParentItem([ComAliasName("FlightLib.ULONG_PTR")] uint hItem);
        
        [DispId(7)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: ComAliasName("FlightLib.ULONG_PTR")]
        uint GetChildItem([ComAliasName("FlightLib.ULONG_PTR")] uint hItem);
        
        [DispId(8)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: ComAliasName("FlightLib.ULONG_PTR")]
        uint GetPrevSiblingItem([ComAliasName("FlightLib.ULONG_PTR")] uint hItem);
        
        [DispId(9)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: ComAliasName("FlightLib.ULONG_PTR")]
        uint GetNextSiblingItem([ComAliasName("FlightLib.ULONG_PTR")] uint hItem);
        
        [DispId(10)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: ComAliasName("FlightLib.ULONG_PTR")]
        uint GetSelectedItem();
        
        /// <summary>
        /// Lets a walker check before descending instead of calling GetChildItem blindly. The
        /// marshaled bool comes back as a COM boolean.
        /// </summary>
        [DispId(11)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool ItemHasChildren([ComAliasName("FlightLib.ULONG_PTR")] uint hItem);
        
        /// <summary>
        /// Returns the FlightObject held by the removed item as a COM interface reference. The
        /// caller can keep it and hand it to InsertObject elsewhere.
        /// </summary>
        [DispId(12)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        FlightObject RemoveObject([ComAliasName("FlightLib.ULONG_PTR")] uint hItem);
        
        /// <summary>
        /// Maps a handle to its object. FindFlightObject goes the opposite way, from object to
        /// handle.
        /// </summary>
        [DispId(13)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        FlightObject GetFlightObject([ComAliasName("FlightLib.ULONG_PTR")] uint hItem);
        
        /// <summary>
        /// Places FlightObject under the hParent item, positioned by the hAfter handle. The handle
        /// returned for the new item is what later calls such as SelectItem and SetItemText take.
        /// </summary>
        [DispId(14)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: ComAliasName("FlightLib.ULONG_PTR")]
        uint InsertObject([MarshalAs(UnmanagedType.Interface)] FlightObject FlightObject, [ComAliasName("FlightLib.ULONG_PTR")] uint hParent, [ComAliasName("FlightLib.ULONG_PTR")] uint hAfter);
        
        /// <summary>
        /// Clears the whole tree. Any handles obtained earlier are no longer tied to the items they
        /// named.
        /// </summary>
        [DispId(15)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DeleteAllItems();
        
        /// <summary>
        /// Returns a bool from the control, so callers can tell whether the handle was accepted.
        /// </summary>
        [DispId(16)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool SelectItem([ComAliasName("FlightLib.ULONG_PTR")] uint hItem);
        
        /// <summary>
        /// Returns the item's title as a BSTR marshaled into a managed string.
        /// </summary>
        [DispId(18)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetItemText([ComAliasName("FlightLib.ULONG_PTR")] uint hItem);
        
        [DispId(19)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool SetItemText([ComAliasName("FlightLib.ULONG_PTR")] uint hItem, [MarshalAs(UnmanagedType.BStr)] string Title);
        
        /// <summary>
        /// Searches by title text and returns a handle, which pairs with GetItemText and
        /// SetItemText for round trips.
        /// </summary>
        [DispId(20)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: ComAliasName("FlightLib.ULONG_PTR")]
        uint FindItem([MarshalAs(UnmanagedType.BStr)] string Title);
        
        [DispId(21)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: ComAliasName("FlightLib.ULONG_PTR")]
        uint FindFlightObject([MarshalAs(UnmanagedType.Interface)] FlightObject FlightObject);
        
        /// <summary>
        /// Flags is passed by reference, so the caller's value goes in and the control's value is
        /// copied back out after the call, alongside the returned handle.
        /// </summary>
        [DispId(23)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: ComAliasName("FlightLib.ULONG_PTR")]
        uint HitTest(int X, int Y, ref int Flags);
        
        /// <summary>
        /// Loads the tree from a string and returns a bool. GetXML produces a string in the other
        /// direction, so one control's content can be copied to another.
        /// </summary>
        [DispId(24)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool LoadXML([MarshalAs(UnmanagedType.BStr)] string XML);
        
        [DispId(25)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetXML();
        
        /// <summary>
        /// Point size and face name are passed as separate arguments. The face name travels as a
        /// BSTR.
        /// </summary>
        [DispId(27)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SelectFont(int PointSize, [MarshalAs(UnmanagedType.BStr)] string FaceName);
        
        /// <summary>
        /// Highlight chooses whether the item's highlight is turned on or off. The bool result
        /// comes back from the control.
        /// </summary>
        [DispId(28)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool HighlightItem([ComAliasName("FlightLib.ULONG_PTR")] uint hItem, bool Highlight);
    }
    
    /// <summary>
    /// Source interface for the tree's events. The control calls these methods on a sink registered
    /// under this Guid, so the Guid and DispIds must match the control's event type library.
    /// </summary>
    [Guid("59CB4B1D-F9A8-48F5-9A0E-61E890247FC0")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DFlightTreeEvents
    {
        /// <summary>
        /// Change carries no arguments, so a handler has to query the control, for example with
        /// GetSelectedItem, to learn the new state.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Change();
        
        /// <summary>
        /// -605 is the standard MouseDown id. Button and Shift are the stock button and
        /// modifier-key states, and the stdole aliases mark X and Y as pixel positions.
        /// </summary>
        [DispId(-605)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void MouseDown(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int X, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int Y);
        
        /// <summary>
        /// -601 is the standard DblClick id and carries no position, so a handler that needs the
        /// clicked item must keep the coordinates from MouseDown and pass them to HitTest.
        /// </summary>
        [DispId(-601)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DblClick();
    }
    
    /// <summary>
    /// ComVisible(false) keeps these delegates out of any exported type library. Each delegate's
    /// signature mirrors one event method above, so a handler gets the same arguments the control
    /// sends.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DFlightTreeEvents_ChangeEventHandler();
    
    /// <summary>
    /// Same parameters and stdole aliases as the MouseDown event, so X and Y reach the handler
    /// unchanged.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DFlightTreeEvents_MouseDownEventHandler(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int X, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int Y);
    
    [ComVisible(false)]
    public delegate void _DFlightTreeEvents_DblClickEventHandler();
    
    /// <summary>
    /// Method interface of the variables control. It shares AboutBox and Refresh ids with the tree,
    /// but its own ids 5 to 11 mean different operations than the same numbers on _DFlightTree.
    /// </summary>
    [Guid("8FF99977-75DE-41D8-A833-F42D7CAD66AD")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DFlightVariables
    {
        [DispId(-552)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AboutBox();
        
        /// <summary>
        /// AddVariable, RemoveVariable and Clear take no arguments and return nothing, so their
        /// targets come from the control's own current state, not from the caller.
        /// </summary>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AddVariable();
        
        [DispId(6)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RemoveVariable();
        
        [DispId(7)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Clear();
        
        /// <summary>
        /// Same file pair as on the tree, an int status from Load and Store, but dispatched through
        /// ids 8 and 9 of this interface.
        /// </summary>
        [DispId(8)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int Load([MarshalAs(UnmanagedType.BStr)] string FileName);
        
        [DispId(9)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int Store([MarshalAs(UnmanagedType.BStr)] string FileName);
        
        [DispId(-550)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Refresh();
        
        /// <summary>
        /// Like the tree, XML round trips use a bool result on load and a BSTR on GetXML.
        /// </summary>
        [DispId(10)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool LoadXML([MarshalAs(UnmanagedType.BStr)] string XML);
        
        [DispId(11)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetXML();
    }
    
    /// <summary>
    /// Source interface for the variables control's events, matched by Guid and DispId when the
    /// sink connects.
    /// </summary>
    [Guid("7797243A-2230-4DF5-A7B6-58E95A12031F")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DFlightVariablesEvents
    {
        /// <summary>
        /// -602, -603 and -604 are the standard KeyDown, KeyPress and KeyUp ids. KeyCode is by
        /// reference, so a value a handler writes is returned to the control through the
        /// by-reference argument.
        /// </summary>
        [DispId(-602)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void KeyDown(ref short KeyCode, short Shift);
        
        /// <summary>
        /// KeyAscii is by reference for the same reason, and a handler may overwrite the character
        /// code before the control reads it back.
        /// </summary>
        [DispId(-603)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void KeyPress(ref short KeyAscii);
        
        [DispId(-604)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void KeyUp(ref short KeyCode, short Shift);
        
        /// <summary>
        /// DropDown, Change and Click use the control's own ids 1 to 3, not stock ids, and carry no
        /// arguments.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DropDown();
        
        [DispId(2)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Change();
        
        [DispId(3)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Click();
    }
    
    /// <summary>
    /// The ref parameters keep the event's by-reference semantics, so a handler assigning KeyCode
    /// changes the value the control sees.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DFlightVariablesEvents_KeyDownEventHandler(ref short KeyCode, short Shift);
    
    /// <summary>
    /// A handler can overwrite KeyAscii, and the new value flows back through the ref parameter.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DFlightVariablesEvents_KeyPressEventHandler(ref short KeyAscii);
    
    [ComVisible(false)]
    public delegate void _DFlightVariablesEvents_KeyUpEventHandler(ref short KeyCode, short Shift);
    
    [ComVisible(false)]
    public delegate void _DFlightVariablesEvents_DropDownEventHandler();
    
    [ComVisible(false)]
    public delegate void _DFlightVariablesEvents_ChangeEventHandler();
    
    [ComVisible(false)]
    public delegate void _DFlightVariablesEvents_ClickEventHandler();
    
    /// <summary>
    /// Method interface of the 2D view control. Apart from AboutBox and Refresh, its DispIds are
    /// this control's own numbering.
    /// </summary>
    [Guid("3AD7AABC-9E4B-466B-AD9C-4B1376E9DA58")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DFlightView
    {
        [DispId(-552)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AboutBox();
        
        /// <summary>
        /// Takes a 16-bit client coordinate, so only values from -32768 to 32767 can be passed, and
        /// returns a double in document units.
        /// </summary>
        [DispId(12)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        double ClientToDocX(short X);
        
        /// <summary>
        /// Same signature as ClientToDocX, but a separate control method reached through DispId 13.
        /// </summary>
        [DispId(13)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        double ClientToDocY(short Y);
        
        [DispId(-550)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Refresh();
        
        /// <summary>
        /// Takes a strongly typed FlightObject, unlike the 3D view's Select, which accepts any
        /// IDispatch.
        /// </summary>
        [DispId(14)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Select([MarshalAs(UnmanagedType.Interface)] FlightObject FlightObject);
        
        /// <summary>
        /// Left, Top, Width and Height are doubles, while Alpha is a single-precision float.
        /// Passing a double literal therefore needs an explicit cast or an f suffix. Returns
        /// whether the load succeeded.
        /// </summary>
        [DispId(17)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool LoadWatermarkFromFile([MarshalAs(UnmanagedType.BStr)] string FileName, double Left, double Top, double Width, double Height, float Alpha);
        
        /// <summary>
        /// Describes the region with doubles and the output resolution with an integer PixelsPerMm,
        /// then returns a bool result from the control.
        /// </summary>
        [DispId(18)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool SaveSnapshot([MarshalAs(UnmanagedType.BStr)] string FileName, double Left, double Top, double Width, double Height, int PixelsPerMm);
    }
    
    /// <summary>
    /// Source interface for the 2D view's events. It combines the stock keyboard and mouse events
    /// with the control's own ObjectClick and ObjectChanged.
    /// </summary>
    [Guid("A766F370-DF5A-43F4-97C9-11B958E7E16D")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DFlightViewEvents
    {
        [DispId(-602)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void KeyDown(ref short KeyCode, short Shift);
        
        [DispId(-600)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Click();
        
        [DispId(-603)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void KeyPress(ref short KeyAscii);
        
        [DispId(-604)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void KeyUp(ref short KeyCode, short Shift);
        
        /// <summary>
        /// -605, -606 and -607 are the standard MouseDown, MouseMove and MouseUp ids, all with the
        /// same button, modifier and pixel-coordinate arguments.
        /// </summary>
        [DispId(-605)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void MouseDown(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int X, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int Y);
        
        [DispId(-606)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void MouseMove(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int X, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int Y);
        
        [DispId(-607)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void MouseUp(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int X, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int Y);
        
        /// <summary>
        /// Delivers the clicked FlightObject as an interface reference. That reference can go
        /// straight into the view's Select or the tree's FindFlightObject.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ObjectClick([MarshalAs(UnmanagedType.Interface)] FlightObject FlightObject);
        
        [DispId(-601)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DblClick();
        
        /// <summary>
        /// Reports a changed FlightObject together with an int Flags value from the control. A
        /// handler can map the object back to a tree item with FindFlightObject.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ObjectChanged([MarshalAs(UnmanagedType.Interface)] FlightObject FlightObject, int Flags);
    }
    
    /// <summary>
    /// View event delegates mirror their event methods exactly, including the ref key parameters.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DFlightViewEvents_KeyDownEventHandler(ref short KeyCode, short Shift);
    
    [ComVisible(false)]
    public delegate void _DFlightViewEvents_ClickEventHandler();
    
    [ComVisible(false)]
    public delegate void _DFlightViewEvents_DblClickEventHandler();
    
    [ComVisible(false)]
    public delegate void _DFlightViewEvents_KeyPressEventHandler(ref short KeyAscii);
    
    [ComVisible(false)]
    public delegate void _DFlightViewEvents_KeyUpEventHandler(ref short KeyCode, short Shift);
    
    [ComVisible(false)]
    public delegate void _DFlightViewEvents_MouseDownEventHandler(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int X, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int Y);
    
    [ComVisible(false)]
    public delegate void _DFlightViewEvents_MouseMoveEventHandler(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int X, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int Y);
    
    /// <summary>
    /// Source interface for the 3D view. It carries only DblClick and ObjectClick, with the same
    /// ids as the 2D view's versions.
    /// </summary>
    [Guid("2B6C15C6-769F-4ADE-89E4-234949734B60")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DFlightView3DEvents
    {
        [DispId(-601)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DblClick();
        
        /// <summary>
        /// ObjectClick hands over the clicked FlightObject, as in the 2D view.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ObjectClick([MarshalAs(UnmanagedType.Interface)] FlightObject FlightObject);
    }
    
    [ComVisible(false)]
    public delegate void _DFlightView3DEvents_DblClickEventHandler();
    
    /// <summary>
    /// The MarshalAs attribute matches the event's parameter, so the handler receives the same
    /// interface reference the event carries.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DFlightView3DEvents_ObjectClickEventHandler([MarshalAs(UnmanagedType.Interface)] FlightObject FlightObject);
    
    /// <summary>
    /// Method interface of the 3D view control. Its DispIds are numbered independently of the 2D
    /// view's.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("FB18E71D-C69C-45FD-BFE3-4F2CE26A0736")]
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DFlightView3D
    {
        [DispId(-552)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AboutBox();
        
        /// <summary>
        /// The parameter is typed as object and marshaled as IDispatch, so the compiler does not
        /// check that a FlightObject is passed. A managed object passed here is exposed to the
        /// control through a COM-callable wrapper.
        /// </summary>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Select([MarshalAs(UnmanagedType.IDispatch)] object FlightObject);
        
        /// <summary>
        /// SetView and ViewportTrackballRoll share the signature of three double rotation values
        /// but are different control methods, reached through DispIds 6 and 8.
        /// </summary>
        [DispId(6)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetView(double RotX, double RotY, double RotZ);
        
        [DispId(8)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ViewportTrackballRoll(double RotX, double RotY, double RotZ);
        
        /// <summary>
        /// Extends the 2D view's watermark call with a Front coordinate between Top and Width.
        /// Callers must supply seven arguments in this order, with Alpha again a float.
        /// </summary>
        [DispId(18)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool LoadWatermarkFromFile([MarshalAs(UnmanagedType.BStr)] string FileName, double Left, double Top, double Front, double Width, double Height, float Alpha);
    }
}

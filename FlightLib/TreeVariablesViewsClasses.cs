#pragma warning disable 1591

namespace FlightLib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System;

    /// <summary>
    /// Holds sixteen single-bit flags, bits 0 to 15 (values 1 to 32768), so any set of them
    /// combines with OR into a distinct int, up to 65535 when all are set. For example,
    /// ShowEventSleep | ShowEventMessage = 16 + 64 = 80, and (mask &amp; ShowEventSleep) != 0 tests
    /// one flag. Being abstract, it cannot be instantiated and only scopes the names.
    /// </summary>
    public abstract class FlightTreeEventsPresentation
    {
        public const int ShowEventSetIO = 1;
        public const int ShowEventWaitIO = 2;
        public const int ShowEventSetResolver = 4;
        public const int ShowEventWaitResolver = 8;
        public const int ShowEventSleep = 16;
        public const int ShowEventTable = 32;
        public const int ShowEventMessage = 64;
        public const int ShowEventSetWobble = 128;
        public const int ShowEventSetResolverRange = 256;
        public const int ShowEventResetResolver = 512;
        public const int ShowEventCamera = 1024;
        public const int ShowEventSetOTF = 2048;
        public const int ShowEventAcceptData = 4096;
        public const int ShowEventSetOffsetIndex = 8192;
        public const int ShowEventSetResolverPosition = 16384;
        public const int ShowEventSetResolverPositionRel = 32768;
    }

    /// <summary>
    /// Holds twenty-four single-bit flags, bits 0 to 23, so all of them together make 16777215 and
    /// the mask still fits in a positive int. For example, ShowX | ShowY | ShowZ = 4 + 8 + 16 = 28,
    /// and clearing one flag is mask &amp; ~ShowY, which gives 20.
    /// </summary>
    public abstract class FlightTreePresentation
    {
        public const int ShowEnabled = 1;
        public const int ShowTarget = 2;
        public const int ShowX = 4;
        public const int ShowY = 8;
        public const int ShowZ = 16;
        public const int ShowRotation = 32;
        public const int ShowPitchRotation = 64;
        public const int ShowRollRotation = 128;
        public const int ShowFlipType = 256;
        public const int ShowReference = 512;
        public const int ShowWidth = 1024;
        public const int ShowHeight = 2048;
        public const int ShowDepth = 4096;
        public const int ShowScale = 8192;
        public const int ShowImageMode = 16384;
        public const int ShowCaption = 32768;
        public const int ShowFont = 65536;
        public const int ShowPen = 131072;
        public const int ShowColor = 262144;
        public const int ShowLayout = 524288;
        public const int ShowRadius = 1048576;
        public const int ShowVariable = 2097152;
        public const int ShowSurface = 4194304;
        public const int ShowLoops = 8388608;
    }

    /// <summary>
    /// FlightTree Class.
    /// This class supports the FlightTree interface and event interface
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
    [Guid("DE2CB07A-76F2-4DBE-BFEE-E6C97413B51E")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("FlightLib._DFlightTreeEvents\0\0")]
    public class FlightTreeClass : _DFlightTree, FlightTree, _DFlightTreeEvents_Event
    {
        /// <summary>
        /// Invokes the 'About Box' dialog box.
        /// </summary>
        [DispId(-552)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern void AboutBox();

        /// <summary>
        /// Repaints the tree.
        /// </summary>
        [DispId(-550)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern void Refresh();

        /// <summary>
        /// Reports its outcome as an int, whereas LoadXML reports through bool, so a caller must
        /// check the two differently. Store returns the same kind of int.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern int Load([MarshalAs(UnmanagedType.BStr)] string FileName);

        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern int Store([MarshalAs(UnmanagedType.BStr)] string FileName);

        /// <summary>
        /// The type library declares item handles as ULONG_PTR, but here they are marshaled as
        /// 32-bit uint. Every handle parameter and result in this class uses that type, so a handle
        /// from any call can be passed to any other. A walk over the whole tree can start here, go
        /// down with GetChildItem and go across with GetNextSiblingItem or back with
        /// GetPrevSiblingItem.
        /// </summary>
        [DispId(5)]
        [return: ComAliasName("FlightLib.ULONG_PTR")]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern uint GetRootItem();

        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [return: ComAliasName("FlightLib.ULONG_PTR")]
        public virtual extern uint GetParentItem([ComAliasName("FlightLib.ULONG_PTR")] uint hItem);

        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(7)]
        [return: ComAliasName("FlightLib.ULONG_PTR")]
        public virtual extern uint GetChildItem([ComAliasName("FlightLib.ULONG_PTR")] uint hItem);

        [DispId(8)]
        [return: ComAliasName("FlightLib.ULONG_PTR")]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern uint GetPrevSiblingItem([ComAliasName("FlightLib.ULONG_PTR")] uint hItem);

        [return: ComAliasName("FlightLib.ULONG_PTR")]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(9)]
        public virtual extern uint GetNextSiblingItem([ComAliasName("FlightLib.ULONG_PTR")] uint hItem);

        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(10)]
        [return: ComAliasName("FlightLib.ULONG_PTR")]
        public virtual extern uint GetSelectedItem();

        /// <summary>
        /// Lets a walk test an item before calling GetChildItem on it.
        /// </summary>
        [DispId(11)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool ItemHasChildren([ComAliasName("FlightLib.ULONG_PTR")] uint hItem);

        /// <summary>
        /// Takes a handle but returns a FlightObject, marshaled as a COM interface, so the caller
        /// receives a managed wrapper around the control's object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(12)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern FlightObject RemoveObject([ComAliasName("FlightLib.ULONG_PTR")] uint hItem);

        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(13)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern FlightObject GetFlightObject([ComAliasName("FlightLib.ULONG_PTR")] uint hItem);

        /// <summary>
        /// Takes the object plus parent and after handles and returns a uint handle.
        /// FindFlightObject maps the same object back to a handle. Since the FlightTreeViewItem
        /// constants are uint as well, they can be passed as hParent or hAfter.
        /// </summary>
        [DispId(14)]
        [return: ComAliasName("FlightLib.ULONG_PTR")]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern uint InsertObject(
            [MarshalAs(UnmanagedType.Interface)] FlightObject FlightObject,
            [ComAliasName("FlightLib.ULONG_PTR")] uint hParent,
            [ComAliasName("FlightLib.ULONG_PTR")] uint hAfter);

        [DispId(15)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void DeleteAllItems();

        [DispId(16)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool SelectItem([ComAliasName("FlightLib.ULONG_PTR")] uint hItem);

        /// <summary>
        /// GetItemText and SetItemText read and write the text that FindItem searches by title. If
        /// several items share a title, which handle FindItem returns is decided inside the
        /// control.
        /// </summary>
        [DispId(18)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetItemText([ComAliasName("FlightLib.ULONG_PTR")] uint hItem);

        [DispId(19)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool SetItemText(
            [ComAliasName("FlightLib.ULONG_PTR")] uint hItem, [MarshalAs(UnmanagedType.BStr)] string Title);

        [return: ComAliasName("FlightLib.ULONG_PTR")]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(20)]
        public virtual extern uint FindItem([MarshalAs(UnmanagedType.BStr)] string Title);

        [DispId(21)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [return: ComAliasName("FlightLib.ULONG_PTR")]
        public virtual extern uint FindFlightObject([MarshalAs(UnmanagedType.Interface)] FlightObject FlightObject);

        /// <summary>
        /// Flags is passed by reference, so its value travels to the control and may be written
        /// back. C# requires the variable to be assigned before the call.
        /// </summary>
        [DispId(23)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [return: ComAliasName("FlightLib.ULONG_PTR")]
        public virtual extern uint HitTest(int X, int Y, ref int Flags);

        /// <summary>
        /// Takes the whole job as one BSTR, the same string form that GetXML returns, which allows
        /// an in-memory round trip without files.
        /// </summary>
        [DispId(24)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool LoadXML([MarshalAs(UnmanagedType.BStr)] string XML);

        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(25)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern string GetXML();

        /// <summary>
        /// Takes a point size and a face name as separate arguments, not a managed Font.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(27)]
        public virtual extern void SelectFont(int PointSize, [MarshalAs(UnmanagedType.BStr)] string FaceName);

        /// <summary>
        /// Highlighting has its own member and DispId, apart from SelectItem, and the bool argument
        /// chooses between setting and clearing it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(28)]
        public virtual extern bool HighlightItem([ComAliasName("FlightLib.ULONG_PTR")] uint hItem, bool Highlight);
    }

    public abstract class FlightTreeViewItem
    {
        /// <summary>
        /// All four values have the high 16 bits set (0xffff) and differ only in the low bits, 0 to
        /// 3. Being uint, they fit the hParent and hAfter parameters of InsertObject.
        /// </summary>
        public const uint Root = 0xffff0000;
        public const uint First = 0xffff0001;
        public const uint Last = 0xffff0002;
        public const uint Sort = 0xffff0003;
    }

    /// <summary>
    /// FlightVariables Class.
    /// This class supports the FlightVariables interface and event interface
    /// </summary>
    [ComImport]
    [Guid("D6382E36-25F1-4DA5-8833-93E259A41B48")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("FlightLib._DFlightVariablesEvents\0\0")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
    public class FlightVariablesClass : _DFlightVariables, FlightVariables, _DFlightVariablesEvents_Event
    {
        /// <summary>
        /// Invokes the 'About Box' dialog box.
        /// </summary>
        [DispId(-552)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void AboutBox();

        /// <summary>
        /// Takes no arguments, so the caller does not pick which variable is added or removed; that
        /// is decided inside the control. RemoveVariable below works the same way.
        /// </summary>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern void AddVariable();

        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern void RemoveVariable();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(7)]
        public virtual extern void Clear();

        /// <summary>
        /// GetXML is declared above LoadXML but has the higher DispId (11 against 10). The DispId
        /// attribute, not the order in the class, carries the number.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern string GetXML();

        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool LoadXML([MarshalAs(UnmanagedType.BStr)] string XML);

        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(8)]
        public virtual extern int Load([MarshalAs(UnmanagedType.BStr)] string FileName);

        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern int Store([MarshalAs(UnmanagedType.BStr)] string FileName);

        /// <summary>
        /// Uses the same negative DispId as Refresh in the tree and 2D classes, just as AboutBox
        /// shares one across all four classes.
        /// </summary>
        [DispId(-550)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern void Refresh();
    }

    /// <summary>
    /// FlightView3D Class.
    /// This class supports the FlightView3D interface and event interface
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
    [ComSourceInterfaces("FlightLib._DFlightView3DEvents\0\0")]
    [Guid("68B43DC2-2735-41C4-8A4A-AB21E5E1977F")]
    [ClassInterface(ClassInterfaceType.None)]
    public class FlightView3DClass : _DFlightView3D, FlightView3D, _DFlightView3DEvents_Event
    {
        /// <summary>
        /// Invokes the 'About Box' dialog box.
        /// </summary>
        [DispId(-552)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern void AboutBox();

        /// <summary>
        /// Marshals its argument as a plain IDispatch object, while FlightView.Select requires a
        /// FlightObject interface, so the 3D view accepts any dispatch object at compile time.
        /// </summary>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern void Select([MarshalAs(UnmanagedType.IDispatch)] object FlightObject);

        /// <summary>
        /// Has the same three-double signature as ViewportTrackballRoll but a separate DispId, so
        /// the two calls reach different members of the control.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(6)]
        public virtual extern void SetView(double RotX, double RotY, double RotZ);

        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern void ViewportTrackballRoll(double RotX, double RotY, double RotZ);

        /// <summary>
        /// Arguments are positional, and this version has Front between Top and Width. A call
        /// copied from FlightView's version without Front would shift Width into Front and Height
        /// into Width. Alpha is a float here, not a double.
        /// </summary>
        [DispId(18)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool LoadWatermarkFromFile(
            [MarshalAs(UnmanagedType.BStr)] string FileName,
            double Left,
            double Top,
            double Front,
            double Width,
            double Height,
            float Alpha);
    }

    /// <summary>
    /// These values count up from 0 to 5 and are not bit flags, so they are exclusive. ORing them
    /// gives another mode, not a combination: ZoomIn | ZoomOut = 1 | 2 = 3, which is Pan.
    /// </summary>
    public abstract class FlightViewMode
    {
        public const int Static = 0x00000000;
        public const int ZoomIn = 0x00000001;
        public const int ZoomOut = 0x00000002;
        public const int Pan = 0x00000003;
        public const int Select = 0x00000004;
        public const int Rotate = 0x00000005;
    }

    /// <summary>
    /// FlightView Class.
    /// This class supports the FlightView interface and event interface
    /// </summary>
    [ComImport]
    [Guid("A3964DEA-D59A-4D65-942F-B69C75701B1D")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("FlightLib._DFlightViewEvents\0\0")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
    public class FlightViewClass : _DFlightView, FlightView, _DFlightViewEvents_Event
    {
        /// <summary>
        /// Invokes the 'About Box' dialog box.
        /// </summary>
        [DispId(-552)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern void AboutBox();

        /// <summary>
        /// Takes a short, so a client coordinate held in an int must be cast, and values outside
        /// -32768 to 32767 wrap: (short)40000 becomes -25536.
        /// </summary>
        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern double ClientToDocX(short X);

        /// <summary>
        /// Has the same short-to-double shape as ClientToDocX, with the same wrap for out-of-range
        /// casts.
        /// </summary>
        [DispId(13)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern double ClientToDocY(short Y);

        [DispId(-550)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Refresh();

        /// <summary>
        /// Unlike the 3D view, this Select is typed to FlightObject, so other dispatch objects do
        /// not compile here.
        /// </summary>
        [DispId(14)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern void Select([MarshalAs(UnmanagedType.Interface)] FlightObject FlightObject);

        /// <summary>
        /// Same order as the 3D watermark call minus Front: file, Left, Top, Width, Height, Alpha,
        /// with Alpha as a float.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(17)]
        public virtual extern bool LoadWatermarkFromFile(
            [MarshalAs(UnmanagedType.BStr)] string FileName,
            double Left,
            double Top,
            double Width,
            double Height,
            float Alpha);

        /// <summary>
        /// Takes the same Left, Top, Width and Height shape as the watermark call, plus an int
        /// PixelsPerMm, so a fractional resolution cannot be requested and must be rounded before
        /// the call.
        /// </summary>
        [DispId(18)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool SaveSnapshot(
            [MarshalAs(UnmanagedType.BStr)] string FileName,
            double Left,
            double Top,
            double Width,
            double Height,
            int PixelsPerMm);
    }

    /// <summary>
    /// InterfaceIsIDispatch makes calls go through IDispatch with the DispId, not through a vtable
    /// slot, so the member order in this interface does not affect how it binds.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("1BCB2D40-751A-44B0-955F-780A285217F0")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IFlightFont
    {
        /// <summary>
        /// The four doubles are passed by reference, so their values are sent to the control and
        /// may be overwritten on return. Each must be assigned before the call.
        /// </summary>
        [DispId(19)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void MeasureCaption(
            [MarshalAs(UnmanagedType.Interface)] FlightObject FlightObject,
            ref double X,
            ref double Y,
            ref double Width,
            ref double Height);
    }
}

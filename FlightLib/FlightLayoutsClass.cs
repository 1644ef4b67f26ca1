/*
 * Exposes a COM flight-layout component to managed code as a class whose methods have no managed
 * bodies. The runtime's COM interop forwards each extern call to the component registered under
 * the class GUID, passing and returning strings as BSTRs. Events raised by the component reach
 * managed handlers through the source interface named in ComSourceInterfaces.
 */
namespace FlightLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Creating an instance needs the component with this GUID to be registered on the machine, or
    /// COM activation fails.
    /// </summary>
    [Guid("2333AC14-87FD-4C9C-8C85-035842C1D486"), ComSourceInterfaces("FlightLib._DFlightLayoutsEvents\0\0"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl), ComImport]
    public class FlightLayoutsClass : _DFlightLayouts, FlightLayouts, _DFlightLayoutsEvents_Event
    {
        /// <summary>
        /// DispId -552 is the standard COM dispatch id for an about box, as -550 below is for
        /// refresh.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-552)]
        public virtual extern void AboutBox();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(5)]
        public virtual extern void AddLayout();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(7)]
        public virtual extern void Clear();
        [DispId(11), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetXML();
        /// <summary>
        /// Load and Store send the file name as a BSTR and return the component's int result
        /// unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(8)]
        public virtual extern int Load([MarshalAs(UnmanagedType.BStr)] string FileName);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(10)]
        public virtual extern bool LoadXML([MarshalAs(UnmanagedType.BStr)] string XML);
        [DispId(6), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void RemoveLayout();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-550)]
        public virtual extern void Refresh();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(9)]
        public virtual extern int Store([MarshalAs(UnmanagedType.BStr)] string FileName);
    }
}

/*
 * The coclass and event interfaces that the control classes of this library implement, and the
 * object types that the controls pass around. The controls raise no managed events, so each event
 * interface is empty, and each coclass interface joins the dispatch interface with it.
 */
namespace FlightLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// An object of a flight layout, as the tree, the views, the editor and the fonts pass it.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface FlightObject
    {
    }

    /// <summary>
    /// A surface of the surfaces list.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface FlightSurface
    {
    }

    [ComVisible(false)]
    public interface _DFlightLayoutsEvents_Event
    {
    }

    [ComVisible(false)]
    public interface _DFlightTreeEvents_Event
    {
    }

    [ComVisible(false)]
    public interface _DFlightVariablesEvents_Event
    {
    }

    [ComVisible(false)]
    public interface _DFlightViewEvents_Event
    {
    }

    [ComVisible(false)]
    public interface _DFlightView3DEvents_Event
    {
    }

    public interface FlightLayouts : _DFlightLayouts, _DFlightLayoutsEvents_Event
    {
    }

    public interface FlightTree : _DFlightTree, _DFlightTreeEvents_Event
    {
    }

    public interface FlightVariables : _DFlightVariables, _DFlightVariablesEvents_Event
    {
    }

    public interface FlightView : _DFlightView, _DFlightViewEvents_Event
    {
    }

    public interface FlightView3D : _DFlightView3D, _DFlightView3DEvents_Event
    {
    }
}

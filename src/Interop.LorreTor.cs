/*
 * Declares the managed view of a COM display component, which is reached through IDispatch and
 * exposes three calls for opening a display, drawing an RGB frame and closing the display.
 * Creating the coclass interface with new produces ZalvinorSIPUserAgentShowOCXClass, whose extern
 * members are forwarded by the runtime to the COM object. The events interface declares no
 * members, so there are no events to subscribe to.
 */
namespace LorreTor
{
    /// <summary>
    /// The sink implements the empty events interface, so it has no callbacks to receive.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _DZalvinorSIPUserAgentShowOCXEvents_SinkHelper : _DZalvinorSIPUserAgentShowOCXEvents
    {
        /// <summary>
        /// Set to zero by the constructor, and no other code here assigns it.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Internal, so only code in this assembly can create a sink.
        /// </summary>
        internal _DZalvinorSIPUserAgentShowOCXEvents_SinkHelper()
        {
            m_dwCookie = 0;
        }
    }

    /// <summary>
    /// ComImport with this Guid makes new create the COM object by class ID. The source-interfaces
    /// string is a null-separated list of names ended by a double null, and it names one events
    /// interface.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.ComSourceInterfaces("LorreTor._DZalvinorSIPUserAgentShowOCXEvents\0\0")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.Guid("727F3295-89B5-45B9-B3C5-5BF3CF1AA1DD")]
    public class ZalvinorSIPUserAgentShowOCXClass : _DZalvinorSIPUserAgentShowOCX, ZalvinorSIPUserAgentShowOCX, _DZalvinorSIPUserAgentShowOCXEvents_Event
    {
        /// <summary>
        /// Each extern member is bound by its DispId rather than by its name, so the numbers 1, 2
        /// and 3 must match the component. FrameData is passed as a 64-bit integer, and nothing
        /// here checks it against the size or dimensions.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1)]
        public virtual extern bool DisplayFrameRGB(ulong FrameData, int FrameDataSize, int FrameWidth, int FrameHeight);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(2)]
        public virtual extern bool DisplayOpen();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(3)]
        public virtual extern bool DisplayClose();
    }

    /// <summary>
    /// This Guid is shared with ZalvinorSIPUserAgentShowOCX below, and calls on this interface go
    /// through IDispatch.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("E816DBA4-08D9-4FDE-AF41-ADF449CC5BB7")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DZalvinorSIPUserAgentShowOCX
    {
        /// <summary>
        /// PreserveSig keeps the bool return as declared instead of mapping a failure HRESULT to an
        /// exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1)]
        bool DisplayFrameRGB(ulong FrameData, int FrameDataSize, int FrameWidth, int FrameHeight);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(2)]
        bool DisplayOpen();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(3)]
        bool DisplayClose();
    }

    /// <summary>
    /// This interface is empty, so a sink has no methods to implement.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("B60F3F99-E53F-45A0-B740-BF8DAE0032F2")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DZalvinorSIPUserAgentShowOCXEvents
    {
    }

    /// <summary>
    /// ComEventInterface pairs the events interface with its event-provider type.
    /// </summary>
    [System.Runtime.InteropServices.ComEventInterface(typeof(_DZalvinorSIPUserAgentShowOCXEvents), typeof(_DZalvinorSIPUserAgentShowOCXEvents_EventProvider))]
    public interface _DZalvinorSIPUserAgentShowOCXEvents_Event
    {
    }

    /// <summary>
    /// CoClass lets new on this interface instantiate ZalvinorSIPUserAgentShowOCXClass.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("E816DBA4-08D9-4FDE-AF41-ADF449CC5BB7")]
    [System.Runtime.InteropServices.CoClass(typeof(ZalvinorSIPUserAgentShowOCXClass))]
    public interface ZalvinorSIPUserAgentShowOCX : _DZalvinorSIPUserAgentShowOCX, _DZalvinorSIPUserAgentShowOCXEvents_Event
    {
    }
}

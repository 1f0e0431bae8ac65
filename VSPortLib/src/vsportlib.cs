/*
 * Declares the managed view of a COM object reached only through IDispatch that exposes
 * serial-line controls: _DVSPort holds the members a client calls, _DVSPortEvents holds the
 * callbacks the object raises, and one delegate type per callback lets managed handlers subscribe
 * to them. No member has a managed body, because the runtime routes each call to the COM object.
 * Calls are matched by DispId number, not by name or declaration order, so every DispId here must
 * equal the one the server publishes. A client casts the COM object to _DVSPort, sets properties
 * and calls methods, and attaches handlers whose signatures match the delegates to receive events.
 */
namespace VSPortLib
{
    /// <summary>
    /// The GUID ties this interface to one specific COM interface, and the IDispatch interface type
    /// means every call goes through Invoke with the member's DispId. Editing a DispId or signature
    /// silently binds to a different or missing server member rather than failing at compile time.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.Guid("D8269DEE-B49C-4768-9F49-B330ED9BF1D9")]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DVSPort
    {
        
        /// <summary>
        /// The getter and setter share DispId 12, and Invoke tells them apart by its property-get
        /// versus property-put flag, so both accessors must keep the same number.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(12)]
        bool DeleteOnExit
        {
            // The MethodImpl flags on every member mark it as runtime-implemented, so the call
            // body lives in the COM bridge and there is nothing to step into on the managed side.
            [global::System.Runtime.InteropServices.DispId(12)]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            get;
            [global::System.Runtime.InteropServices.DispId(12)]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            set;
        }
        
        /// <summary>
        /// DispId -552 is the standard reserved dispatch ID for an about box, so a container that
        /// knows that ID can call this member without any name lookup.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(-552)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void AboutBox();
        
        /// <summary>
        /// PortName is marshaled as a BSTR, so a null string reaches the server as a null BSTR
        /// instead of raising a managed exception. The bool result is returned as produced by the
        /// server, and its meaning is defined there.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        bool CreatePort([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string PortName);
        
        /// <summary>
        /// Takes no arguments and acts on whatever state the object already holds; the bool result
        /// comes straight back from the server.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(2)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        bool Delete();
        
        /// <summary>
        /// Has the same one-string signature as CreatePort but a separate DispId, so the two reach
        /// different server members even though their shapes match.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(11)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        bool Open([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string PortName);
        
        /// <summary>
        /// Returns the server's answer as a bool; nothing on the managed side caches or tracks
        /// opened state.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(7)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        bool IsOpened();
        
        /// <summary>
        /// Buffer is a single byte passed by reference beside a separate Count, so the signature
        /// carries no array length and Count is the only size the server is given. The caller must
        /// keep Count consistent with the storage behind Buffer. The int result is passed back
        /// unchanged.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(3)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        int Write([global::System.Runtime.InteropServices.In()] ref byte Buffer, [global::System.Runtime.InteropServices.In()] int Count);
        
        /// <summary>
        /// Buffer is an out parameter of one byte, so on the managed side only that one byte is
        /// assigned on return; Count is the only size sent to the server. The int result is passed
        /// back unchanged.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(4)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        int Read([global::System.Runtime.InteropServices.Out()] out byte Buffer, [global::System.Runtime.InteropServices.In()] int Count);
        
        /// <summary>
        /// SetDSR, SetCTS, SetRING and SetDCD share one shape: a bool that chooses the requested
        /// state, and a bool result from the server. Their DispIds are 5, 6, 14 and 15, which are
        /// not consecutive, so add or move members only by their DispIds.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(5)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        bool SetDSR(bool On);
        
        [global::System.Runtime.InteropServices.DispId(6)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        bool SetCTS(bool On);
        
        [global::System.Runtime.InteropServices.DispId(14)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        bool SetRING(bool On);
        
        [global::System.Runtime.InteropServices.DispId(15)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        bool SetDCD(bool On);
        
        /// <summary>
        /// The five parameter names and their order match the Win32 COMMTIMEOUTS fields, and
        /// OnTimeouts reports the same five values in the same order. Arguments are positional over
        /// Invoke, so swapping two of them changes what the server receives without any compile
        /// error.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(17)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        bool SetTimeouts(int ReadIntervalTimeout, int ReadTotalTimeoutMultiplier, int ReadTotalTimeoutConstant, int WriteTotalTimeoutMultiplier, int WriteTotalTimeoutConstant);
        
        /// <summary>
        /// Returns an int count straight from the server; nothing here buffers or adjusts it.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(8)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        int GetInCount();
        
        /// <summary>
        /// Takes no arguments, so it carries no choice of which queue to act on; any such choice is
        /// made inside the server.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(9)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        bool PurgeQueue();
        
        /// <summary>
        /// Returns the server's bool result unchanged.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(10)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        bool ResetBus();
        
        /// <summary>
        /// The handle comes back as a plain int, and nothing in this interface takes it back as an
        /// argument.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(18)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        int GetHandle();
    }
    
    /// <summary>
    /// The source interface whose methods the COM object calls on a subscriber. Each callback's
    /// DispId runs from 1 to 11 in declaration order, and each one is paired with the delegate type
    /// of the same shape below.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.Guid("3317BC02-0C54-4B8B-9F8E-414AAF84401B")]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DVSPortEvents
    {
        
        /// <summary>
        /// Count is the only data passed, so a handler that wants the bytes themselves must call
        /// Read on _DVSPort.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void OnRxChar(int Count);
        
        [global::System.Runtime.InteropServices.DispId(2)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void OnDTR(bool On);
        
        [global::System.Runtime.InteropServices.DispId(3)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void OnRTS(bool On);
        
        [global::System.Runtime.InteropServices.DispId(4)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void OnRING();
        
        /// <summary>
        /// One callback with a bool flag covers both directions, so a handler must branch on Opened
        /// instead of relying on separate open and close events.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(5)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void OnOpenClose(bool Opened);
        
        /// <summary>
        /// Carries the same five timeout values, in the same order, that SetTimeouts takes.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(6)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void OnTimeouts(int ReadIntervalTimeout, int ReadTotalTimeoutMultiplier, int ReadTotalTimeoutConstant, int WriteTotalTimeoutMultiplier, int WriteTotalTimeoutConstant);
        
        /// <summary>
        /// Three separate ints are passed for stop bits, parity and word length; no conversion to
        /// an enum happens here, so handlers get the raw values.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(7)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void OnLineControl(int StopBits, int Parity, int WordLength);
        
        /// <summary>
        /// The four ints arrive positionally, so a handler must keep the order ControlHandShake,
        /// FlowReplace, XOnLimit, XOffLimit.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(8)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void OnHandflow(int ControlHandShake, int FlowReplace, int XOnLimit, int XOffLimit);
        
        /// <summary>
        /// Six character settings arrive as ints, not chars, so a handler must narrow each one
        /// itself where it needs a character.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(9)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void OnSpecialChars(int EofChar, int ErrorChar, int BreakChar, int EventChar, int XOnChar, int XOffChar);
        
        /// <summary>
        /// The rate arrives as one int with no unit conversion on the managed side.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(10)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void OnBaudRate(int BaudRate);
        
        /// <summary>
        /// lpDCB is passed by reference, so a handler may both read and assign the int, and an
        /// assignment is seen through the reference by the caller that raised the event.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(11)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void OnDCB(ref int lpDCB);
    }
    
    /// <summary>
    /// Each delegate copies the parameter list of one _DVSPortEvents method, so a handler of that
    /// type can be attached to the matching event. ComVisible(false) keeps these delegate types
    /// from being exposed to COM, since only managed code uses them.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DVSPortEvents_OnRxCharEventHandler(int Count);
    
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DVSPortEvents_OnDTREventHandler(bool On);
    
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DVSPortEvents_OnRTSEventHandler(bool On);
    
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DVSPortEvents_OnRINGEventHandler();
    
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DVSPortEvents_OnOpenCloseEventHandler(bool Opened);
    
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DVSPortEvents_OnTimeoutsEventHandler(int ReadIntervalTimeout, int ReadTotalTimeoutMultiplier, int ReadTotalTimeoutConstant, int WriteTotalTimeoutMultiplier, int WriteTotalTimeoutConstant);
    
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DVSPortEvents_OnLineControlEventHandler(int StopBits, int Parity, int WordLength);
    
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DVSPortEvents_OnHandflowEventHandler(int ControlHandShake, int FlowReplace, int XOnLimit, int XOffLimit);
    
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DVSPortEvents_OnSpecialCharsEventHandler(int EofChar, int ErrorChar, int BreakChar, int EventChar, int XOnChar, int XOffChar);
    
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DVSPortEvents_OnBaudRateEventHandler(int BaudRate);
    
    /// <summary>
    /// Keeps the ref modifier of OnDCB, so a handler written against this delegate can assign lpDCB
    /// just as the event interface allows.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DVSPortEvents_OnDCBEventHandler(ref int lpDCB);
}

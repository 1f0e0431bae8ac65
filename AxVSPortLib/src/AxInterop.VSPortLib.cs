/*
 * Wraps a COM control, identified by its class id, in a Windows Forms AxHost so a form can call
 * its port methods and subscribe to its events as ordinary .NET members. AxHost calls
 * AttachInterfaces to fetch the control's dispatch interface into the ocx field. It then calls
 * CreateSink to register an AxVSPortEventMulticaster on the control's event connection point, and
 * later DetachSink to cut that link. Every public property and method checks that ocx is set
 * before forwarding, so calls made before the control exists throw InvalidActiveXStateException.
 * Events flow from the COM side into the multicaster, which packs the arguments into small event
 * classes and hands them through the internal RaiseOn methods to the delegates kept in the private
 * handler fields.
 */
namespace AxVSPortLib
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;


    /// <summary>
    /// The Clsid attribute tells AxHost which COM class to create and must name the same class as
    /// the string passed to the base constructor below. DefaultEvent makes OnRxChar the event the
    /// designer wires up by default.
    /// </summary>
    [AxHost.Clsid("{d28b5588-e051-4f13-9593-260170791b45}")]
    [DefaultEvent("OnRxChar")]
    [DesignTimeVisible(true)]
    public class AxVSPort : AxHost
    {
        /// <summary>
        /// Null until AttachInterfaces casts the created control to this interface; if that cast
        /// fails the exception is dropped and the field stays null, so every wrapper member below
        /// throws instead of forwarding.
        /// </summary>
        private VSPortLib._DVSPort ocx;
        /// <summary>
        /// The sink object whose methods the COM control calls; holding it here keeps it reachable
        /// for as long as the connection in cookie is live.
        /// </summary>
        private AxVSPortEventMulticaster eventMulticaster;
        /// <summary>
        /// Handle for the connection made in CreateSink; DetachSink needs it to disconnect. It
        /// stays null if CreateSink failed.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;
        
        /// <summary>
        /// The base constructor takes the class id without braces; AxHost creates the COM object
        /// from it later, not here, so ocx is still null when this returns.
        /// </summary>
        public AxVSPort() : base("d28b5588-e051-4f13-9593-260170791b45")
        {
            // Routes the host's About command to AboutBox below, which throws if the control has
            // not been attached yet.
            this.SetAboutBoxDelegate(this.AboutBox);
        }
        
        /// <summary>
        /// Hidden keeps the designer from writing this property into generated initialisation code,
        /// which matters because both accessors throw while ocx is null.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(12)]
        public virtual bool DeleteOnExit
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("DeleteOnExit", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.DeleteOnExit;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("DeleteOnExit", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.DeleteOnExit = value;
            }
        }
        
        /// <summary>
        /// The add and remove accessors only change the private delegate field; they never touch
        /// the COM object, so handlers can be attached before the control exists and start firing
        /// once CreateSink has connected the sink.
        /// </summary>
        public event _DVSPortEvents_OnDCBEventHandler OnDCB
        {
            add
            {
                this.onDCB += value;
            }
            remove
            {
                this.onDCB -= value;
            }
        }
        /// <summary>
        /// One delegate field per control event, null while nobody is subscribed; the RaiseOn
        /// methods test for null before invoking.
        /// </summary>
        private _DVSPortEvents_OnDCBEventHandler onDCB;
        private _DVSPortEvents_OnBaudRateEventHandler onBaudRate;
        private _DVSPortEvents_OnSpecialCharsEventHandler onSpecialChars;
        private _DVSPortEvents_OnHandflowEventHandler onHandflow;
        private _DVSPortEvents_OnLineControlEventHandler onLineControl;
        private _DVSPortEvents_OnTimeoutsEventHandler onTimeouts;
        private _DVSPortEvents_OnOpenCloseEventHandler onOpenClose;
        /// <summary>
        /// OnRING carries no data, so it uses the plain EventHandler type and receives an empty
        /// EventArgs.
        /// </summary>
        private System.EventHandler onRING;
        private _DVSPortEvents_OnRTSEventHandler onRTS;
        private _DVSPortEvents_OnDTREventHandler onDTR;
        private _DVSPortEvents_OnRxCharEventHandler onRxChar;
        
        public event _DVSPortEvents_OnBaudRateEventHandler OnBaudRate
        {
            add
            {
                this.onBaudRate += value;
            }
            remove
            {
                this.onBaudRate -= value;
            }
        }
        
        public event _DVSPortEvents_OnSpecialCharsEventHandler OnSpecialChars
        {
            add
            {
                this.onSpecialChars += value;
            }
            remove
            {
                this.onSpecialChars -= value;
            }
        }
        
        public event _DVSPortEvents_OnHandflowEventHandler OnHandflow
        {
            add
            {
                this.onHandflow += value;
            }
            remove
            {
                this.onHandflow -= value;
            }
        }
        
        public event _DVSPortEvents_OnLineControlEventHandler OnLineControl
        {
            add
            {
                this.onLineControl += value;
            }
            remove
            {
                this.onLineControl -= value;
            }
        }
        
        public event _DVSPortEvents_OnTimeoutsEventHandler OnTimeouts
        {
            add
            {
                this.onTimeouts += value;
            }
            remove
            {
                this.onTimeouts -= value;
            }
        }
        
        public event _DVSPortEvents_OnOpenCloseEventHandler OnOpenClose
        {
            add
            {
                this.onOpenClose += value;
            }
            remove
            {
                this.onOpenClose -= value;
            }
        }
        
        public event System.EventHandler OnRING
        {
            add
            {
                this.onRING += value;
            }
            remove
            {
                this.onRING -= value;
            }
        }
        
        public event _DVSPortEvents_OnRTSEventHandler OnRTS
        {
            add
            {
                this.onRTS += value;
            }
            remove
            {
                this.onRTS -= value;
            }
        }
        
        public event _DVSPortEvents_OnDTREventHandler OnDTR
        {
            add
            {
                this.onDTR += value;
            }
            remove
            {
                this.onDTR -= value;
            }
        }
        
        public event _DVSPortEvents_OnRxCharEventHandler OnRxChar
        {
            add
            {
                this.onRxChar += value;
            }
            remove
            {
                this.onRxChar -= value;
            }
        }
        
        /// <summary>
        /// Returns whatever integer the control reports, without interpretation here.
        /// </summary>
        public virtual int GetHandle()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetHandle", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetHandle();
        }
        
        public virtual bool ResetBus()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ResetBus", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ResetBus();
        }
        
        public virtual bool PurgeQueue()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("PurgeQueue", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.PurgeQueue();
        }
        
        public virtual int GetInCount()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetInCount", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetInCount();
        }
        
        /// <summary>
        /// All five values are forwarded unchanged and in this order; the control's bool result is
        /// returned as is, and no range checks happen in this wrapper.
        /// </summary>
        public virtual bool SetTimeouts(int readIntervalTimeout, int readTotalTimeoutMultiplier, int readTotalTimeoutConstant, int writeTotalTimeoutMultiplier, int writeTotalTimeoutConstant)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetTimeouts", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetTimeouts(readIntervalTimeout, readTotalTimeoutMultiplier, readTotalTimeoutConstant, writeTotalTimeoutMultiplier, writeTotalTimeoutConstant);
        }
        
        public virtual bool SetDCD(bool on)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetDCD", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetDCD(on);
        }
        
        public virtual bool SetRING(bool on)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetRING", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetRING(on);
        }
        
        public virtual bool SetCTS(bool on)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetCTS", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetCTS(on);
        }
        
        public virtual bool SetDSR(bool on)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetDSR", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetDSR(on);
        }
        
        /// <summary>
        /// Because an out parameter aliases the caller's variable, zeroing it first means the
        /// caller sees 0 there if the control call below throws; otherwise the control's value
        /// overwrites it. The int result comes straight from the control.
        /// </summary>
        public virtual int Read(out byte buffer, int count)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Read", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            buffer = 0;
            return this.ocx.Read(out buffer, count);
        }
        
        /// <summary>
        /// The byte is passed by reference, so the control can both read it and write back through
        /// it; count and the returned int are passed through untouched.
        /// </summary>
        public virtual int Write(ref byte buffer, int count)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Write", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Write(ref buffer, count);
        }
        
        public virtual bool IsOpened()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("IsOpened", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.IsOpened();
        }
        
        /// <summary>
        /// portName goes to the control without any check, so null or empty names reach it as given
        /// and the control's bool decides success.
        /// </summary>
        public virtual bool Open(string portName)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Open", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Open(portName);
        }
        
        /// <summary>
        /// Forwards to the control and returns its result; the DeleteOnExit property is a separate
        /// setting on the same control.
        /// </summary>
        public virtual bool Delete()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Delete", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Delete();
        }
        
        /// <summary>
        /// Like Open, the name is passed through unchecked and the control's bool result is
        /// returned directly.
        /// </summary>
        public virtual bool CreatePort(string portName)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("CreatePort", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.CreatePort(portName);
        }
        
        /// <summary>
        /// Reached both by direct calls and through the delegate registered in the constructor.
        /// </summary>
        public virtual void AboutBox()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AboutBox();
        }
        
        /// <summary>
        /// AxHost calls this to hook up events. The multicaster must be built before the cookie
        /// because the connection point registers that exact object as the sink. Any exception from
        /// either step is discarded, leaving the control usable but with its events never raised.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                this.eventMulticaster = new AxVSPortEventMulticaster(this);
                // Passes ocx, so AttachInterfaces must already have filled it; the interface type
                // selects which of the control's connection points the sink is attached to.
                this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(VSPortLib._DVSPortEvents));
            }
            catch (System.Exception)
            {
            }
        }
        
        /// <summary>
        /// Disconnects the sink so the control stops calling into the multicaster. If CreateSink
        /// failed, cookie is null and the resulting exception is caught here too.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                this.cookie.Disconnect();
            }
            catch (System.Exception)
            {
            }
        }
        
        /// <summary>
        /// GetOcx returns the underlying COM object; the cast to the dispatch interface is what
        /// makes the ocx null checks pass from then on.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                this.ocx = (VSPortLib._DVSPort)this.GetOcx();
            }
            catch (System.Exception)
            {
            }
        }
        
        /// <summary>
        /// Each RaiseOn method is the only path from the multicaster to subscribers; with no
        /// handler attached the event is simply dropped. The sender passed in is the AxVSPort
        /// itself.
        /// </summary>
        internal void RaiseOnOnDCB(object sender, _DVSPortEvents_OnDCBEvent e)
        {
            if (this.onDCB != null)
            {
                this.onDCB(sender, e);
            }
        }
        
        internal void RaiseOnOnBaudRate(object sender, _DVSPortEvents_OnBaudRateEvent e)
        {
            if (this.onBaudRate != null)
            {
                this.onBaudRate(sender, e);
            }
        }
        
        internal void RaiseOnOnSpecialChars(object sender, _DVSPortEvents_OnSpecialCharsEvent e)
        {
            if (this.onSpecialChars != null)
            {
                this.onSpecialChars(sender, e);
            }
        }
        
        internal void RaiseOnOnHandflow(object sender, _DVSPortEvents_OnHandflowEvent e)
        {
            if (this.onHandflow != null)
            {
                this.onHandflow(sender, e);
            }
        }
        
        internal void RaiseOnOnLineControl(object sender, _DVSPortEvents_OnLineControlEvent e)
        {
            if (this.onLineControl != null)
            {
                this.onLineControl(sender, e);
            }
        }
        
        internal void RaiseOnOnTimeouts(object sender, _DVSPortEvents_OnTimeoutsEvent e)
        {
            if (this.onTimeouts != null)
            {
                this.onTimeouts(sender, e);
            }
        }
        
        internal void RaiseOnOnOpenClose(object sender, _DVSPortEvents_OnOpenCloseEvent e)
        {
            if (this.onOpenClose != null)
            {
                this.onOpenClose(sender, e);
            }
        }
        
        internal void RaiseOnOnRING(object sender, System.EventArgs e)
        {
            if (this.onRING != null)
            {
                this.onRING(sender, e);
            }
        }
        
        internal void RaiseOnOnRTS(object sender, _DVSPortEvents_OnRTSEvent e)
        {
            if (this.onRTS != null)
            {
                this.onRTS(sender, e);
            }
        }
        
        internal void RaiseOnOnDTR(object sender, _DVSPortEvents_OnDTREvent e)
        {
            if (this.onDTR != null)
            {
                this.onDTR(sender, e);
            }
        }
        
        /// <summary>
        /// Raised per OnRxChar call from the control with the count it supplied; handlers would
        /// typically follow with GetInCount or Read, but this method does no reading itself.
        /// </summary>
        internal void RaiseOnOnRxChar(object sender, _DVSPortEvents_OnRxCharEvent e)
        {
            if (this.onRxChar != null)
            {
                this.onRxChar(sender, e);
            }
        }
    }
    
    /// <summary>
    /// Each event that carries data gets its own delegate taking the sender and a matching argument
    /// class defined below.
    /// </summary>
    public delegate void _DVSPortEvents_OnDCBEventHandler(object sender, _DVSPortEvents_OnDCBEvent e);
    
    public delegate void _DVSPortEvents_OnBaudRateEventHandler(object sender, _DVSPortEvents_OnBaudRateEvent e);
    
    public delegate void _DVSPortEvents_OnSpecialCharsEventHandler(object sender, _DVSPortEvents_OnSpecialCharsEvent e);
    
    public delegate void _DVSPortEvents_OnHandflowEventHandler(object sender, _DVSPortEvents_OnHandflowEvent e);
    
    public delegate void _DVSPortEvents_OnLineControlEventHandler(object sender, _DVSPortEvents_OnLineControlEvent e);
    
    public delegate void _DVSPortEvents_OnTimeoutsEventHandler(object sender, _DVSPortEvents_OnTimeoutsEvent e);
    
    public delegate void _DVSPortEvents_OnOpenCloseEventHandler(object sender, _DVSPortEvents_OnOpenCloseEvent e);
    
    public delegate void _DVSPortEvents_OnRTSEventHandler(object sender, _DVSPortEvents_OnRTSEvent e);
    
    public delegate void _DVSPortEvents_OnDTREventHandler(object sender, _DVSPortEvents_OnDTREvent e);
    
    public delegate void _DVSPortEvents_OnRxCharEventHandler(object sender, _DVSPortEvents_OnRxCharEvent e);
    
    /// <summary>
    /// The argument classes expose public writable fields. Only this one has its value copied back
    /// to the control after the handlers run; changes to the others' fields have no effect outside
    /// .NET.
    /// </summary>
    public class _DVSPortEvents_OnDCBEvent
    {
        
        /// <summary>
        /// Holds the value received from the control and, after handlers run, the value sent back
        /// to it.
        /// </summary>
        public int lpDCB;
        
        public _DVSPortEvents_OnDCBEvent(int lpDCB)
        {
            this.lpDCB = lpDCB;
        }
    }
    
    public class _DVSPortEvents_OnBaudRateEvent
    {
        
        public int baudRate;
        
        public _DVSPortEvents_OnBaudRateEvent(int baudRate)
        {
            this.baudRate = baudRate;
        }
    }
    
    /// <summary>
    /// Six character values from the control, each kept as an int in the order the control supplies
    /// them.
    /// </summary>
    public class _DVSPortEvents_OnSpecialCharsEvent
    {
        
        public int eofChar;
        
        public int errorChar;
        
        public int breakChar;
        
        public int eventChar;
        
        public int xOnChar;
        
        public int xOffChar;
        
        public _DVSPortEvents_OnSpecialCharsEvent(int eofChar, int errorChar, int breakChar, int eventChar, int xOnChar, int xOffChar)
        {
            this.eofChar = eofChar;
            this.errorChar = errorChar;
            this.breakChar = breakChar;
            this.eventChar = eventChar;
            this.xOnChar = xOnChar;
            this.xOffChar = xOffChar;
        }
    }
    
    /// <summary>
    /// Four flow-control values from the control, stored as received.
    /// </summary>
    public class _DVSPortEvents_OnHandflowEvent
    {
        
        public int controlHandShake;
        
        public int flowReplace;
        
        public int xOnLimit;
        
        public int xOffLimit;
        
        public _DVSPortEvents_OnHandflowEvent(int controlHandShake, int flowReplace, int xOnLimit, int xOffLimit)
        {
            this.controlHandShake = controlHandShake;
            this.flowReplace = flowReplace;
            this.xOnLimit = xOnLimit;
            this.xOffLimit = xOffLimit;
        }
    }
    
    /// <summary>
    /// Line settings reported by the control, stored as plain ints with no mapping to .NET enums.
    /// </summary>
    public class _DVSPortEvents_OnLineControlEvent
    {
        
        public int stopBits;
        
        public int parity;
        
        public int wordLength;
        
        public _DVSPortEvents_OnLineControlEvent(int stopBits, int parity, int wordLength)
        {
            this.stopBits = stopBits;
            this.parity = parity;
            this.wordLength = wordLength;
        }
    }
    
    /// <summary>
    /// Same five values and order as the SetTimeouts parameters, as reported by the control.
    /// </summary>
    public class _DVSPortEvents_OnTimeoutsEvent
    {
        
        public int readIntervalTimeout;
        
        public int readTotalTimeoutMultiplier;
        
        public int readTotalTimeoutConstant;
        
        public int writeTotalTimeoutMultiplier;
        
        public int writeTotalTimeoutConstant;
        
        public _DVSPortEvents_OnTimeoutsEvent(int readIntervalTimeout, int readTotalTimeoutMultiplier, int readTotalTimeoutConstant, int writeTotalTimeoutMultiplier, int writeTotalTimeoutConstant)
        {
            this.readIntervalTimeout = readIntervalTimeout;
            this.readTotalTimeoutMultiplier = readTotalTimeoutMultiplier;
            this.readTotalTimeoutConstant = readTotalTimeoutConstant;
            this.writeTotalTimeoutMultiplier = writeTotalTimeoutMultiplier;
            this.writeTotalTimeoutConstant = writeTotalTimeoutConstant;
        }
    }
    
    public class _DVSPortEvents_OnOpenCloseEvent
    {
        
        /// <summary>
        /// True or false as reported by the control for the open or close it signals.
        /// </summary>
        public bool opened;
        
        public _DVSPortEvents_OnOpenCloseEvent(bool opened)
        {
            this.opened = opened;
        }
    }
    
    public class _DVSPortEvents_OnRTSEvent
    {
        
        public bool on;
        
        public _DVSPortEvents_OnRTSEvent(bool on)
        {
            this.on = on;
        }
    }
    
    public class _DVSPortEvents_OnDTREvent
    {
        
        public bool on;
        
        public _DVSPortEvents_OnDTREvent(bool on)
        {
            this.on = on;
        }
    }
    
    /// <summary>
    /// Single count value from the control's receive notification.
    /// </summary>
    public class _DVSPortEvents_OnRxCharEvent
    {
        
        public int count;
        
        public _DVSPortEvents_OnRxCharEvent(int count)
        {
            this.count = count;
        }
    }
    
    /// <summary>
    /// Implements the control's event interface so the COM connection point can call it. Each
    /// method builds an argument object and calls the parent's matching RaiseOn method with the
    /// parent as sender, so handlers see the AxVSPort rather than this object.
    /// </summary>
    public class AxVSPortEventMulticaster : VSPortLib._DVSPortEvents
    {
        
        /// <summary>
        /// Set once in the constructor; every event method dereferences it, so it must not be null.
        /// </summary>
        private AxVSPort parent;
        
        public AxVSPortEventMulticaster(AxVSPort parent)
        {
            this.parent = parent;
        }
        
        /// <summary>
        /// The only event with a ref argument, so the value makes a round trip. Example: the
        /// control passes 5, a handler sets e.lpDCB to 7, and 7 is written back to the control;
        /// with no handler the field keeps 5 and 5 goes back unchanged.
        /// </summary>
        public virtual void OnDCB(ref int lpDCB)
        {
            _DVSPortEvents_OnDCBEvent e = new _DVSPortEvents_OnDCBEvent(lpDCB);
            this.parent.RaiseOnOnDCB(this.parent, e);
            // Copies the possibly changed field back into the ref parameter after all handlers
            // have run.
            lpDCB = e.lpDCB;
        }
        
        /// <summary>
        /// Wraps the single value and raises; nothing is returned to the control.
        /// </summary>
        public virtual void OnBaudRate(int baudRate)
        {
            this.parent.RaiseOnOnBaudRate(this.parent, new _DVSPortEvents_OnBaudRateEvent(baudRate));
        }
        
        public virtual void OnSpecialChars(int eofChar, int errorChar, int breakChar, int eventChar, int xOnChar, int xOffChar)
        {
            this.parent.RaiseOnOnSpecialChars(this.parent, new _DVSPortEvents_OnSpecialCharsEvent(eofChar, errorChar, breakChar, eventChar, xOnChar, xOffChar));
        }
        
        public virtual void OnHandflow(int controlHandShake, int flowReplace, int xOnLimit, int xOffLimit)
        {
            this.parent.RaiseOnOnHandflow(this.parent, new _DVSPortEvents_OnHandflowEvent(controlHandShake, flowReplace, xOnLimit, xOffLimit));
        }
        
        public virtual void OnLineControl(int stopBits, int parity, int wordLength)
        {
            this.parent.RaiseOnOnLineControl(this.parent, new _DVSPortEvents_OnLineControlEvent(stopBits, parity, wordLength));
        }
        
        /// <summary>
        /// Arguments are passed to the event class in the same order they arrive, which matches its
        /// constructor's parameter order.
        /// </summary>
        public virtual void OnTimeouts(int readIntervalTimeout, int readTotalTimeoutMultiplier, int readTotalTimeoutConstant, int writeTotalTimeoutMultiplier, int writeTotalTimeoutConstant)
        {
            this.parent.RaiseOnOnTimeouts(this.parent, new _DVSPortEvents_OnTimeoutsEvent(readIntervalTimeout, readTotalTimeoutMultiplier, readTotalTimeoutConstant, writeTotalTimeoutMultiplier, writeTotalTimeoutConstant));
        }
        
        public virtual void OnOpenClose(bool opened)
        {
            this.parent.RaiseOnOnOpenClose(this.parent, new _DVSPortEvents_OnOpenCloseEvent(opened));
        }
        
        /// <summary>
        /// The COM event carries no arguments, so a new empty EventArgs is created for each call.
        /// </summary>
        public virtual void OnRING()
        {
            this.parent.RaiseOnOnRING(this.parent, new System.EventArgs());
        }
        
        public virtual void OnRTS(bool on)
        {
            this.parent.RaiseOnOnRTS(this.parent, new _DVSPortEvents_OnRTSEvent(on));
        }
        
        public virtual void OnDTR(bool on)
        {
            this.parent.RaiseOnOnDTR(this.parent, new _DVSPortEvents_OnDTREvent(on));
        }
        
        /// <summary>
        /// The count goes straight into the event argument; the control decides what value it
        /// carries.
        /// </summary>
        public virtual void OnRxChar(int count)
        {
            this.parent.RaiseOnOnRxChar(this.parent, new _DVSPortEvents_OnRxCharEvent(count));
        }
    }
}

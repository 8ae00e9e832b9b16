/*
 * Hosts an ActiveX barcode control in Windows Forms and exposes it as .NET properties and events.
 * AxBarcode extends AxHost and passes four properties straight to the control's _DBarcode
 * interface. When AxHost calls AttachInterfaces, that interface is stored in ocx, and until then
 * every property accessor throws InvalidActiveXStateException. CreateSink connects an
 * AxBarcodeEventMulticaster to the control's _DBarcodeEvents connection point. The control calls
 * the multicaster, which wraps the arguments in the small event classes and calls AxBarcode's
 * internal Raise methods, and these invoke any subscribed handlers. For key events, the key value
 * a handler leaves in the event object is written back to the control through a ref parameter.
 */
namespace AxBARCODELib {
    
    
    /// <summary>
    ///AxBarcode: the Windows Forms host of the barcode control (BarcodeClass's CLSID)
    ///</summary>
    public class AxBarcode : System.Windows.Forms.AxHost {
        
        /// <summary>
        /// The control's _DBarcode interface, set by AttachInterfaces; while it is null, every
        /// property getter and setter throws instead of calling the control.
        /// </summary>
        private BARCODELib._DBarcode ocx;
        
        /// <summary>
        /// Sink object that receives the control's COM events; it is created in CreateSink and
        /// handed to the connection point.
        /// </summary>
        private AxBarcodeEventMulticaster eventMulticaster;
        
        /// <summary>
        /// Connection between the multicaster and the control's event source; it is null until
        /// CreateSink runs, which is why DetachSink checks it before calling Disconnect.
        /// </summary>
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;
        
        /// <summary>
        /// Passes the class identifier string to AxHost, which uses it to create the underlying
        /// ActiveX control; nothing else is set up here.
        /// </summary>
        public AxBarcode() : 
                base("74ee4984-8a4e-11d0-aef4-444553540000") {
        }
        
        /// <summary>
        /// Reads and writes the control's Data directly with no caching or validation, so any rules
        /// on the value come from the control; before the control is attached, both accessors throw
        /// with the matching PropertyGet or PropertySet kind.
        /// </summary>
        public virtual string Data {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Data", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Data;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Data", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Data = value;
            }
        }
        
        /// <summary>
        /// Same pass-through pattern as Data; the value is a BARCODELib.enumBarcodeType and is not
        /// checked here.
        /// </summary>
        public virtual BARCODELib.enumBarcodeType BarcodeType {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BarcodeType", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.BarcodeType;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BarcodeType", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.BarcodeType = value;
            }
        }
        
        /// <summary>
        /// Pass-through to the control's ModulBreite, typed as BARCODELib.enumModulBreite; it
        /// throws if ocx is not attached yet.
        /// </summary>
        public virtual BARCODELib.enumModulBreite ModulBreite {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ModulBreite", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ModulBreite;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ModulBreite", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ModulBreite = value;
            }
        }
        
        /// <summary>
        /// Pass-through to the control's Klartext flag; it throws if ocx is not attached yet.
        /// </summary>
        public virtual bool Klartext {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Klartext", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Klartext;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Klartext", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Klartext = value;
            }
        }
        
        /// <summary>
        /// Raised only through RaiseOnClickEvent, which the multicaster calls; like the other
        /// events here, it is null when nothing is subscribed.
        /// </summary>
        public event System.EventHandler ClickEvent;
        
        public event System.EventHandler DblClick;
        
        public event _DBarcodeEvents_KeyDownEventHandler KeyDownEvent;
        
        public event _DBarcodeEvents_KeyPressEventHandler KeyPressEvent;
        
        public event _DBarcodeEvents_KeyUpEventHandler KeyUpEvent;
        
        public event _DBarcodeEvents_MouseDownEventHandler MouseDownEvent;
        
        public event _DBarcodeEvents_MouseMoveEventHandler MouseMoveEvent;
        
        public event _DBarcodeEvents_MouseUpEventHandler MouseUpEvent;
        
        public event System.EventHandler Changed;
        
        /// <summary>
        /// Creates the sink and connects it to the _DBarcodeEvents connection point of ocx, so it
        /// depends on AttachInterfaces having already stored the interface.
        /// </summary>
        protected override void CreateSink() {
            this.eventMulticaster = new AxBarcodeEventMulticaster(this);
            this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(BARCODELib._DBarcodeEvents));
        }
        
        /// <summary>
        /// Stops COM event delivery by disconnecting the cookie; if no sink was ever created, there
        /// is nothing to disconnect.
        /// </summary>
        protected override void DetachSink() {
            if ((this.cookie != null)) {
                this.cookie.Disconnect();
            }
        }
        
        /// <summary>
        /// Casts the object returned by GetOcx to _DBarcode; if the object does not support that
        /// interface, the cast throws InvalidCastException.
        /// </summary>
        protected override void AttachInterfaces() {
            this.ocx = ((BARCODELib._DBarcode)(this.GetOcx()));
        }
        
        /// <summary>
        /// Invokes subscribers with the sender and args given by the multicaster, which passes the
        /// host as sender; with no subscribers, the event is silently dropped.
        /// </summary>
        internal void RaiseOnClickEvent(object sender, System.EventArgs e) {
            if ((this.ClickEvent != null)) {
                this.ClickEvent(sender, e);
            }
        }
        
        internal void RaiseOnDblClick(object sender, System.EventArgs e) {
            if ((this.DblClick != null)) {
                this.DblClick(sender, e);
            }
        }
        
        /// <summary>
        /// Handlers receive the same object the multicaster reads after this call returns, so a
        /// handler that assigns e.keyCode changes the key the control gets back.
        /// </summary>
        internal void RaiseOnKeyDownEvent(object sender, _DBarcodeEvents_KeyDownEvent e) {
            if ((this.KeyDownEvent != null)) {
                this.KeyDownEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Handlers may change e.keyAscii, and the multicaster copies that value back to the
        /// control once this call returns.
        /// </summary>
        internal void RaiseOnKeyPressEvent(object sender, _DBarcodeEvents_KeyPressEvent e) {
            if ((this.KeyPressEvent != null)) {
                this.KeyPressEvent(sender, e);
            }
        }
        
        internal void RaiseOnKeyUpEvent(object sender, _DBarcodeEvents_KeyUpEvent e) {
            if ((this.KeyUpEvent != null)) {
                this.KeyUpEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Mouse raise methods only hand the args to handlers; nothing is read back afterwards.
        /// </summary>
        internal void RaiseOnMouseDownEvent(object sender, _DBarcodeEvents_MouseDownEvent e) {
            if ((this.MouseDownEvent != null)) {
                this.MouseDownEvent(sender, e);
            }
        }
        
        internal void RaiseOnMouseMoveEvent(object sender, _DBarcodeEvents_MouseMoveEvent e) {
            if ((this.MouseMoveEvent != null)) {
                this.MouseMoveEvent(sender, e);
            }
        }
        
        internal void RaiseOnMouseUpEvent(object sender, _DBarcodeEvents_MouseUpEvent e) {
            if ((this.MouseUpEvent != null)) {
                this.MouseUpEvent(sender, e);
            }
        }
        
        internal void RaiseOnChanged(object sender, System.EventArgs e) {
            if ((this.Changed != null)) {
                this.Changed(sender, e);
            }
        }
    }

    /// <summary>
    ///_DBarcodeEvents_KeyDownEventArgs
    ///</summary>
    public class _DBarcodeEvents_KeyDownEvent
    {
        /// <summary>
        /// Public mutable fields; after handlers run, the multicaster copies keyCode back to the
        /// control, while shift is never read back.
        /// </summary>
        public short keyCode;
        public short shift;

        /// <summary>
        ///_DBarcodeEvents_KeyDownEventArgs Constructor
        ///</summary>
        public _DBarcodeEvents_KeyDownEvent(short keyCode, short shift) 
        {
            this.keyCode = keyCode;
            this.shift = shift;
        }
    }

    /// <summary>
    ///_DBarcodeEvents_KeyPressEventArgs
    ///</summary>
    public class _DBarcodeEvents_KeyPressEvent
    {
        /// <summary>
        /// The multicaster copies keyAscii back to the control's ref parameter after handlers run,
        /// so replacing it alters the key the control sees.
        /// </summary>
        public short keyAscii;

        /// <summary>
        ///_DBarcodeEvents_KeyPressEventArgs Constructor
        ///</summary>
        public _DBarcodeEvents_KeyPressEvent(short keyAscii) 
        {
            this.keyAscii = keyAscii;
        }
    }

    /// <summary>
    ///_DBarcodeEvents_KeyUpEventArgs
    ///</summary>
    public class _DBarcodeEvents_KeyUpEvent
    {
        /// <summary>
        /// Like the key-down args: keyCode is copied back to the control after handlers run, and
        /// shift is only an input.
        /// </summary>
        public short keyCode;
        public short shift;

        /// <summary>
        ///_DBarcodeEvents_KeyUpEventArgs Constructor
        ///</summary>
        public _DBarcodeEvents_KeyUpEvent(short keyCode, short shift) 
        {
            this.keyCode = keyCode;
            this.shift = shift;
        }
    }

    /// <summary>
    ///_DBarcodeEvents_MouseDownEventArgs
    ///</summary>
    public class _DBarcodeEvents_MouseDownEvent
    {
        /// <summary>
        /// Values are passed one way from the control; changing them in a handler has no effect on
        /// the control.
        /// </summary>
        public short button;
        public short shift;
        public int x;
        public int y;

        /// <summary>
        ///_DBarcodeEvents_MouseDownEventArgs Constructor
        ///</summary>
        public _DBarcodeEvents_MouseDownEvent(short button, short shift, int x, int y) 
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    /// <summary>
    ///_DBarcodeEvents_MouseMoveEventArgs
    ///</summary>
    public class _DBarcodeEvents_MouseMoveEvent
    {
        public short button;
        public short shift;
        public int x;
        public int y;

        /// <summary>
        ///_DBarcodeEvents_MouseMoveEventArgs Constructor
        ///</summary>
        public _DBarcodeEvents_MouseMoveEvent(short button, short shift, int x, int y) 
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    /// <summary>
    ///_DBarcodeEvents_MouseUpEventArgs
    ///</summary>
    public class _DBarcodeEvents_MouseUpEvent
    {
        public short button;
        public short shift;
        public int x;
        public int y;

        /// <summary>
        ///_DBarcodeEvents_MouseUpEventArgs Constructor
        ///</summary>
        public _DBarcodeEvents_MouseUpEvent(short button, short shift, int x, int y) 
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    ///<summary>
    ///AxBarcodeEventMulticaster
    ///</summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxBarcodeEventMulticaster : BARCODELib._DBarcodeEvents
    {
        /// <summary>
        /// The host whose Raise methods receive every event this sink gets; it is fixed by the
        /// constructor.
        /// </summary>
        private AxBarcode parent;

        public AxBarcodeEventMulticaster(AxBarcode parent) 
        {
            this.parent = parent;
        }

        /// <summary>
        /// Called by the control through the _DBarcodeEvents interface; a new EventArgs is created
        /// for each call, and the host, not the multicaster, is reported as sender.
        /// </summary>
        public virtual void Click() 
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnClickEvent(parent, e);
        }

        public virtual void DblClick() 
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnDblClick(parent, e);
        }

        public virtual void KeyDown(ref short keyCode, short shift) 
        {
            _DBarcodeEvents_KeyDownEvent e = new _DBarcodeEvents_KeyDownEvent(keyCode, shift);
            parent.RaiseOnKeyDownEvent(parent, e);
            keyCode = e.keyCode;
        }

        /// <summary>
        /// Same write-back as KeyDown: whatever value e.keyAscii holds after the handlers run
        /// replaces the control's keyAscii.
        /// </summary>
        public virtual void KeyPress(ref short keyAscii) 
        {
            _DBarcodeEvents_KeyPressEvent e = new _DBarcodeEvents_KeyPressEvent(keyAscii);
            parent.RaiseOnKeyPressEvent(parent, e);
            keyAscii = e.keyAscii;
        }

        /// <summary>
        /// The key-up path mirrors KeyDown: only keyCode is returned to the control.
        /// </summary>
        public virtual void KeyUp(ref short keyCode, short shift) 
        {
            _DBarcodeEvents_KeyUpEvent e = new _DBarcodeEvents_KeyUpEvent(keyCode, shift);
            parent.RaiseOnKeyUpEvent(parent, e);
            keyCode = e.keyCode;
        }

        /// <summary>
        /// Wraps the button, shift and x, y values in a new args object and forwards it; with no
        /// ref parameters, nothing flows back.
        /// </summary>
        public virtual void MouseDown(short button, short shift, int x, int y) 
        {
            _DBarcodeEvents_MouseDownEvent e = new _DBarcodeEvents_MouseDownEvent(button, shift, x, y);
            parent.RaiseOnMouseDownEvent(parent, e);
        }

        /// <summary>
        /// Same one-way forwarding as MouseDown.
        /// </summary>
        public virtual void MouseMove(short button, short shift, int x, int y) 
        {
            _DBarcodeEvents_MouseMoveEvent e = new _DBarcodeEvents_MouseMoveEvent(button, shift, x, y);
            parent.RaiseOnMouseMoveEvent(parent, e);
        }

        /// <summary>
        /// Same one-way forwarding as MouseDown.
        /// </summary>
        public virtual void MouseUp(short button, short shift, int x, int y) 
        {
            _DBarcodeEvents_MouseUpEvent e = new _DBarcodeEvents_MouseUpEvent(button, shift, x, y);
            parent.RaiseOnMouseUpEvent(parent, e);
        }

        /// <summary>
        /// Forwards the control's Changed notification as the host's Changed event, with empty
        /// args.
        /// </summary>
        public virtual void Changed() 
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnChanged(parent, e);
        }
    }

    /// <summary>
    ///_DBarcodeEvents_KeyDownEventHandler
    ///</summary>
    public delegate void _DBarcodeEvents_KeyDownEventHandler(object sender, _DBarcodeEvents_KeyDownEvent e);

    /// <summary>
    ///_DBarcodeEvents_KeyPressEventHandler
    ///</summary>
    public delegate void _DBarcodeEvents_KeyPressEventHandler(object sender, _DBarcodeEvents_KeyPressEvent e);

    /// <summary>
    ///_DBarcodeEvents_KeyUpEventHandler
    ///</summary>
    public delegate void _DBarcodeEvents_KeyUpEventHandler(object sender, _DBarcodeEvents_KeyUpEvent e);

    /// <summary>
    ///_DBarcodeEvents_MouseDownEventHandler
    ///</summary>
    public delegate void _DBarcodeEvents_MouseDownEventHandler(object sender, _DBarcodeEvents_MouseDownEvent e);

    /// <summary>
    ///_DBarcodeEvents_MouseMoveEventHandler
    ///</summary>
    public delegate void _DBarcodeEvents_MouseMoveEventHandler(object sender, _DBarcodeEvents_MouseMoveEvent e);

    /// <summary>
    ///_DBarcodeEvents_MouseUpEventHandler
    ///</summary>
    public delegate void _DBarcodeEvents_MouseUpEventHandler(object sender, _DBarcodeEvents_MouseUpEvent e);
}

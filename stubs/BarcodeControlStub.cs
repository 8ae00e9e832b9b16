// Stand-in for the barcode ActiveX control's connection points, which need COM and can't be had
// here: the control as an IConnectionPointContainer with one IConnectionPoint, for _DBarcodeEvents
// only, that keeps the advised sinks by cookie, and Fire, which calls every advised sink as the
// control raises an event. Members that _DBarcodeEvents_EventProvider doesn't call throw.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using BARCODELib;

namespace BarcodeSample.Stubs
{
    public class BarcodeControlStub : IConnectionPointContainer, IConnectionPoint
    {
        // CONNECT_E_NOCONNECTION
        private const int NoConnection = unchecked((int)0x80040200);

        private readonly Dictionary<int, object> sinks = new Dictionary<int, object>();
        private int lastCookie;

        public int AdvisedCount { get { return sinks.Count; } }

        public void Fire(Action<_DBarcodeEvents> raise)
        {
            foreach (object sink in sinks.Values.ToList())
            {
                raise((_DBarcodeEvents)sink);
            }
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (riid != typeof(_DBarcodeEvents).GUID)
            {
                throw new COMException("No connection point for " + riid, NoConnection);
            }
            ppCP = this;
        }

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            pdwCookie = ++lastCookie;
            sinks.Add(pdwCookie, pUnkSink);
        }

        public void Unadvise(int dwCookie)
        {
            if (!sinks.Remove(dwCookie))
            {
                throw new COMException("Cookie " + dwCookie + " is not advised", NoConnection);
            }
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) { throw new NotImplementedException(); }

        public void GetConnectionInterface(out Guid pIID) { throw new NotImplementedException(); }

        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) { throw new NotImplementedException(); }

        public void EnumConnections(out IEnumConnections ppEnum) { throw new NotImplementedException(); }
    }
}

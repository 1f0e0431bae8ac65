// Stand-in for the ActiveX container's part that Mono's AxHost lacks: it creates the control, hands it to
// AxVSPort as its ocx, connects AxVSPort's event sink to it and releases it when AxVSPort is disposed.
namespace VSPortStandIn
{
    using System.Reflection;
    using AxVSPortLib;

    public static class ActiveXHost
    {
        public static VSPort Attach(AxVSPort control)
        {
            VSPort ocx = new VSPort();
            typeof(AxVSPort).GetField("ocx", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(control, ocx);
            ocx.Sink = new AxVSPortEventMulticaster(control);
            control.Disposed += (sender, e) => ocx.Release();
            return ocx;
        }
    }
}

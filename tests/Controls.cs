[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace VSPortLib.Tests
{
    using AxVSPortLib;
    using VSPortStandIn;
    using Xunit;

    // The bus is one for the process: tests run one at a time, so that ResetBus clears no other test's port.
    internal static class Controls
    {
        /// <summary>
        /// The control is attached but has no port, so members that need a port return false or 0.
        /// </summary>
        internal static AxVSPort Attached()
        {
            AxVSPort control = new AxVSPort();
            ActiveXHost.Attach(control);
            return control;
        }

        /// <summary>
        /// This fails at once if the name is already on the bus.
        /// </summary>
        internal static AxVSPort Created(string portName)
        {
            AxVSPort control = Attached();
            Assert.True(control.CreatePort(portName));
            return control;
        }
    }
}

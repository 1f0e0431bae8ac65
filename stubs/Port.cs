// Stand-in: a virtual serial port of the VSPort device, kept in memory on one bus for the process.
namespace VSPortStandIn
{
    using System;
    using System.Collections.Generic;

    internal class Port
    {
        internal static readonly Dictionary<string, Port> Bus = new Dictionary<string, Port>();
        private static int lastHandle;

        internal readonly string Name;
        internal readonly int Handle;
        internal readonly List<VSPort> Controls = new List<VSPort>();
        internal readonly Queue<byte> Received = new Queue<byte>();
        internal readonly Queue<byte> Sent = new Queue<byte>();
        internal readonly int[] Timeouts = new int[5];
        internal bool DSR;
        internal bool CTS;
        internal bool RING;
        internal bool DCD;
        internal bool Opened;

        internal Port(string name)
        {
            this.Name = name;
            this.Handle = ++lastHandle;
        }

        internal void Raise(Action<VSPortLib._DVSPortEvents> raise)
        {
            foreach (VSPort control in this.Controls.ToArray())
            {
                if (control.Sink != null)
                {
                    raise(control.Sink);
                }
            }
        }
    }
}

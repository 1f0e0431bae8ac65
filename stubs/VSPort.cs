// Stand-in for the VSPort ActiveX control (CLSID d28b5588-e051-4f13-9593-260170791b45) and its virtual
// serial port device, which can't be had here: its ports live in memory (Port.Bus), and SerialApp plays
// the other application's end.
namespace VSPortStandIn
{
    using System;
    using System.Windows.Forms;

    public class VSPort : VSPortLib._DVSPort
    {
        private Port port;

        internal VSPortLib._DVSPortEvents Sink;

        public bool DeleteOnExit { get; set; }

        private Port Attached
        {
            get
            {
                Port found;
                return this.port != null && Port.Bus.TryGetValue(this.port.Name, out found) && found == this.port ? this.port : null;
            }
        }

        public void AboutBox()
        {
            MessageBox.Show("VSPort stand-in: virtual serial ports in memory, for running VSPortLib without the VSPort control.", "About VSPort");
        }

        public bool CreatePort(string PortName)
        {
            if (string.IsNullOrEmpty(PortName) || Port.Bus.ContainsKey(PortName))
            {
                return false;
            }
            Port.Bus.Add(PortName, new Port(PortName));
            return this.Open(PortName);
        }

        public bool Open(string PortName)
        {
            Port found;
            if (!Port.Bus.TryGetValue(PortName, out found))
            {
                return false;
            }
            this.Detach();
            this.port = found;
            found.Controls.Add(this);
            return true;
        }

        public bool Delete()
        {
            return this.Change(port => Port.Bus.Remove(port.Name));
        }

        public bool ResetBus()
        {
            Port.Bus.Clear();
            return true;
        }

        public int GetHandle()
        {
            Port port = this.Attached;
            return port == null ? 0 : port.Handle;
        }

        public bool IsOpened()
        {
            Port port = this.Attached;
            return port != null && port.Opened;
        }

        public unsafe int Write(ref byte Buffer, int Count)
        {
            Port port = this.Attached;
            if (port == null)
            {
                return 0;
            }
            fixed (byte* data = &Buffer)
            {
                for (int i = 0; i < Count; i++)
                {
                    port.Sent.Enqueue(data[i]);
                }
            }
            return Count;
        }

        public unsafe int Read(out byte Buffer, int Count)
        {
            Buffer = 0;
            Port port = this.Attached;
            if (port == null)
            {
                return 0;
            }
            int read = Math.Min(Count, port.Received.Count);
            fixed (byte* data = &Buffer)
            {
                for (int i = 0; i < read; i++)
                {
                    data[i] = port.Received.Dequeue();
                }
            }
            return read;
        }

        public int GetInCount()
        {
            Port port = this.Attached;
            return port == null ? 0 : port.Received.Count;
        }

        public bool PurgeQueue()
        {
            return this.Change(port => port.Received.Clear());
        }

        public bool SetDSR(bool On)
        {
            return this.Change(port => port.DSR = On);
        }

        public bool SetCTS(bool On)
        {
            return this.Change(port => port.CTS = On);
        }

        public bool SetRING(bool On)
        {
            return this.Change(port => port.RING = On);
        }

        public bool SetDCD(bool On)
        {
            return this.Change(port => port.DCD = On);
        }

        public bool SetTimeouts(int ReadIntervalTimeout, int ReadTotalTimeoutMultiplier, int ReadTotalTimeoutConstant, int WriteTotalTimeoutMultiplier, int WriteTotalTimeoutConstant)
        {
            return this.Change(port => new[] { ReadIntervalTimeout, ReadTotalTimeoutMultiplier, ReadTotalTimeoutConstant, WriteTotalTimeoutMultiplier, WriteTotalTimeoutConstant }.CopyTo(port.Timeouts, 0));
        }

        internal void Release()
        {
            if (this.DeleteOnExit)
            {
                this.Delete();
            }
            this.Detach();
        }

        private void Detach()
        {
            if (this.port != null)
            {
                this.port.Controls.Remove(this);
                this.port = null;
            }
        }

        private bool Change(Action<Port> change)
        {
            Port port = this.Attached;
            if (port == null)
            {
                return false;
            }
            change(port);
            return true;
        }
    }
}

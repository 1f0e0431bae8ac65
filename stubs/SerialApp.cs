// Stand-in for the other application at a virtual port's far end: a serial program that opens the port by
// name. Each call reaches every control attached to the port as the event that the real control raises.
namespace VSPortStandIn
{
    public class SerialApp
    {
        private readonly Port port;

        private SerialApp(Port port)
        {
            this.port = port;
        }

        public bool DSR
        {
            get { return this.port.DSR; }
        }

        public bool CTS
        {
            get { return this.port.CTS; }
        }

        public bool RING
        {
            get { return this.port.RING; }
        }

        public bool DCD
        {
            get { return this.port.DCD; }
        }

        public int[] Timeouts
        {
            get { return this.port.Timeouts; }
        }

        public static SerialApp Open(string portName)
        {
            Port port;
            if (!Port.Bus.TryGetValue(portName, out port))
            {
                return null;
            }
            SerialApp app = new SerialApp(port);
            app.SetOpened(true);
            return app;
        }

        public void Close()
        {
            this.SetOpened(false);
        }

        public void Write(byte[] data)
        {
            foreach (byte b in data)
            {
                this.port.Received.Enqueue(b);
            }
            this.port.Raise(sink => sink.OnRxChar(data.Length));
        }

        public byte[] Read()
        {
            byte[] data = this.port.Sent.ToArray();
            this.port.Sent.Clear();
            return data;
        }

        public void SetDTR(bool on)
        {
            this.port.Raise(sink => sink.OnDTR(on));
        }

        public void SetRTS(bool on)
        {
            this.port.Raise(sink => sink.OnRTS(on));
        }

        public void Ring()
        {
            this.port.Raise(sink => sink.OnRING());
        }

        public void SetBaudRate(int baudRate)
        {
            this.port.Raise(sink => sink.OnBaudRate(baudRate));
        }

        public void SetLineControl(int stopBits, int parity, int wordLength)
        {
            this.port.Raise(sink => sink.OnLineControl(stopBits, parity, wordLength));
        }

        public void SetHandflow(int controlHandShake, int flowReplace, int xOnLimit, int xOffLimit)
        {
            this.port.Raise(sink => sink.OnHandflow(controlHandShake, flowReplace, xOnLimit, xOffLimit));
        }

        public void SetSpecialChars(int eofChar, int errorChar, int breakChar, int eventChar, int xOnChar, int xOffChar)
        {
            this.port.Raise(sink => sink.OnSpecialChars(eofChar, errorChar, breakChar, eventChar, xOnChar, xOffChar));
        }

        public void SetTimeouts(int readIntervalTimeout, int readTotalTimeoutMultiplier, int readTotalTimeoutConstant, int writeTotalTimeoutMultiplier, int writeTotalTimeoutConstant)
        {
            this.port.Raise(sink => sink.OnTimeouts(readIntervalTimeout, readTotalTimeoutMultiplier, readTotalTimeoutConstant, writeTotalTimeoutMultiplier, writeTotalTimeoutConstant));
        }

        public int SetDCB(int dcb)
        {
            this.port.Raise(sink => sink.OnDCB(ref dcb));
            return dcb;
        }

        private void SetOpened(bool opened)
        {
            this.port.Opened = opened;
            this.port.Raise(sink => sink.OnOpenClose(opened));
        }
    }
}

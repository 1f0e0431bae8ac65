namespace VSPortExample
{
    using System;
    using System.Text;
    using AxVSPortLib;
    using VSPortStandIn;

    // Usage: VSPortExample.exe PORTNAME
    // Creates the virtual port PORTNAME and echoes what comes in on it; then, as another application
    // would, opens the port and, for each line of standard input, writes it and prints what comes back.
    public static class Program
    {
        public static void Main(string[] args)
        {
            using (AxVSPort port = new AxVSPort())
            {
                // Attach gives the control its ocx. Without it every member throws
                // InvalidActiveXStateException, as NoControlTests shows.
                ActiveXHost.Attach(port);
                if (!port.CreatePort(args[0]))
                {
                    Console.WriteLine("cannot create " + args[0]);
                    return;
                }
                // These calls raise DSR and CTS, so the application that opens the port sees both
                // lines on.
                port.SetDSR(true);
                port.SetCTS(true);
                port.OnRxChar += (sender, e) =>
                {
                    Console.WriteLine("heard " + e.count + " bytes");
                    // The buffer is sized to the bytes now waiting. With none waiting it has zero
                    // length, and buffer[0] throws.
                    byte[] buffer = new byte[port.GetInCount()];
                    int count = port.Read(out buffer[0], buffer.Length);
                    port.Write(ref buffer[0], count);
                };

                SerialApp app = SerialApp.Open(args[0]);
                string line;
                while ((line = Console.ReadLine()) != null)
                {
                    // Empty lines are skipped so the echo handler never gets a zero-length buffer.
                    if (line.Length == 0)
                    {
                        continue;
                    }
                    app.Write(Encoding.ASCII.GetBytes(line));
                    Console.WriteLine("read back " + Encoding.ASCII.GetString(app.Read()));
                }
                app.Close();
                port.Delete();
            }
        }
    }
}

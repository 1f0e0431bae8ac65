/*
 * Checks traffic in both directions: line states and timeouts a control sets on its port are what
 * a SerialApp on that port reads back, and each call SerialApp makes reaches the control's
 * handlers as the matching event, with its arguments in the order given.
 */
namespace VSPortLib.Tests
{
    using System.Collections.Generic;
    using AxVSPortLib;
    using VSPortStandIn;
    using Xunit;

    public class LineTests
    {
        [Fact]
        public void SetLinesDriveWhatTheOtherApplicationSees()
        {
            using (AxVSPort control = Controls.Created("LINES1"))
            {
                SerialApp app = SerialApp.Open("LINES1");
                Assert.True(control.SetDSR(true));
                Assert.True(control.SetRING(true));
                // A new port starts with all four lines false; only DSR and RING were set, so the
                // lines read true, false, true, false.
                Assert.Equal(new[] { true, false, true, false }, new[] { app.DSR, app.CTS, app.RING, app.DCD });
                // Results go unchecked here because the port is still attached and the calls above
                // already showed success.
                control.SetDSR(false);
                control.SetCTS(true);
                control.SetDCD(true);
                // RING keeps its earlier true: each setter changes only its own line.
                Assert.Equal(new[] { false, true, true, true }, new[] { app.DSR, app.CTS, app.RING, app.DCD });
            }
        }

        [Fact]
        public void SetTimeoutsGivesTheOtherApplicationTheFiveValues()
        {
            using (AxVSPort control = Controls.Created("TIMEOUTS1"))
            {
                // The five values are copied in order into the port's own array, so an application
                // that opens the port afterwards still sees them.
                Assert.True(control.SetTimeouts(1, 2, 3, 4, 5));
                Assert.Equal(new[] { 1, 2, 3, 4, 5 }, SerialApp.Open("TIMEOUTS1").Timeouts);
            }
        }

        [Fact]
        public void TheOtherApplicationsLinesAreHeard()
        {
            using (AxVSPort control = Controls.Created("HEAR1"))
            {
                List<string> heard = new List<string>();
                // A bool formats as "True" or "False", which the expected strings depend on.
                control.OnDTR += (sender, e) => heard.Add("DTR " + e.on);
                control.OnRTS += (sender, e) => heard.Add("RTS " + e.on);
                control.OnRING += (sender, e) => heard.Add("RING");
                SerialApp app = SerialApp.Open("HEAR1");
                app.SetDTR(true);
                app.SetRTS(false);
                app.Ring();
                // Handlers run during the SerialApp call itself, so heard follows the order of the
                // calls.
                Assert.Equal(new[] { "DTR True", "RTS False", "RING" }, heard);
            }
        }

        [Fact]
        public void TheOtherApplicationsSettingsAreHeard()
        {
            using (AxVSPort control = Controls.Created("SETTINGS1"))
            {
                List<string> heard = new List<string>();
                control.OnBaudRate += (sender, e) => heard.Add("baud " + e.baudRate);
                control.OnLineControl += (sender, e) => heard.Add(string.Join(" ", "line", e.stopBits, e.parity, e.wordLength));
                control.OnHandflow += (sender, e) => heard.Add(string.Join(" ", "flow", e.controlHandShake, e.flowReplace, e.xOnLimit, e.xOffLimit));
                control.OnSpecialChars += (sender, e) => heard.Add(string.Join(" ", "chars", e.eofChar, e.errorChar, e.breakChar, e.eventChar, e.xOnChar, e.xOffChar));
                control.OnTimeouts += (sender, e) => heard.Add(string.Join(" ", "timeouts", e.readIntervalTimeout, e.readTotalTimeoutMultiplier, e.readTotalTimeoutConstant, e.writeTotalTimeoutMultiplier, e.writeTotalTimeoutConstant));
                SerialApp app = SerialApp.Open("SETTINGS1");
                app.SetBaudRate(9600);
                app.SetLineControl(1, 2, 8);
                app.SetHandflow(1, 2, 3, 4);
                app.SetSpecialChars(26, 0, 3, 10, 17, 19);
                app.SetTimeouts(5, 6, 7, 8, 9);
                // Each argument list arrives unchanged and in order: SetLineControl(1, 2, 8) is
                // heard as stopBits 1, parity 2, wordLength 8.
                Assert.Equal(new[] { "baud 9600", "line 1 2 8", "flow 1 2 3 4", "chars 26 0 3 10 17 19", "timeouts 5 6 7 8 9" }, heard);
            }
        }

        [Fact]
        public void AnOnDCBHandlerChangesTheValueThatGoesBack()
        {
            using (AxVSPort control = Controls.Created("DCB1"))
            {
                SerialApp app = SerialApp.Open("DCB1");
                // With no OnDCB handler nothing changes the value, so 41 comes back as 41.
                Assert.Equal(41, app.SetDCB(41));
                // The handler raises e.lpDCB by one; SetDCB passes its value by ref and returns it
                // after the event, so the test expects 41 to come back as 42.
                control.OnDCB += (sender, e) => e.lpDCB = e.lpDCB + 1;
                Assert.Equal(42, app.SetDCB(41));
            }
        }
    }
}

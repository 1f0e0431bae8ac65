/*
 * Checks the life of ports on the process-wide bus: creating by a unique non-empty name, a second
 * control joining with Open, deleting, deleting on dispose when DeleteOnExit is set, clearing the
 * whole bus, and handle numbering.
 */
namespace VSPortLib.Tests
{
    using AxVSPortLib;
    using VSPortStandIn;
    using Xunit;

    public class PortTests
    {
        [Fact]
        public void CreatePortRefusesAnEmptyOrTakenName()
        {
            using (AxVSPort first = Controls.Attached())
            using (AxVSPort second = Controls.Attached())
            {
                // An empty name is refused before the bus is touched, so the same control can
                // still create a port next.
                Assert.False(first.CreatePort(""));
                Assert.True(first.CreatePort("CREATE1"));
                // The name already belongs to first's port, so second gets false while that port
                // stays reachable.
                Assert.False(second.CreatePort("CREATE1"));
                Assert.NotNull(SerialApp.Open("CREATE1"));
            }
        }

        [Fact]
        public void OpenAttachesToAnotherControlsPortAndRefusesAnUnknownName()
        {
            using (AxVSPort owner = Controls.Created("OPEN1"))
            using (AxVSPort other = Controls.Attached())
            {
                // OPEN2 was never created, so Open fails and other stays detached.
                Assert.False(other.Open("OPEN2"));
                Assert.True(other.Open("OPEN1"));
                // Both controls share the port's single input queue, so the two bytes show up in
                // other's count.
                SerialApp.Open("OPEN1").Write(new byte[] { 1, 2 });
                Assert.Equal(2, other.GetInCount());
            }
        }

        [Fact]
        public void DeleteTakesThePortOffTheBus()
        {
            using (AxVSPort control = Controls.Created("DELETE1"))
            {
                Assert.True(control.Delete());
                Assert.Null(SerialApp.Open("DELETE1"));
                // The control still refers to the deleted port, but each call first checks that
                // the port is on the bus, so a second Delete finds nothing and returns false.
                Assert.False(control.Delete());
            }
        }

        [Fact]
        public void DisposingDeletesThePortOnlyWhenDeleteOnExitIsSet()
        {
            // No using here, because disposing is what is being tested; disposing releases the
            // control, which deletes its port only if DeleteOnExit is true.
            AxVSPort deleting = Controls.Created("EXIT1");
            AxVSPort keeping = Controls.Created("EXIT2");
            deleting.DeleteOnExit = true;
            Assert.True(deleting.DeleteOnExit);
            keeping.DeleteOnExit = false;
            deleting.Dispose();
            keeping.Dispose();
            Assert.Null(SerialApp.Open("EXIT1"));
            Assert.NotNull(SerialApp.Open("EXIT2"));
        }

        [Fact]
        public void ResetBusRemovesEveryPort()
        {
            using (AxVSPort first = Controls.Created("RESET1"))
            using (AxVSPort second = Controls.Created("RESET2"))
            {
                // ResetBus clears ports made by any control, and the freed name RESET1 can then be
                // created again.
                Assert.True(first.ResetBus());
                Assert.Null(SerialApp.Open("RESET1"));
                Assert.Null(SerialApp.Open("RESET2"));
                Assert.True(second.CreatePort("RESET1"));
            }
        }

        [Fact]
        public void GetHandleGivesThePortsNumberToEachControlOnIt()
        {
            using (AxVSPort first = Controls.Created("HANDLE1"))
            using (AxVSPort second = Controls.Created("HANDLE2"))
            using (AxVSPort other = Controls.Attached())
            {
                // Handles come from one counter raised for each port created, so HANDLE2, made
                // right after HANDLE1, gets one more; a detached control gets 0, and after Open,
                // other shares HANDLE1's handle.
                Assert.Equal(first.GetHandle() + 1, second.GetHandle());
                Assert.Equal(0, other.GetHandle());
                other.Open("HANDLE1");
                Assert.Equal(first.GetHandle(), other.GetHandle());
            }
        }
    }
}

/*
 * Tests the data path between a control and a SerialApp on one in-memory port: whether the port
 * counts as opened and the event for it, bytes the control writes reaching the app, and bytes the
 * app writes filling the control's input queue. Each test creates its port under a name no other
 * test uses, so leftovers on the process-wide bus cannot collide, and disposes the control at the
 * end.
 */
namespace VSPortLib.Tests
{
    using System.Collections.Generic;
    using System.Text;
    using AxVSPortLib;
    using VSPortStandIn;
    using Xunit;

    public class DataTests
    {
        [Fact]
        public void IsOpenedFollowsTheOtherApplicationAndOnOpenCloseTellsIt()
        {
            using (AxVSPort control = Controls.Created("OPENED1"))
            {
                List<bool> heard = new List<bool>();
                // The handler is added before SerialApp.Open so that the open event is recorded
                // too; opening and closing each raise OnOpenClose once, so heard ends as true then
                // false.
                control.OnOpenClose += (sender, e) => heard.Add(e.opened);
                // Creating a port attaches the control but leaves the port closed; only an
                // application's Open sets it opened.
                Assert.False(control.IsOpened());
                SerialApp app = SerialApp.Open("OPENED1");
                Assert.True(control.IsOpened());
                app.Close();
                Assert.False(control.IsOpened());
                Assert.Equal(new[] { true, false }, heard);
            }
        }

        [Fact]
        public void WriteSendsTheBytesToTheOtherApplication()
        {
            using (AxVSPort control = Controls.Created("WRITE1"))
            {
                SerialApp app = SerialApp.Open("WRITE1");
                byte[] data = Encoding.ASCII.GetBytes("hello");
                // Write takes a reference to the first byte plus a count, so data[0] stands for
                // the whole array; it returns the count it queued, 5 here.
                Assert.Equal(5, control.Write(ref data[0], data.Length));
                Assert.Equal("hello", Encoding.ASCII.GetString(app.Read()));
                // Read hands back everything queued and empties the queue, so a second Read gives
                // an empty array.
                Assert.Empty(app.Read());
            }
        }

        [Fact]
        public void ReceivedDataIsHeardCountedReadInPartsAndPurged()
        {
            using (AxVSPort control = Controls.Created("READ1"))
            {
                List<int> heard = new List<int>();
                // OnRxChar gets one event per SerialApp.Write, carrying that write's length, so
                // one write of "hello" gives exactly [5].
                control.OnRxChar += (sender, e) => heard.Add(e.count);
                SerialApp app = SerialApp.Open("READ1");
                app.Write(Encoding.ASCII.GetBytes("hello"));
                Assert.Equal(new[] { 5 }, heard);
                Assert.Equal(5, control.GetInCount());
                byte[] buffer = new byte[8];
                // Of the 5 queued bytes, 3 are asked for and 3 come back, leaving 2.
                Assert.Equal(3, control.Read(out buffer[0], 3));
                Assert.Equal("hel", Encoding.ASCII.GetString(buffer, 0, 3));
                Assert.Equal(2, control.GetInCount());
                // Asking for 8 with 2 left gives min(8, 2) = 2, written from buffer[1]; "el" there
                // is overwritten by "lo", so the first three bytes read "hlo".
                Assert.Equal(2, control.Read(out buffer[1], 8));
                Assert.Equal("hlo", Encoding.ASCII.GetString(buffer, 0, 3));
                // The bytes are queued and then purged unread, which leaves the input count at 0.
                app.Write(new byte[] { 1, 2, 3 });
                Assert.True(control.PurgeQueue());
                Assert.Equal(0, control.GetInCount());
            }
        }
    }
}

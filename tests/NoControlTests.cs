/*
 * A control that never had ActiveXHost.Attach run on it has no control behind it, and each member
 * must then throw InvalidActiveXStateException naming that member and the kind of access: method
 * call, property get or property set.
 */
namespace VSPortLib.Tests
{
    using System;
    using System.Windows.Forms;
    using AxVSPortLib;
    using Xunit;

    public class NoControlTests
    {
        private static void AssertRefused(string member, AxHost.ActiveXInvokeKind kind, Action use)
        {
            // Assert.Throws passes only for exactly this exception type, not for one derived from
            // it.
            AxHost.InvalidActiveXStateException e = Assert.Throws<AxHost.InvalidActiveXStateException>(use);
            Assert.Equal(new AxHost.InvalidActiveXStateException(member, kind).ToString(), e.ToString());
        }

        [Fact]
        public void MembersWithNoControlThrowNamingTheMemberAndItsKind()
        {
            using (AxVSPort port = new AxVSPort())
            {
                AssertRefused("CreatePort", AxHost.ActiveXInvokeKind.MethodInvoke, () => port.CreatePort("COM1"));
                // The local keep exists only to make a property get in a statement lambda.
                AssertRefused("DeleteOnExit", AxHost.ActiveXInvokeKind.PropertyGet, () => { bool keep = port.DeleteOnExit; });
                AssertRefused("DeleteOnExit", AxHost.ActiveXInvokeKind.PropertySet, () => port.DeleteOnExit = true);
            }
        }
    }
}

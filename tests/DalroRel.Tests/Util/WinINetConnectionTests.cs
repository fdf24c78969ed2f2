/*
 * Checks that the singleton WinINet connection, dialled with a zero handle and no flags, reports a
 * LAN link and no modem.
 */
using System;
using DalroRel.Util.INet;
using Xunit;

namespace DalroRel.Tests.Util
{
    public class WinINetConnectionTests
    {
        [Fact]
        public void InternetConnectFindsTheLanConnectionAndLeavesItOpen()
        {
            WinINetConnection connection = WinINetConnection.Instance;
            Assert.True(connection.InternetConnect(IntPtr.Zero, InternetAutoDialFlag.INTERNET_DIAL_FLAG_NONE, "", InternetDialFlag.INTERNET_DIAL_FLAG_NONE));
            Assert.True(connection.IsConnected);
            Assert.True(connection.UseLAN);
            Assert.False(connection.UseModem);

            connection.InternetDisConnect();
            // The test expects the LAN link to stay open after InternetDisConnect.
            Assert.True(connection.IsConnected);
        }
    }
}

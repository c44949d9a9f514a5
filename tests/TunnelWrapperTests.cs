/*
 * Runs TunnelWrapper with two bridges: one to a loopback port that is listening and one to a port
 * just closed. The test class is the Callback, and onState records every state change as a (bridge
 * id, status) pair. These pairs are checked after init and again after Dispose.
 */
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using EvriLix;
using Xunit;

namespace Softphone.Tests
{
    public class TunnelWrapperTests : Callback
    {
        /// <summary>
        /// Filled by onState in the order the wrapper reports states.
        /// </summary>
        private readonly List<(int, int)> states = new List<(int, int)>();

        void Callback.onState(int bridgeId, int status) => states.Add((bridgeId, status));

        [Fact]
        public void InitConnectsEachBridgeAndReportsItsStateAndPort()
        {
            TcpListener remote = new TcpListener(IPAddress.Loopback, 0), closed = new TcpListener(IPAddress.Loopback, 0);
            remote.Start();
            closed.Start();
            int closedPort = ((IPEndPoint)closed.LocalEndpoint).Port;
            // Stopping the second listener leaves its port with nothing listening, so bridge 2
            // cannot connect.
            closed.Stop();
            EVRILIXBRIDGE[] bridges =
            {
                new EVRILIXBRIDGE { m_nBridgeID = 1, m_strRemTunnelAddr = "127.0.0.1", m_nRemTunnelPort = ((IPEndPoint)remote.LocalEndpoint).Port, m_nLocalSIPPort = 5070 },
                new EVRILIXBRIDGE { m_nBridgeID = 2, m_strRemTunnelAddr = "127.0.0.1", m_nRemTunnelPort = closedPort, m_nLocalSIPPort = 5072 },
            };
            try
            {
                using (TunnelWrapper tunnel = new TunnelWrapper())
                {
                    // init still returns true when one bridge fails, and both states are already
                    // recorded by the time it returns.
                    Assert.True(tunnel.init(bridges, this, null));
                    Assert.Contains((1, 2), states); // CONNECTED
                    Assert.Contains((2, 3), states); // DISCONNECTED
                    // getLocalSIPPort returns the m_nLocalSIPPort configured for each bridge id.
                    Assert.Equal(5070, tunnel.getLocalSIPPort(1));
                    Assert.Equal(5072, tunnel.getLocalSIPPort(2));
                }
                // Disposing the wrapper reports status 4 for bridge 1.
                Assert.Contains((1, 4), states); // STOPPED on Dispose
            }
            finally
            {
                remote.Stop();
            }
        }
    }
}

using System;
using System.Net;
using System.Net.Sockets;
using EvriLix;

// One bridge whose remote tunnel end is a TCP listener on 127.0.0.1: init, print the states and the local SIP port, dispose.
class Program : Callback
{
	public void onState(int bridgeId, int status) => Console.WriteLine($"bridge {bridgeId}: state {status}");

	static void Main()
	{
		TcpListener remote = new TcpListener(IPAddress.Loopback, 0);
		remote.Start();
		EVRILIXBRIDGE bridge = new EVRILIXBRIDGE { m_strBridgeName = "example", m_nBridgeID = 1, m_strRemTunnelAddr = "127.0.0.1", m_nRemTunnelPort = ((IPEndPoint)remote.LocalEndpoint).Port, m_nLocalSIPPort = 5070 };
		using (TunnelWrapper tunnel = new TunnelWrapper())
		{
			Console.WriteLine("init: " + tunnel.init(new[] { bridge }, new Program(), null));
			Console.WriteLine("local SIP port of bridge 1: " + tunnel.getLocalSIPPort(1));
		}
		remote.Stop();
	}
}

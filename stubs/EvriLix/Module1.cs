// Stand-in for the native tunnel engine that EvriLix linked against (CTunnelLibrary and the Module1 functions it calls),
// compiled into the EvriLix assembly. Not a tunnel: it keeps the bridges it is given, answers their local SIP ports, and on
// start opens a TCP connection to each bridge's remote tunnel address and port, reporting CONNECTING, then CONNECTED or
// DISCONNECTED; stop and release close the connections and report STOPPED.
using System;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 220)]
internal struct CTunnelLibrary
{
}

internal static unsafe class Module1
{
	// status numbers of the engine's notifications (as DorneRen.OBLEREXTunnelStatus)
	private const int CONNECTING = 1, CONNECTED = 2, DISCONNECTED = 3, STOPPED = 4;

	private class Bridge
	{
		public int Id, RemotePort, LocalSIPPort;

		public string RemoteAddr;

		public TcpClient Connection;
	}

	private class Engine
	{
		public readonly List<Bridge> Bridges = new List<Bridge>();

		public delegate* unmanaged[Stdcall]<int, int, sbyte*, sbyte*, void> Notify;
	}

	private static readonly Dictionary<IntPtr, Engine> engines = new Dictionary<IntPtr, Engine>();

	public static CTunnelLibrary* theApp;

	public static void* @new(uint size) => Marshal.AllocHGlobal((int)size).ToPointer();

	public static void delete(void* p) => Marshal.FreeHGlobal((IntPtr)p);

	// CTunnelLibrary::CTunnelLibrary
	public static CTunnelLibrary* ConstructTunnelLibrary(CTunnelLibrary* lib)
	{
		engines[(IntPtr)lib] = new Engine();
		return lib;
	}

	// opens the engine: the stand-in has nothing more to set up
	public static void OpenTunnelLibrary(CTunnelLibrary* lib, int flags)
	{
	}

	// release: stops and forgets the bridges
	public static void ReleaseTunnelLibrary(CTunnelLibrary* lib, int flags)
	{
		StopTunnels(lib);
		engines[(IntPtr)lib].Bridges.Clear();
	}

	// hands a bridge to the engine (the strings are copied)
	public static void AddBridge(CTunnelLibrary* lib, int id, sbyte* name, int remTunnelId, sbyte* localInterface, sbyte* remAddr, sbyte* remPass, int remPort, int localSIPPort, int xPort)
	{
		engines[(IntPtr)lib].Bridges.Add(new Bridge { Id = id, RemoteAddr = new string(remAddr), RemotePort = remPort, LocalSIPPort = localSIPPort });
	}

	// the engine calls it with (bridge id, status, remote address, error text)
	public static void SetNotifyCallback(CTunnelLibrary* lib, delegate* unmanaged[Stdcall]<int, int, sbyte*, sbyte*, void> callback)
	{
		engines[(IntPtr)lib].Notify = callback;
	}

	// start: connects each bridge to its remote tunnel end
	public static void StartTunnels(CTunnelLibrary* lib)
	{
		Engine e = engines[(IntPtr)lib];
		foreach (Bridge b in e.Bridges)
		{
			Notify(e, b, CONNECTING, null);
			b.Connection = new TcpClient();
			try
			{
				b.Connection.Connect(b.RemoteAddr, b.RemotePort);
				Notify(e, b, CONNECTED, null);
			}
			catch (SocketException ex)
			{
				Notify(e, b, DISCONNECTED, ex.Message);
			}
		}
	}

	// stop
	public static void StopTunnels(CTunnelLibrary* lib)
	{
		Engine e = engines[(IntPtr)lib];
		foreach (Bridge b in e.Bridges)
		{
			b.Connection?.Close();
			b.Connection = null;
			Notify(e, b, STOPPED, null);
		}
	}

	// a bridge's local SIP port
	public static int GetLocalSIPPort(CTunnelLibrary* lib, int bridgeId)
	{
		foreach (Bridge b in engines[(IntPtr)lib].Bridges)
		{
			if (b.Id == bridgeId)
			{
				return b.LocalSIPPort;
			}
		}
		return 0;
	}

	// resipData / std::string destructors and copy constructor: the stand-in keeps nothing behind them
	public static void DestroyResipData(resipData* data)
	{
	}

	public static void CopyConstructStdString(stdstring* target, stdstring* source)
	{
		*target = *source;
	}

	public static void DestroyStdString(stdstring* target)
	{
	}

	private static void Notify(Engine e, Bridge b, int status, string text)
	{
		if (e.Notify == null)
		{
			return;
		}
		IntPtr addr = Marshal.StringToHGlobalAnsi(b.RemoteAddr);
		IntPtr msg = Marshal.StringToHGlobalAnsi(text);
		try
		{
			e.Notify(b.Id, status, (sbyte*)addr, (sbyte*)msg);
		}
		finally
		{
			Marshal.FreeHGlobal(addr);
			Marshal.FreeHGlobal(msg);
		}
	}
}

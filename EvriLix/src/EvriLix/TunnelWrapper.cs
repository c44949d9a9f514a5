/*
 * Wraps one native tunnel library object whose pointer lives in the shared static Module1.theApp.
 * The constructor builds and opens that object, init passes in the bridge settings and callback,
 * and Dispose releases it. Every instance method reads Module1.theApp, so creating a second
 * wrapper overwrites the pointer the first one uses.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace EvriLix
{
	public partial class TunnelWrapper : IDisposable
	{
		private unsafe delegate void TunnelNotifyCallbackDelegate(int bridgeId, int status, sbyte* remoteAddr, sbyte* errorText);

		private bool m_bInit;

		private bool m_bStarted;

		private Callback _localCallBack;

		public unsafe TunnelWrapper()
		{
			m_bInit = false;
			m_bStarted = false;
			// Requests 220 bytes from Module1.@new and constructs the library there. If
			// construction throws, the memory goes to Module1.delete and the exception is
			// rethrown.
			CTunnelLibrary* memory = (CTunnelLibrary*)Module1.@new(220u);
			CTunnelLibrary* library;
			try
			{
				library = (memory == null) ? null : Module1.ConstructTunnelLibrary(memory);
			}
			catch
			{
				Module1.delete(memory);
				throw;
			}
			Module1.theApp = library;
			Module1.OpenTunnelLibrary(library, 0);
		}

		private unsafe void ReleaseTunnel()
		{
			Module1.ReleaseTunnelLibrary(Module1.theApp, 0);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public bool init(EVRILIXBRIDGE[] bridges, Callback callback, string debugAddr)
		{
			// m_bInit holds the result of InitializeTunnel.
			m_bInit = InitializeTunnel(bridges, callback, debugAddr);
			return m_bInit;
		}

		public unsafe int getLocalSIPPort(int nBridgeID)
		{
			return Module1.GetLocalSIPPort(Module1.theApp, nBridgeID);
		}

		private unsafe void tunnelStart([MarshalAs(UnmanagedType.U1)] bool bWait)
		{
			Module1.StartTunnels(Module1.theApp);
		}

		private unsafe void tunnelStop()
		{
			Module1.StopTunnels(Module1.theApp);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		private bool tunnelInit(EVRILIXBRIDGE[] bridges, Callback callback, string debugAddr)
		{
			m_bInit = InitializeTunnel(bridges, callback, debugAddr);
			return m_bInit;
		}

		private unsafe int tunnelGetLocalSIPPort(int nBridgeID)
		{
			return Module1.GetLocalSIPPort(Module1.theApp, nBridgeID);
		}

		protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// The release happens only on an explicit Dispose call; a false argument does nothing.
			if (disposing)
			{
				Module1.ReleaseTunnelLibrary(Module1.theApp, 0);
			}
		}

		public void Dispose()
		{
			Dispose(disposing: true);
			GC.SuppressFinalize(this);
		}
	}
}

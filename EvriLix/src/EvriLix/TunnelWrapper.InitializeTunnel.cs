/*
 * Registers a managed notification handler with the native engine, hands each bridge's settings to
 * it as unmanaged ANSI strings, then starts the tunnel without waiting. State changes reported by
 * the engine reach the stored Callback through OnTunnelNotify.
 */
using System;
using System.Runtime.InteropServices;

namespace EvriLix
{
	public partial class TunnelWrapper
	{
		// handed to the engine: kept here so it lives as long as the engine may call it
		private TunnelNotifyCallbackDelegate _notifyCallBack;

		[return: MarshalAs(UnmanagedType.U1)]
		private unsafe bool InitializeTunnel(EVRILIXBRIDGE[] bridges, Callback callback, string debugAddr)
		{
			_localCallBack = callback;
			_notifyCallBack = OnTunnelNotify;
			// The delegate becomes a stdcall pointer that takes a bridge id, a status and two ANSI
			// string pointers.
			Module1.SetNotifyCallback(Module1.theApp, (delegate* unmanaged[Stdcall]<int, int, sbyte*, sbyte*, void>)Marshal.GetFunctionPointerForDelegate(_notifyCallBack).ToPointer());
			foreach (EVRILIXBRIDGE bridge in bridges)
			{
				IntPtr name = Marshal.StringToHGlobalAnsi(bridge.m_strBridgeName);
				IntPtr localInterface = Marshal.StringToHGlobalAnsi(bridge.m_strLocalInterface);
				IntPtr remAddr = Marshal.StringToHGlobalAnsi(bridge.m_strRemTunnelAddr);
				IntPtr remPass = Marshal.StringToHGlobalAnsi(bridge.m_strRemTunnelPass);
				// The finally frees all four buffers whether AddBridge returns or throws, so each
				// bridge's strings live only for its own call.
				try
				{
					Module1.AddBridge(Module1.theApp, bridge.m_nBridgeID, (sbyte*)name, bridge.m_nRemTunnelID, (sbyte*)localInterface, (sbyte*)remAddr, (sbyte*)remPass, bridge.m_nRemTunnelPort, bridge.m_nLocalSIPPort, bridge.m_wXPort);
				}
				finally
				{
					Marshal.FreeHGlobal(name);
					Marshal.FreeHGlobal(localInterface);
					Marshal.FreeHGlobal(remAddr);
					Marshal.FreeHGlobal(remPass);
				}
			}
			tunnelStart(bWait: false);
			m_bStarted = true;
			return true;
		}

		private unsafe void OnTunnelNotify(int bridgeId, int status, sbyte* remoteAddr, sbyte* errorText)
		{
			// Only the bridge id and status are passed on.
			_localCallBack.onState(bridgeId, status);
		}
	}
}

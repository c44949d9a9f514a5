/*
 * Settings for one bridge: ID, name, local interface and SIP port, plus remote tunnel address,
 * port and password.
 */
namespace EvriLix
{
	public class EVRILIXBRIDGE
	{
		public string m_strBridgeName;

		public int m_nBridgeID;

		public int m_nRemTunnelID;

		public string m_strLocalInterface;

		public string m_strRemTunnelAddr;

		public string m_strRemTunnelPass;

		public int m_nRemTunnelPort;

		public int m_nLocalSIPPort;

		public int m_wXPort;
	}
}

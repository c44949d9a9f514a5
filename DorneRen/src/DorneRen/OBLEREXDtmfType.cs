/*
 * DTMF modes as integer constants. The nonzero values are distinct single bits: 1, 2 and 4.
 */
namespace DorneRen
{
    public class OBLEREXDtmfType
    {
        public static int UNDEFINED = 0;
        public static int INBAND = 1;
        public static int SIPINFO = 2;
        public static int RFC8233 = 4;
    }
}

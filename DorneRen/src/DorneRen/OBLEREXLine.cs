/*
 * Declares OBLEREXLine, an empty public class in the DorneRen namespace.
 */
namespace DorneRen
{
    public class OBLEREXLine
    {
    }
}

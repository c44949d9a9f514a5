/*
 * Declares OBLEREXCall and OBLEREXLine's twin, an empty public class.
 */
namespace DorneRen
{
    public class OBLEREXCall
    {
    }
}

// Example for DorneRen: hear the engine's log, ask whether video is enabled, stop a player and
// shut the SIP engine down (on the stand-in engine from stubs/DorneRen).
using System;
using DorneRen;

class Program
{
    static void Main()
    {
        OBLEREXBizInterface.Log += e => Console.WriteLine("log: " + e.message);
        Console.WriteLine("isVideoEnabled: " + OBLEREXBizInterface.isVideoEnabled());
        OBLEREXMediaPlayer.StopPlaying(1);
        Console.WriteLine("sipShutdown: " + OBLEREXBizInterface.sipShutdown());
    }
}

// Stand-in for the native SIP engine that the DorneRen image held (PJSIP with the engine's own C++
// classes), which is not here. Plain, for machines without a sound or video device: it keeps the
// engine's global settings block (video off), and it logs each step through the part's own
// ForwardLogMessage, as the engine's logger did.
using System.Runtime.InteropServices;
using System.Text;

internal partial class Module1
{
    // The settings block keeps the engine's layout (the accessors in Module1.SettingsAndHandles.cs
    // reach up to offset 176); the video flag follows it and stays 0.
    const int VideoEnabledOffset = 176;
    static unsafe GlobalSettings** globalSettings;

    /// <summary>The engine's global settings: a slot holding the settings block, made on first use.</summary>
    internal static unsafe GlobalSettings** GetGlobalSettings()
    {
        if (globalSettings == null)
        {
            byte* block = (byte*)Marshal.AllocHGlobal(VideoEnabledOffset + 4);
            for (int i = 0; i < VideoEnabledOffset + 4; i++)
                block[i] = 0;
            globalSettings = (GlobalSettings**)Marshal.AllocHGlobal(sizeof(GlobalSettings*));
            *globalSettings = (GlobalSettings*)block;
        }
        return globalSettings;
    }

    internal static unsafe bool IsVideoEnabled(GlobalSettings* settings)
    {
        bool enabled = *((byte*)settings + VideoEnabledOffset) != 0;
        EngineLog(enabled ? "video is enabled" : "video is disabled: no video device");
        return enabled;
    }

    /// <summary>Stops the player with this handle; none plays without a sound device.</summary>
    internal static void StopPlaying(uint handle)
    {
        EngineLog("no player " + handle + " plays");
    }

    internal static void SIPShutdown()
    {
        EngineLog("SIP engine stopped — SIP stack shut down");
    }

    /// <summary>The engine's log message is its UTF-8 text, zero-terminated.</summary>
    internal static unsafe sbyte* GetLogMessageText(DorneRen.OBLEREXLogMessage* msg) => (sbyte*)msg;

    static unsafe void EngineLog(string text)
    {
        byte[] message = Encoding.UTF8.GetBytes(text + "\0");
        fixed (byte* msg = message)
            ForwardLogMessage(null, 0u, (DorneRen.OBLEREXLogMessage*)msg);
    }
}

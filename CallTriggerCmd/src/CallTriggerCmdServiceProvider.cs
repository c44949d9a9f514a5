using System;

namespace SOLLAVEX.CallTriggerCmd
{
    // The remotable type shared by CallTriggerCmd and the softphone's call-trigger plugin.
    // The plugin publishes its own subclass, which does the dialling; this program only
    // holds a proxy to it, so the type has no body of its own.
    public abstract class CallTriggerCmdServiceProvider : MarshalByRefObject
    {
        public abstract void MakeCall(string destination);
    }
}

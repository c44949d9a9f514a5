/*
 * Splits a command template at "%%" into alternating literal text and placeholder names.
 */
using System;

namespace MyPhoneCTI
{
    class CTICommand
    {
        internal string[] _seq;

        internal CTICommand(String def)
        {
            _seq = def.Split(new string[] { "%%" }, StringSplitOptions.None);
        }
    }// CTICommand
}

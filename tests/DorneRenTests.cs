/*
 * Checks the messages that the DorneRen engine's static OBLEREXBizInterface.Log event carries
 * while engine calls run. Heard attaches one handler for the length of a single job and returns
 * what it collected.
 */
using System;
using System.Collections.Generic;
using DorneRen;
using Xunit;

namespace Softphone.Tests
{
    // One class, so these run one after another: they share the engine's static Log event.
    public class DorneRenTests
    {
        /// <summary>
        /// The finally block removes the handler even when job throws, so a failed test leaves no
        /// subscriber on the static event.
        /// </summary>
        static List<string> Heard(Action job)
        {
            var heard = new List<string>();
            OBLEREXBizInterface.LogEventHandler handler = e => heard.Add(e.message);
            OBLEREXBizInterface.Log += handler;
            try { job(); }
            finally { OBLEREXBizInterface.Log -= handler; }
            return heard;
        }

        [Fact]
        public void SipShutdownSucceedsAndItsLogLineReachesSubscribersAsUtf8()
        {
            bool result = false;
            var heard = Heard(() => result = OBLEREXBizInterface.sipShutdown());
            Assert.True(result);
            // The em dash in the expected text only matches if the message bytes were decoded as
            // UTF-8.
            Assert.Contains("SIP engine stopped — SIP stack shut down", heard);
        }

        [Fact]
        public void VideoIsDisabledWithoutAVideoDevice()
        {
            bool enabled = true;
            var heard = Heard(() => enabled = OBLEREXBizInterface.isVideoEnabled());
            Assert.False(enabled);
            Assert.Contains("video is disabled: no video device", heard);
        }

        [Fact]
        public void StopPlayingHandsTheHandleOnAsUnsigned()
        {
            // -1 read as an unsigned 32-bit value is 2^32 - 1 = 4294967295, which is the number
            // the message shows.
            Assert.Contains("no player 4294967295 plays", Heard(() => OBLEREXMediaPlayer.StopPlaying(-1)));
        }
    }
}

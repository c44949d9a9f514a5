/*
 * Covers MessageFactory round trips through GenericMessage envelopes and its dispatch of requests
 * to processor callbacks. It also checks smaller helpers: MyExtensionInfo flags, hex conversion
 * and the message DateTime and TimeRange types. Tests that set the static processor share a
 * collection, so they never run in parallel with one another.
 */
using System;
using System.IO;
using MyPhone;
using MyPhone.Notifications;
using ProtoBuf;
using Xunit;
using MsgDateTime = MyPhone.Notifications.DateTime;

namespace Softphone.Tests
{
    // MessageFactory keeps its processor in a static field: tests that set it run in this collection.
    [Collection("MessageFactory")]
    public class MessageFactoryTests
    {
        /// <summary>
        /// Maps two request types to ids 104 and 131 but registers a callback only for 104, so 131
        /// exercises the path where no callback exists.
        /// </summary>
        class LookupProcessor : BaseMessageProcessor
        {
            public LookupProcessor()
            {
                messages[typeof(RequestLookupContact)] = 104;
                messages[typeof(RequestServerTime)] = 131;
                // The callback reads the request from the envelope and appends the first extra
                // argument: "Ann" + "!" gives "Ann!".
                callbacks[104] = (gm, args) => new ResponseAcknowledge { Success = true, Message = gm.LookupContact.Input + args[0] };
            }
        }

        [Fact]
        public void LoginGoesThroughTheEnvelopeAndBack()
        {
            var login = new Login { User = "101", Password = "secret", ClientVersion = "1.0", ClientInfo = "test", ProtocolVersion = ProtocolVersion.Version };
            // With a null processor Serialize still works, and the Login envelope carries
            // MessageId 100.
            MessageFactory.SetProcessor(null);
            byte[] data = MessageFactory.Serialize(login);
            Assert.Equal(100, Serializer.Deserialize<GenericMessage>(new MemoryStream(data)).MessageId);
            var back = Assert.IsType<Login>(MessageFactory.Deserialize(data, data.Length));
            // ProtocolVersion.Version is expected to be "1.7".
            Assert.Equal(new[] { "101", "secret", "1.0", "test", "1.7" }, new[] { back.User, back.Password, back.ClientVersion, back.ClientInfo, back.ProtocolVersion });

            MessageFactory.SetProcessor(new ClientMessageProcessor());
            // Serializing under ClientMessageProcessor must give the same bytes as with no
            // processor.
            Assert.Equal(data, MessageFactory.Serialize(back));
        }

        [Fact]
        public void DeserializeAndCallDispatchesByIdAndRefusesUnknownIds()
        {
            MessageFactory.SetProcessor(new LookupProcessor());
            var ack = (ResponseAcknowledge)MessageFactory.DeserializeAndCall(
                MessageFactory.Serialize(new RequestLookupContact { Input = "Ann" }), "!");
            Assert.True(ack.Success);
            Assert.Equal("Ann!", ack.Message);

            ack = (ResponseAcknowledge)MessageFactory.DeserializeAndCall(MessageFactory.Serialize(new RequestServerTime()));
            // When no callback exists, the result is a ResponseAcknowledge with Success false, not
            // an exception.
            Assert.False(ack.Success);
        }

        [Fact]
        public void OfficeHoursFlagsChangeANewInfo()
        {
            var info = new MyExtensionInfo { AutoSwitchOfficeHours = true };
            // Setting AutoSwitchOfficeHours on a new info also makes UseGlobalOfficeHours read
            // true, but an explicit false is kept.
            Assert.True(info.AutoSwitchOfficeHours);
            Assert.True(info.UseGlobalOfficeHours);
            Assert.False(new MyExtensionInfo { UseGlobalOfficeHours = false }.UseGlobalOfficeHours);
        }

        [Fact]
        public void HexUtilities()
        {
            // Output is upper case and input may be either case. A trailing odd digit is dropped
            // ("0AF" gives {0x0A}), and a non-hex pair throws FormatException.
            Assert.Equal("0AFF", Utilities.BinaryToString(new byte[] { 0x0A, 0xFF }));
            Assert.Equal(new byte[] { 0x0A, 0xFF }, Utilities.StringToBinary("0aFF"));
            Assert.Equal(new byte[] { 0x0A }, Utilities.StringToBinary("0AF"));
            Assert.Throws<FormatException>(() => Utilities.StringToBinary("0AZZ"));
        }

        [Fact]
        public void DateTimeMessageConversions()
        {
            // Local time is converted to UTC: a zone far from UTC makes the shift visible.
            var tz = Environment.GetEnvironmentVariable("TZ");
            System.DateTime local, utc;
            MsgDateTime msg;
            try
            {
                // ClearCachedData makes TimeZoneInfo.Local read TZ again; Tokyo is UTC+9, so
                // 03:04:05 on 2 January becomes 18:04:05 UTC on 1 January.
                Environment.SetEnvironmentVariable("TZ", "Asia/Tokyo");
                TimeZoneInfo.ClearCachedData();
                local = new System.DateTime(2026, 1, 2, 3, 4, 5, DateTimeKind.Local);
                utc = local.ToUniversalTime();
                // Implicit conversion from System.DateTime into the message type, which stores the
                // UTC value.
                msg = local;
            }
            finally
            {
                // Restoring TZ and clearing the cache again keeps later tests on the machine's own
                // zone.
                Environment.SetEnvironmentVariable("TZ", tz);
                TimeZoneInfo.ClearCachedData();
            }
            Assert.NotEqual(local.Hour, utc.Hour);
            // int? is used because the message's date fields are nullable.
            Assert.Equal(new int?[] { utc.Year, utc.Month, utc.Day, utc.Hour, utc.Minute, utc.Second },
                new[] { msg.Year, msg.Month, msg.Day, msg.Hour, msg.Minute, msg.Second });
            Assert.Equal(DateTimeKind.Utc, ((System.DateTime)msg).Kind);

            // Null fields are filled from the UTC clock; TimeRange shows hours and minutes only.
            var from = new MsgDateTime { Hour = 9, Minute = 5, Second = 0 };
            // Year, month and day were left null, so the conversion takes today's UTC date and
            // keeps 09:05:00.
            Assert.Equal(System.DateTime.UtcNow.Date.AddHours(9).AddMinutes(5), (System.DateTime)from);
            // Minutes are zero-padded and the two ends are joined by "  -  "; seconds are not
            // shown.
            Assert.Equal("09:05  -  17:30", new TimeRange { From = from, To = new MsgDateTime { Hour = 17, Minute = 30 } }.ToString());
        }
    }
}

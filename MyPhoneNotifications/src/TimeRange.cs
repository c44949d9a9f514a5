/*
 * Represents a span of time of day, optionally tied to a weekday, as a protobuf message. ToString
 * formats only the clock times of From and To. The date parts and Day are carried in the message
 * but not shown.
 */
using System;

namespace MyPhone.Notifications
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TimeRange")]
    public class TimeRange : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// HH is the 24-hour clock, so From at 9:05 in the evening and To at 10:30 in the evening
        /// give "21:05  -  22:30". An unset DateTime formats as "00:00".
        /// </summary>
        public override string ToString()
        {
            return From.ToString("HH:mm") + "  -  " + To.ToString("HH:mm");
        }

        public TimeRange() { }

        /// <summary>
        /// Nullable, so a range with no weekday keeps Day null. DayOfWeek values go on the wire as
        /// their integers, with Sunday as 0.
        /// </summary>
        private DayOfWeek? _Day = default(DayOfWeek?);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"Day", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(null)]
        public DayOfWeek? Day
        {
            get { return _Day; }
            set { _Day = value; }
        }

        private DateTime _From;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"From", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public DateTime From
        {
            get { return _From; }
            set { _From = value; }
        }

        private DateTime _To;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"To", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public DateTime To
        {
            get { return _To; }
            set { _To = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}

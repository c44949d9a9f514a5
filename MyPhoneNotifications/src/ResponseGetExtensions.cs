namespace MyPhone.Notifications
{
    /// <summary>
    /// Reply to RequestGetExtensions: every extension of the PBX. Items follows the collection
    /// shape (tag 2) and is created once, so it is never null.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ResponseGetExtensions")]
    public class ResponseGetExtensions : global::ProtoBuf.IExtensible
    {
        private readonly global::System.Collections.Generic.List<ExtensionInfo> _Items = new global::System.Collections.Generic.List<ExtensionInfo>();
        [global::ProtoBuf.ProtoMember(2, Name = @"Items", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<ExtensionInfo> Items
        {
            get { return _Items; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}

/*
 * Defines a protobuf-net request and reply pair. The request sends a phone number, a template id
 * and a URL, with an optional request id, and the reply returns one required integer result. The
 * properties are plain pass-throughs with no checks.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace com.elratra.pushserver.protocol
{
    [ProtoContract(Name = @"EwapURLRequestMessage")]
    [Serializable]
    public class EwapURLRequestMessage : IExtensible
    {
        /// <summary>
        /// The only optional member of the request. It starts as "" to match DefaultValue(""), so
        /// an unset request id is not written and reads back as "".
        /// </summary>
        private string _requestId = "";
        [DefaultValue(""), ProtoMember(1, IsRequired = false, Name = @"requestId", DataFormat = DataFormat.Default)]
        public string requestId
        {
            get { return _requestId; }
            set { _requestId = value; }
        }
        /// <summary>
        /// The other three request members are required and have no initializer, so phoneNumber and
        /// url start as null and templateId as 0 until the sender sets them.
        /// </summary>
        private string _phoneNumber;
        [ProtoMember(2, IsRequired = true, Name = @"phoneNumber", DataFormat = DataFormat.Default)]
        public string phoneNumber
        {
            get { return _phoneNumber; }
            set { _phoneNumber = value; }
        }
        private int _templateId;
        [ProtoMember(3, IsRequired = true, Name = @"templateId", DataFormat = DataFormat.TwosComplement)]
        public int templateId
        {
            get { return _templateId; }
            set { _templateId = value; }
        }
        private string _url;
        [ProtoMember(4, IsRequired = true, Name = @"url", DataFormat = DataFormat.Default)]
        public string url
        {
            get { return _url; }
            set { _url = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [ProtoContract(Name = @"EwapURLResponseMessage")]
    [Serializable]
    public class EwapURLResponseMessage : IExtensible
    {
        private int _result;
        [ProtoMember(1, IsRequired = true, Name = @"result", DataFormat = DataFormat.TwosComplement)]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}

/*
 * Describes a request for extension files: a list of EntInfo entries together with the sdId, the
 * adId, an sg address and port, an optional appId and an EntType. Every scalar field except appId
 * is required, so each is written even at its zero value. appId is written only once it differs
 * from its initial value.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;

/**
 * 
 * 
 * 终端扩展文件请求报文
 * 
 */
namespace com.elratra.pushserver.protocol
{
    [Serializable, ProtoContract(Name = @"ExtensionFileRequestMessage")]
    public class ExtensionFileRequestMessage : IExtensible
    {
        /// <summary>
        /// Tag 1 is a repeated field backed by a list that is never null and is filled in place on
        /// decode.
        /// </summary>
        private readonly List<EntInfo> _entList = new List<EntInfo>();

        [ProtoMember(1, DataFormat = global::ProtoBuf.DataFormat.Default, Name = @"entList")]
        public List<EntInfo> entList
        {
            get { return _entList; }
        }

        private long _sdId;

        [ProtoMember(2, IsRequired = true, Name = @"sdId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long sdId
        {
            get { return _sdId; }
            set { _sdId = value; }
        }

        private long _adId;

        [ProtoMember(3, IsRequired = true, Name = @"adId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long adId
        {
            get { return _adId; }
            set { _adId = value; }
        }

        private string _sgAddress;

        [ProtoMember(4, IsRequired = true, Name = @"sgAddress", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string sgAddress
        {
            get { return _sgAddress; }
            set { _sgAddress = value; }
        }

        /// <summary>
        /// Stored as a signed 32-bit int; nothing in this type limits it to a port range such as 0
        /// to 65535.
        /// </summary>
        private int _sgPort;

        [ProtoMember(5, IsRequired = true, Name = @"sgPort", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int sgPort
        {
            get { return _sgPort; }
            set { _sgPort = value; }
        }

        private string _appId = "";

        [ProtoMember(6, IsRequired = false, Name = @"appId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string appId
        {
            get { return _appId; }
            set { _appId = value; }
        }

        /// <summary>
        /// The enum is written as its underlying integer through TwosComplement. Because the field
        /// is required, default(EntType), the value 0, is still written when the field was never
        /// set.
        /// </summary>
        private EntType _entType;

        [ProtoMember(7, IsRequired = true, Name = @"entType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public EntType entType
        {
            get { return _entType; }
            set { _entType = value; }
        }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}

/*
 * Carries one client contact record as a protobuf-net message. An operation code marks the record
 * for editing or deletion, and required version and id strings come with it. Fifty optional
 * members follow under tags 4 to 53, holding contact, address, audit and free-form values. Each
 * property passes straight through to its backing field, so the class checks nothing, and the
 * ProtoMember tag numbers alone fix the wire layout. Optional members start at the value their
 * DefaultValue attribute names, so an untouched member is left out on write and comes back with
 * that value on read. Fields this class does not know are kept in the extension object.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace com.elratra.pushserver.protocol
{
    /// <summary>
    /// Only the tag numbers in the ProtoMember attributes reach the encoded bytes, while the
    /// contract and member Name strings serve schema output. Renaming a C# member therefore leaves
    /// stored or in-flight data readable, but changing or reusing a tag number makes the two ends
    /// decode fields into the wrong members.
    /// </summary>
    [ProtoContract(Name = @"ClientInfo")]
    [Serializable]
    public class ClientInfo : IExtensible
    {
        /// <summary>
        /// Encoded as the number given in each ProtoEnum Value, not by declaration order, so EDIT
        /// goes out as 1 and DELETE as 2. Changing either Value, or giving a new member an existing
        /// one, makes old and new peers read different operations from the same byte.
        /// </summary>
        [ProtoContract(Name = @"Operation")]
        public enum Operation
        {
            [ProtoEnum(Name = @"EDIT", Value = 1)]
            EDIT = 1,
            [ProtoEnum(Name = @"DELETE", Value = 2)]
            DELETE = 2,
        }
        /// <summary>
        /// Has no initializer, so a new instance holds 0, which matches neither EDIT nor DELETE.
        /// Set operation before the message is written, because tag 1 is required and is emitted on
        /// every message.
        /// </summary>
        private Operation _operation;
        /// <summary>
        /// version and id are required like operation and have no initializer, so they start as
        /// null. The optional strings below start as empty instead, which keeps each of them equal
        /// to its declared default until it is assigned.
        /// </summary>
        private string _version;
        private string _id;
        /// <summary>
        /// Each optional string starts as "" to match its DefaultValue("") attribute, and
        /// protobuf-net skips a member whose value equals that default. For example, a record with
        /// only operation, version, id and name set encodes just tags 1, 2, 3 and 4, and a reader
        /// rebuilds every other string as "". If an initializer and its DefaultValue ever differ,
        /// an untouched member is still written, and a member omitted on the wire reads back as the
        /// initializer rather than as the default.
        /// </summary>
        private string _name = "";
        private string _primaryNo = "";
        private string _cellNo = "";
        private string _homeNo = "";
        private string _workNo = "";
        private string _otherNo = "";
        private string _fax = "";
        private string _email = "";
        private string _clientId = "";
        private string _gender = "";
        private string _city = "";
        private string _address = "";
        private string _postalAddr = "";
        private string _postalCode = "";
        private string _status = "";
        private string _createdDate = "";
        private string _modifiedDate = "";
        private string _birthday = "";
        private string _occupation = "";
        private string _website = "";
        private string _monthlyIncome = "";
        private string _im = "";
        private string _identityNo = "";
        private string _remark = "";
        private string _createdBy = "";
        private string _modifiedBy = "";
        private string _type = "";
        private string _preference = "";
        private string _referredFrom = "";
        private string _rank = "";
        private string _referrer = "";
        /// <summary>
        /// An int, unlike the string members around it. Its initializer and DefaultValue(0) agree,
        /// so 0 is never sent and any other value is.
        /// </summary>
        private int _blocked = 0;
        private string _whyBlocked = "";
        /// <summary>
        /// Ten string slots under tags 37 to 46 that the class gives no meaning. It passes their
        /// text through unchanged in either direction.
        /// </summary>
        private string _string0 = "";
        private string _string1 = "";
        private string _string2 = "";
        private string _string3 = "";
        private string _string4 = "";
        private string _string5 = "";
        private string _string6 = "";
        private string _string7 = "";
        private string _string8 = "";
        private string _string9 = "";
        /// <summary>
        /// These two are strings, so no time format is checked or converted when they are written
        /// or read.
        /// </summary>
        private string _timestamp0 = "";
        private string _timestamp1 = "";
        /// <summary>
        /// The three double slots start at 0D, which is also their DefaultValue, so a slot left at
        /// zero takes no space on the wire.
        /// </summary>
        private double _double0 = 0D;
        private double _double1 = 0D;
        private double _double2 = 0D;
        private string _yellowPageInfo = "";
        private string _yellowPageUrl = "";
        /// <summary>
        /// Required, so the operation code is written on every message. TwosComplement encodes it
        /// as a plain varint of its number, which means 1 or 2 takes one byte.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"operation", DataFormat = DataFormat.TwosComplement)]
        public Operation operation
        {
            get { return _operation; }
            set { _operation = value; }
        }

        [ProtoMember(2, IsRequired = true, Name = @"version", DataFormat = DataFormat.Default)]
        public string version
        {
            get { return _version; }
            set { _version = value; }
        }
        /// <summary>
        /// Tag 3 is the last required member. A valid encoding may stop after it, since tags 4
        /// onward are all optional.
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name = @"id", DataFormat = DataFormat.Default)]
        public string id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// First optional member. A reader that finds no tag 4 keeps the "" set by the field
        /// initializer, and "" is also the value a writer skips.
        /// </summary>
        [DefaultValue(""), ProtoMember(4, IsRequired = false, Name = @"name", DataFormat = DataFormat.Default)]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        /// <summary>
        /// Tags 5 to 9 hold five separate number strings. None of them is checked or normalized
        /// here, so the same text can sit in several of them, or in none.
        /// </summary>
        [DefaultValue(""), ProtoMember(5, IsRequired = false, Name = @"primaryNo", DataFormat = DataFormat.Default)]
        public string primaryNo
        {
            get { return _primaryNo; }
            set { _primaryNo = value; }
        }
        [DefaultValue(""), ProtoMember(6, IsRequired = false, Name = @"cellNo", DataFormat = DataFormat.Default)]
        public string cellNo
        {
            get { return _cellNo; }
            set { _cellNo = value; }
        }
        [DefaultValue(""), ProtoMember(7, IsRequired = false, Name = @"homeNo", DataFormat = DataFormat.Default)]
        public string homeNo
        {
            get { return _homeNo; }
            set { _homeNo = value; }
        }
        [DefaultValue(""), ProtoMember(8, IsRequired = false, Name = @"workNo", DataFormat = DataFormat.Default)]
        public string workNo
        {
            get { return _workNo; }
            set { _workNo = value; }
        }
        [DefaultValue(""), ProtoMember(9, IsRequired = false, Name = @"otherNo", DataFormat = DataFormat.Default)]
        public string otherNo
        {
            get { return _otherNo; }
            set { _otherNo = value; }
        }
        [DefaultValue(""), ProtoMember(10, IsRequired = false, Name = @"fax", DataFormat = DataFormat.Default)]
        public string fax
        {
            get { return _fax; }
            set { _fax = value; }
        }
        [DefaultValue(""), ProtoMember(11, IsRequired = false, Name = @"email", DataFormat = DataFormat.Default)]
        public string email
        {
            get { return _email; }
            set { _email = value; }
        }
        /// <summary>
        /// Separate from id (tag 3): this one is optional and defaults to "", while id is required
        /// and starts as null.
        /// </summary>
        [DefaultValue(""), ProtoMember(12, IsRequired = false, Name = @"clientId", DataFormat = DataFormat.Default)]
        public string clientId
        {
            get { return _clientId; }
            set { _clientId = value; }
        }
        [DefaultValue(""), ProtoMember(13, IsRequired = false, Name = @"gender", DataFormat = DataFormat.Default)]
        public string gender
        {
            get { return _gender; }
            set { _gender = value; }
        }
        [DefaultValue(""), ProtoMember(14, IsRequired = false, Name = @"city", DataFormat = DataFormat.Default)]
        public string city
        {
            get { return _city; }
            set { _city = value; }
        }
        [DefaultValue(""), ProtoMember(15, IsRequired = false, Name = @"address", DataFormat = DataFormat.Default)]
        public string address
        {
            get { return _address; }
            set { _address = value; }
        }
        [DefaultValue(""), ProtoMember(16, IsRequired = false, Name = @"postalAddr", DataFormat = DataFormat.Default)]
        public string postalAddr
        {
            get { return _postalAddr; }
            set { _postalAddr = value; }
        }
        [DefaultValue(""), ProtoMember(17, IsRequired = false, Name = @"postalCode", DataFormat = DataFormat.Default)]
        public string postalCode
        {
            get { return _postalCode; }
            set { _postalCode = value; }
        }
        [DefaultValue(""), ProtoMember(18, IsRequired = false, Name = @"status", DataFormat = DataFormat.Default)]
        public string status
        {
            get { return _status; }
            set { _status = value; }
        }
        /// <summary>
        /// Dates travel as free text. Nothing here parses or orders them, so comparing createdDate
        /// with modifiedDate means parsing both strings outside this class.
        /// </summary>
        [DefaultValue(""), ProtoMember(19, IsRequired = false, Name = @"createdDate", DataFormat = DataFormat.Default)]
        public string createdDate
        {
            get { return _createdDate; }
            set { _createdDate = value; }
        }
        [DefaultValue(""), ProtoMember(20, IsRequired = false, Name = @"modifiedDate", DataFormat = DataFormat.Default)]
        public string modifiedDate
        {
            get { return _modifiedDate; }
            set { _modifiedDate = value; }
        }
        [DefaultValue(""), ProtoMember(21, IsRequired = false, Name = @"birthday", DataFormat = DataFormat.Default)]
        public string birthday
        {
            get { return _birthday; }
            set { _birthday = value; }
        }
        [DefaultValue(""), ProtoMember(22, IsRequired = false, Name = @"occupation", DataFormat = DataFormat.Default)]
        public string occupation
        {
            get { return _occupation; }
            set { _occupation = value; }
        }
        [DefaultValue(""), ProtoMember(23, IsRequired = false, Name = @"website", DataFormat = DataFormat.Default)]
        public string website
        {
            get { return _website; }
            set { _website = value; }
        }
        /// <summary>
        /// Held as a string rather than a number, so any text passes through with no range or
        /// format check.
        /// </summary>
        [DefaultValue(""), ProtoMember(24, IsRequired = false, Name = @"monthlyIncome", DataFormat = DataFormat.Default)]
        public string monthlyIncome
        {
            get { return _monthlyIncome; }
            set { _monthlyIncome = value; }
        }
        [DefaultValue(""), ProtoMember(25, IsRequired = false, Name = @"im", DataFormat = DataFormat.Default)]
        public string im
        {
            get { return _im; }
            set { _im = value; }
        }
        [DefaultValue(""), ProtoMember(26, IsRequired = false, Name = @"identityNo", DataFormat = DataFormat.Default)]
        public string identityNo
        {
            get { return _identityNo; }
            set { _identityNo = value; }
        }
        [DefaultValue(""), ProtoMember(27, IsRequired = false, Name = @"remark", DataFormat = DataFormat.Default)]
        public string remark
        {
            get { return _remark; }
            set { _remark = value; }
        }
        [DefaultValue(""), ProtoMember(28, IsRequired = false, Name = @"createdBy", DataFormat = DataFormat.Default)]
        public string createdBy
        {
            get { return _createdBy; }
            set { _createdBy = value; }
        }
        [DefaultValue(""), ProtoMember(29, IsRequired = false, Name = @"modifiedBy", DataFormat = DataFormat.Default)]
        public string modifiedBy
        {
            get { return _modifiedBy; }
            set { _modifiedBy = value; }
        }
        [DefaultValue(""), ProtoMember(30, IsRequired = false, Name = @"type", DataFormat = DataFormat.Default)]
        public string type
        {
            get { return _type; }
            set { _type = value; }
        }
        [DefaultValue(""), ProtoMember(31, IsRequired = false, Name = @"preference", DataFormat = DataFormat.Default)]
        public string preference
        {
            get { return _preference; }
            set { _preference = value; }
        }
        [DefaultValue(""), ProtoMember(32, IsRequired = false, Name = @"referredFrom", DataFormat = DataFormat.Default)]
        public string referredFrom
        {
            get { return _referredFrom; }
            set { _referredFrom = value; }
        }
        [DefaultValue(""), ProtoMember(33, IsRequired = false, Name = @"rank", DataFormat = DataFormat.Default)]
        public string rank
        {
            get { return _rank; }
            set { _rank = value; }
        }
        [DefaultValue(""), ProtoMember(34, IsRequired = false, Name = @"referrer", DataFormat = DataFormat.Default)]
        public string referrer
        {
            get { return _referrer; }
            set { _referrer = value; }
        }
        /// <summary>
        /// Written as a signed varint, so 1 costs one byte after the tag while any negative value
        /// takes ten bytes. 0 is skipped as the default.
        /// </summary>
        [DefaultValue(0), ProtoMember(35, IsRequired = false, Name = @"blocked", DataFormat = DataFormat.TwosComplement)]
        public int blocked
        {
            get { return _blocked; }
            set { _blocked = value; }
        }
        /// <summary>
        /// Kept apart from blocked, and no code ties the two together, so a reason can be present
        /// while blocked is 0, or the reverse.
        /// </summary>
        [DefaultValue(""), ProtoMember(36, IsRequired = false, Name = @"whyBlocked", DataFormat = DataFormat.Default)]
        public string whyBlocked
        {
            get { return _whyBlocked; }
            set { _whyBlocked = value; }
        }
        [DefaultValue(""), ProtoMember(37, IsRequired = false, Name = @"string0", DataFormat = DataFormat.Default)]
        public string string0
        {
            get { return _string0; }
            set { _string0 = value; }
        }
        [DefaultValue(""), ProtoMember(38, IsRequired = false, Name = @"string1", DataFormat = DataFormat.Default)]
        public string string1
        {
            get { return _string1; }
            set { _string1 = value; }
        }
        [DefaultValue(""), ProtoMember(39, IsRequired = false, Name = @"string2", DataFormat = DataFormat.Default)]
        public string string2
        {
            get { return _string2; }
            set { _string2 = value; }
        }
        [DefaultValue(""), ProtoMember(40, IsRequired = false, Name = @"string3", DataFormat = DataFormat.Default)]
        public string string3
        {
            get { return _string3; }
            set { _string3 = value; }
        }
        [DefaultValue(""), ProtoMember(41, IsRequired = false, Name = @"string4", DataFormat = DataFormat.Default)]
        public string string4
        {
            get { return _string4; }
            set { _string4 = value; }
        }
        [DefaultValue(""), ProtoMember(42, IsRequired = false, Name = @"string5", DataFormat = DataFormat.Default)]
        public string string5
        {
            get { return _string5; }
            set { _string5 = value; }
        }
        [DefaultValue(""), ProtoMember(43, IsRequired = false, Name = @"string6", DataFormat = DataFormat.Default)]
        public string string6
        {
            get { return _string6; }
            set { _string6 = value; }
        }
        [DefaultValue(""), ProtoMember(44, IsRequired = false, Name = @"string7", DataFormat = DataFormat.Default)]
        public string string7
        {
            get { return _string7; }
            set { _string7 = value; }
        }
        [DefaultValue(""), ProtoMember(45, IsRequired = false, Name = @"string8", DataFormat = DataFormat.Default)]
        public string string8
        {
            get { return _string8; }
            set { _string8 = value; }
        }
        [DefaultValue(""), ProtoMember(46, IsRequired = false, Name = @"string9", DataFormat = DataFormat.Default)]
        public string string9
        {
            get { return _string9; }
            set { _string9 = value; }
        }
        /// <summary>
        /// Despite its name, this is a string with no format rule applied. Its "" default keeps it
        /// off the wire until something is assigned.
        /// </summary>
        [DefaultValue(""), ProtoMember(47, IsRequired = false, Name = @"timestamp0", DataFormat = DataFormat.Default)]
        public string timestamp0
        {
            get { return _timestamp0; }
            set { _timestamp0 = value; }
        }
        [DefaultValue(""), ProtoMember(48, IsRequired = false, Name = @"timestamp1", DataFormat = DataFormat.Default)]
        public string timestamp1
        {
            get { return _timestamp1; }
            set { _timestamp1 = value; }
        }
        /// <summary>
        /// The double slots use tags 49 to 51. Only a value that differs from the 0D default is
        /// written.
        /// </summary>
        [DefaultValue(0D), ProtoMember(49, IsRequired = false, Name = @"double0", DataFormat = DataFormat.TwosComplement)]
        public double double0
        {
            get { return _double0; }
            set { _double0 = value; }
        }
        [DefaultValue(0D), ProtoMember(50, IsRequired = false, Name = @"double1", DataFormat = DataFormat.TwosComplement)]
        public double double1
        {
            get { return _double1; }
            set { _double1 = value; }
        }
        [DefaultValue(0D), ProtoMember(51, IsRequired = false, Name = @"double2", DataFormat = DataFormat.TwosComplement)]
        public double double2
        {
            get { return _double2; }
            set { _double2 = value; }
        }
        /// <summary>
        /// Tags 52 and 53 are the highest numbers in use. Any added member needs a number no other
        /// member here already has.
        /// </summary>
        [DefaultValue(""), ProtoMember(52, IsRequired = false, Name = @"yellowPageInfo", DataFormat = DataFormat.Default)]
        public string yellowPageInfo
        {
            get { return _yellowPageInfo; }
            set { _yellowPageInfo = value; }
        }
        [DefaultValue(""), ProtoMember(53, IsRequired = false, Name = @"yellowPageUrl", DataFormat = DataFormat.Default)]
        public string yellowPageUrl
        {
            get { return _yellowPageUrl; }
            set { _yellowPageUrl = value; }
        }
        /// <summary>
        /// Holds fields whose tags this class does not know. GetExtensionObject creates that store
        /// only when createIfMissing is true, so a record read from a peer that sends extra fields
        /// keeps them and can write them out again.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}

/*
 * Defines the single sign-on error codes and messages, and an exception that carries such a code.
 * SSOErrorDefinition pairs each negative integer ID with a Chinese description constant, grouped
 * by subsystem. DVAPException holds an ID and a message in its own fields rather than in
 * Exception.Message. It implements custom serialization that writes those two fields plus
 * inherited base fields, and reads back only the two.
 */
namespace ValriVel.UDB
{
	using System;


	/// <summary>
	/// Error ...
	/// </summary>
	[Serializable]
	public class SSOErrorDefinition
	{
		/// <summary>
		/// Only constants are declared, so an instance has no state and the members are read
		/// through the type name.
		/// </summary>
		public SSOErrorDefinition()
		{
		}

		#region Error ID

		#region E_SSO_AUTH
		/// <summary>
		/// IDs fall into bands by region: authentication -1 to -12, token -21 to -32, key -51 and
		/// -52, cryptography -61 to -72, LUUP -91 and -92, service -99 and -100; each *_ID has a
		/// matching *_DESC beside it.
		/// </summary>
		public const int E_SSO_AUTHAndLOGON_LOGON_ERROR_ID = (-1);
		public const string E_SSO_AUTHAndLOGON_LOGON_ERROR_DESC = "不存在这个用户!";

		public const int E_SSO_AUTHAndLOGON_REMOTING_ERROR_ID = (-6);
		public const string E_SSO_AUTHAndLOGON_REMOTING_ERROR_DESC = "没有成功的获取SSOREMOTING配置信息!";

		public const int E_SSO_AUTHAndLOGON_GetTM_ERROR_ID = (-7);
		public const string E_SSO_AUTHAndLOGON_GetTM_ERROR_DESC = "没有成功的GetTM!";

		public const int E_SSO_AUTHAndLOGON_OTHER_ERROR_ID = (-11);
		public const string E_SSO_AUTHAndLOGON_OTHER_ERROR_DESC = "意外错误!";

		public const int E_SSO_AUTHAndLOGON_SYSTEM_ERROR_ID = (-12);
		public const string E_SSO_AUTHAndLOGON_SYSTEM_ERROR_DESC = "系统错误！";

		#endregion

		#region E_SSO_TokenManage
		/// <summary>
		/// Because these are const, their values are copied into each calling assembly at compile
		/// time, so changing one requires rebuilding the callers.
		/// </summary>
		public const int E_SSO_TokenManager_VnetKey_ERROR_ID = (-21);
		public const string E_SSO_TokenManager_VnetKey_ERROR_DESC = "VKey不能为空!";

		public const int E_SSO_TokenManager_SPKey_ERROR_ID = (-22);
		public const string E_SSO_TokenManager_SPKey_ERROR_DESC = "SPKey不能为空!";

		public const int E_SSO_TokenManager_OTHER_ERROR_ID = (-31);
		public const string E_SSO_TokenManager_OTHER_ERROR_DESC = "意外错误!";

		public const int E_SSO_TokenManager_SYSTEM_ERROR_ID = (-32);
		public const string E_SSO_TokenManager_SYSTEM_ERROR_DESC = "系统错误！";
		#endregion

		#region E_SSO_KeyManager
		public const int E_SSO_KeyManager_OTHER_ERROR_ID = (-51);
		public const string E_SSO_KeyManager_OTHER_ERROR_DESC = "意外错误!";

		public const int E_SSO_KeyManager_SYSTEM_ERROR_ID = (-52);
		public const string E_SSO_KeyManager_SYSTEM_ERROR_DESC = "系统错误！";
		#endregion

		#region E_SSO_Cryptogram
		public const int E_SSO_Cryptogram_KEYIV_ERROR_ID = (-61);
		public const string E_SSO_Cryptogram_KEYIV_ERROR_DESC = "加解密KEY,IV不能为空!";

		public const int E_SSO_Cryptogram_OTHER_ERROR_ID = (-71);
		public const string E_SSO_Cryptogram_OTHER_ERROR_DESC = "意外错误!";

		public const int E_SSO_Cryptogram_SYSTEM_ERROR_ID = (-72);
		public const string E_SSO_Cryptogram_SYSTEM_ERROR_DESC = "系统错误！";
		#endregion

		#region E_SSO_LUU
		public const int E_SSO_LUUP_OTHER_ERROR_ID = (-91);
		public const string E_SSO_LUUP_OTHER_ERROR_DESC = "意外错误!";

		public const int E_SSO_LUUP_SYSTEM_ERROR_ID = (-92);
		public const string E_SSO_LUUP_SYSTEM_ERROR_DESC = "系统错误！";
		#endregion

		#region E_SSO_SERVICE
		public const int E_SSO_SERVICE_ERROR_ID = (-99);
		public const string E_SSO_SERVICE_ERROR_DESC = "SSO_SERVICE意外错误!";

		public const int E_SSO_SERVICE_SYSTEM_ERROR_ID = (-100);
		public const string E_SSO_SERVICE_SYSTEM_ERROR_DESC = "SSO_SERVICE系统错误！";
		#endregion

		#endregion
		
	}

	/// <summary>
	/// No constructor passes the message to the base Exception, so Message shows the default text
	/// and callers must read ExceptionMessage for the description.
	/// </summary>
	[Serializable()]
    public class DVAPException : Exception, System.Runtime.Serialization.ISerializable
    {
        /// <summary>
        /// Exception Constructor
        /// </summary>
        /// <param name="DVAPExceptionID">Exception ID</param>
        /// <param name="DVAPExceptionMessage">Exception Message</param>
        public DVAPException(int DVAPExceptionID, string DVAPExceptionMessage)
        {
            try
            {
                exceptionID = DVAPExceptionID;
                exceptionMessage = DVAPExceptionMessage;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Exception Constructor
        /// </summary>
        /// <param name="DVAPExceptionID">Exception ID</param>
        /// <param name="DVAPExceptionMessage">Exception Message</param>
        public DVAPException(int DVAPExceptionID, 
                             string DVAPExceptionMessage,
                             bool isLogToDB)
        {
            try
            {
                exceptionID = DVAPExceptionID;
                exceptionMessage = DVAPExceptionMessage;
                isExceptionLogToDB = isLogToDB;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Exception Constructor
        /// </summary>
        /// <param name="DVAPExceptionID">Exception ID</param>
        public DVAPException(int DVAPExceptionID)
        {
            // ExceptionMessage stays null with this constructor until its setter is used.
            exceptionID = DVAPExceptionID;
        }

        /// <summary>
        /// This is an explicit ISerializable implementation, so serializers that call through the
        /// interface reach this method instead of Exception.GetObjectData.
        /// </summary>
        void System.Runtime.Serialization.ISerializable.GetObjectData(
            System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context)
        {
            // These key names must match the ones read back in the serialization constructor.
            info.AddValue("exceptionID", exceptionID);
            info.AddValue("exceptionMessage", exceptionMessage);

            // To serialize the Exception's base class and all
            // derived classes, call FormatterServices.GetSerializableMembers: 
            Type exceptionType = this.GetType();
            System.Reflection.MemberInfo[] miSerializeMembers;
            miSerializeMembers =
                System.Runtime.Serialization.FormatterServices
                .GetSerializableMembers(exceptionType, context);
            // Adds only members whose DeclaringType differs from the runtime type, which are the
            // fields inherited from Exception and other base types; when the object is a
            // DVAPException itself, isExceptionLogToDB is not written.
            for (int i = 0; i < miSerializeMembers.Length; i++) 
            {
                // Don't serialize any properties for a given class
                // if the same property name exists in a base class
	            // This prevents duplicated properties in the object
                if (miSerializeMembers[i].DeclaringType != exceptionType)
                    info.AddValue(miSerializeMembers[i].Name,
                       ((System.Reflection.FieldInfo)
                              miSerializeMembers[i]).GetValue(this));
            }
        }

        /// <summary>
        /// Restores only the ID and the message. The parameterless base constructor runs, so
        /// inherited Exception state in the stream is not read back, and isExceptionLogToDB comes
        /// back false.
        /// </summary>
        protected DVAPException(System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context) 
        {
            exceptionID = info.GetInt32("exceptionID");
            exceptionMessage = info.GetString("exceptionMessage");
        }

        public int ExceptionID
        {
            set {exceptionID = value;}
            get {return exceptionID;}
        }

        public string ExceptionMessage
        {
            set {exceptionMessage = value;}
            get {return exceptionMessage;}
        }

        private int exceptionID;
        private string exceptionMessage;

        /// <summary>
        /// Set only by the three-argument constructor; the other constructors leave it false.
        /// </summary>
        private bool isExceptionLogToDB;
    }
}

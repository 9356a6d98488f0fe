namespace WinValriVel.Core.ImportAndExport
{
    //定义各个字段的中文名称
    public struct DEFAULTFORIMPORTANDEXPORT
    {
        /// <summary>
        /// 联系人姓名 Name
        /// </summary>
        public static string FIELD_CONTACTNAME = "姓名";
        /// <summary>
        /// 性别 Gender
        /// </summary>
        public static string FIELD_GENDER = "性别";
        /// <summary>
        /// 生日 Birthday
        /// </summary>
        public static string FIELD_BIRTHDAY = "生日";
        /// <summary>
        /// 身份证号码  ID_Number
        /// </summary>
        public static string FIELD_RESERVE = "身份证号码";
        /// <summary>
        /// 会员编号
        /// </summary>
        public static string FIELD_MEMBERID = "会员编号";
        /// <summary>
        /// 单位名称
        /// </summary>
        public static string FIELD_COMPANYNAME = "单位名称";
        /// <summary>
        /// 部门 Sector
        /// </summary>
        public static string FIELD_DEPARTMENT = "部门";
        /// <summary>
        /// 职位  Title
        /// </summary>
        public static string FIELD_PRINCIPALSHIP = "职位";
        /// <summary>
        /// 手机号码
        /// </summary>
        public static string FIELD_PHONE0 = "手机号码";
        /// <summary>
        /// 固定电话 Home_Telephone
        /// </summary>
        public static string FIELD_PHONE1 = "固定电话";
        /// <summary>
        /// 公司电话 Company_Telephone
        /// </summary>
        public static string FIELD_PHONE2 = "公司电话";
        /// <summary>
        /// 商务电话 Business_Telephone
        /// </summary>
        public static string FIELD_PHONE3 = "商务电话";
        /// <summary>
        /// 商务电话2 Business_Telephone2
        /// </summary>
        public static string FIELD_PHONE4 = "商务电话2";
        /// <summary>
        /// 传真
        /// </summary>
        public static string FIELD_FAX = "网络传真";
        /// <summary>
        /// 家庭地址
        /// </summary>
        public static string FIELD_ADDRESS0 = "家庭地址";
        /// <summary>
        /// 公司地址
        /// </summary>
        public static string FIELD_ADDRESS1 = "公司地址";
        /// <summary>
        /// 电子邮件
        /// </summary>
        public static string FIELD_EMAIL0 = "电子邮件";
        /// <summary>
        /// MSN
        /// </summary>
        public static string FIELD_MSN = "MSN账号";
        /// <summary>
        /// IM
        /// </summary>
        public static string FIELD_IM = "QQ号码";
        /// <summary>
        /// 备注
        /// </summary>
        public static string FIELD_DESCRIPTION = "备注";
        /// <summary>
        /// 分组
        /// </summary>
        public static string FIELD_GROUPING = "分组";

    }
}

/*
 * Holds one contact's record: personal, company and address fields, six phone slots, creator and
 * timestamp data, and a selection flag. SetLinkmanInfo fills a record from a database row and
 * SetPhone fills its phones from a phone table. The data is then read through the properties or
 * flattened into search text by SearchStr and GetSearchStr. Equals compares two contacts field by
 * field and, as a side effect, records this object's differing values in a dictionary that
 * GetChangedFieldValue returns. Clone makes a shallow copy, so a clone shares that dictionary with
 * the original.
 */
using System;
using System.Data;
using System.Data.SqlServerCe;
using System.Text;
using System.Collections.Generic;
using System.Windows.Forms;
using ValriVelCore.Helper;

namespace WinValriVel.Core.Contact
{
    /// <summary>
    /// 联系人类
    /// </summary>
    public class LinkMan : ICloneable
    {
        /// <summary>
        /// 是否被选中
        /// </summary>
        private bool isChecked;
        /// <summary>
        /// id
        /// </summary>
        private String id;
        /// <summary>
        /// 名字
        /// </summary>
        private String name;
        /// <summary>
        /// 别名
        /// </summary>
        private String alias;
        /// <summary>
        /// 性别
        /// </summary>
        private Gender gender;
        /// <summary>
        /// 生日
        /// </summary>
        private DateTime birthday = DateTime.MinValue;
        /// <summary>
        /// 身份证
        /// </summary>
        private String idNumber;
        /// <summary>
        /// 会员卡号
        /// </summary>
        private String memberId;
        /// <summary>
        /// 积分
        /// </summary>
        private int points;
        /// <summary>
        /// 公司
        /// </summary>
        private String company;
        /// <summary>
        /// 职务
        /// </summary>
        private String jobTitle;
        /// <summary>
        /// 部门
        /// </summary>
        private String department;
        /// <summary>
        /// 住宅地址
        /// </summary>
        private String homeAddress;
        /// <summary>
        /// 公司地址
        /// </summary>
        private String companyAddress;
        /// <summary>
        /// 电子邮件
        /// </summary>
        private String email;
        /// <summary>
        /// QQ
        /// </summary>
        private String qq;
        /// <summary>
        /// MSN
        /// </summary>
        private String msn;
        /// <summary>
        /// 传真
        /// </summary>
        private String fax;
        /// <summary>
        /// 简拼
        /// </summary>
        private String pym;
        /// <summary>
        /// 全拼
        /// </summary>
        private String fullPym;
        /// <summary>
        /// 备注
        /// </summary>
        private String note;
        /// <summary>
        /// 备用1
        /// </summary>
        private String reserve1;
        /// <summary>
        /// 备用2
        /// </summary>
        private String reserve2;
        /// <summary>
        /// 备用3
        /// </summary>
        private String reserve3;
        /// <summary>
        /// 备用4
        /// </summary>
        private String reserve4;
        /// <summary>
        /// 备用5
        /// </summary>
        private String reserve5;
        /// <summary>
        /// 创建者ID
        /// </summary>
        private String creatorId;
        /// <summary>
        /// 创建者工号
        /// </summary>
        private String creatorAgentTel;
        /// <summary>
        /// 创建时间
        /// </summary>
        private DateTime createTime = DateTime.Now;
        /// <summary>
        /// 更新时间
        /// </summary>
        private DateTime modifyTime = DateTime.Now;

        /// <summary>
        /// 电话1
        /// </summary>
        private String phone0;
        /// <summary>
        /// 电话2
        /// </summary>
        private String phone1;
        /// <summary>
        /// 电话3
        /// </summary>
        private String phone2;
        /// <summary>
        /// 电话4
        /// </summary>
        private String phone3;
        /// <summary>
        /// 电话5
        /// </summary>
        private String phone4;
        /// <summary>
        /// 号码里和姓名里的内容
        /// </summary>
        private String searchStr = string.Empty;
        /// <summary>
        /// 电话6
        /// </summary>
        private String phone5;

        /// <summary>
        /// 记录被修改的字段以及修改之后的值
        /// </summary>
        private Dictionary<String, String> dicFieldAndValue = new Dictionary<String, String>();

        /// <summary>
        /// 空联系人的构造函数
        /// </summary>
        public LinkMan()
        {
        }

        /// <summary>
        /// 重写Equals方法,用于判断两个联系人是否相等
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public override bool Equals(Object obj)
        {
            // The comparison and the rebuilding of the changed-field dictionary happen in one
            // pass, so every call to Equals also overwrites what GetChangedFieldValue will return.
            try
            {
                // The result starts true only for a LinkMan; any other type, or null, returns
                // false with the dictionary left empty, because the clear below still runs.
                Boolean result = obj is LinkMan;
                // Clearing first means the dictionary only reflects the most recent comparison. A
                // clone shares this dictionary, so comparing the clone also wipes the original's
                // entries.
                dicFieldAndValue.Clear();
                if (obj is LinkMan)
                {
                    // Each differing field stores this object's value, not obj's, under the
                    // property name, and every check runs so all differences are collected.
                    // Example: with this.Name "Ann", x.Name "Bob" and everything else equal, the
                    // result is false with {"Name": "Ann"}. Alias, Points, Msn, Fax, Pym, FullPym,
                    // Phone5 and the creator and time fields are not compared.
                    LinkMan x = (LinkMan)obj;
                    // x.Name is the receiver of Equals, so a null Name on obj throws here. The
                    // catch below then returns false, keeping only the entries added so far.
                    if (!(x.Name.Equals(this.Name)))
                    {
                        result = false;
                        dicFieldAndValue.Add("Name", Name);
                    }
                    if (!(x.IdNumber.Equals(this.IdNumber)))
                    {
                        result = false;
                        dicFieldAndValue.Add("IdNumber", IdNumber);
                    }
                    if (!(x.Gender.Equals(this.Gender)))
                    {
                        result = false;
                        // Gender is stored as its numeric enum value in text, for example "1", not
                        // as its name.
                        dicFieldAndValue.Add("Gender", ((int)Gender).ToString());
                    }
                    if (!(x.Birthday.Equals(this.Birthday)))
                    {
                        result = false;
                        // The stored text follows the current culture's date format.
                        dicFieldAndValue.Add("Birthday", Birthday.ToString());
                    }
                    if (!(x.Company.Equals(this.Company)))
                    {
                        result = false;
                        dicFieldAndValue.Add("Company", Company);
                    }
                    if (!(x.JobTitle.Equals(this.JobTitle)))
                    {
                        result = false;
                        dicFieldAndValue.Add("JobTitle", JobTitle);
                    }
                    if (!(x.Department.Equals(this.Department)))
                    {
                        result = false;
                        dicFieldAndValue.Add("Department", Department);
                    }
                    // Phone checks run only when obj has a value in that slot. A null phone on obj
                    // never counts as a difference, but a value on obj against a null here does,
                    // and null is then stored.
                    if ((x.Phone0 != null)&&!(x.Phone0.Equals(this.Phone0)))
                    {
                        result = false;
                        dicFieldAndValue.Add("Phone0", Phone0);
                    }
                    if ((x.Phone1 != null) && !(x.Phone1.Equals(this.Phone1)))
                    {
                        result = false;
                        dicFieldAndValue.Add("Phone1", Phone1);
                    }
                    if ((x.Phone2 != null) && !(x.Phone2.Equals(this.Phone2)))
                    {
                        result = false;
                        dicFieldAndValue.Add("Phone2", Phone2);
                    }
                    if ((x.Phone3 != null) && !(x.Phone3.Equals(this.Phone3)))
                    {
                        result = false;
                        dicFieldAndValue.Add("Phone3", Phone3);
                    }
                    if ((x.Phone4 != null) && !(x.Phone4.Equals(this.Phone4)))
                    {
                        result = false;
                        dicFieldAndValue.Add("Phone4", Phone4);
                    }
                    if (!(x.Email.Equals(this.Email)))
                    {
                        result = false;
                        dicFieldAndValue.Add("Email", Email);
                    }
                    if (!(x.Qq.Equals(this.Qq)))
                    {
                        result = false;
                        dicFieldAndValue.Add("Qq", Qq);
                    }
                    if (!(x.MemberId.Equals(this.MemberId)))
                    {
                        result = false;
                        dicFieldAndValue.Add("MemberId", MemberId);
                    }
                    if (!(x.HomeAddress.Equals(this.HomeAddress)))
                    {
                        result = false;
                        dicFieldAndValue.Add("HomeAddress", HomeAddress);
                    }
                    if (!(x.CompanyAddress.Equals(this.CompanyAddress)))
                    {
                        result = false;
                        dicFieldAndValue.Add("CompanyAddress", CompanyAddress);
                    }
                    if (!(x.Note.Equals(this.Note)))
                    {
                        result = false;
                        dicFieldAndValue.Add("Note", Note);
                    }
                }

                // True only when obj is a LinkMan and none of the compared fields differed.
                return result;
            }
            catch (Exception)
            {
                // Any exception from a comparison, typically a null string property on obj, lands
                // here and yields false even if some fields matched. Entries added before the
                // throw stay in the dictionary.
                return false;
            }
        }

        /// <summary>
        /// 当Equals方法重载时，必须重载GetHashCode方法
        /// </summary>
        /// <returns></returns>
        public override int GetHashCode()
        {
            // Uses the default object hash rather than the fields that Equals compares.
            return base.GetHashCode();
        }

        /// <summary>
        /// 联系人被选中
        /// </summary>
        /// <returns>是否选中</returns>
        public Boolean IsChecked
        {
            get { return this.isChecked; }
            set { this.isChecked = value; }
        }

        /// <summary>
        /// 联系人的所属表以及修改的字段名
        /// </summary>
        /// <returns>所属表</returns>
        private Dictionary<String, List<String>> dicTableAndFields = new Dictionary<string,List<string>>();
        /// <summary>
        /// Returns the dictionary instance itself, so changes one caller makes are seen by every
        /// later caller and, after Clone, by the clone too.
        /// </summary>
        public Dictionary<String, List<String>> GetTableAndField()
        {
            return dicTableAndFields;
        }

        /// <summary>
        /// id
        /// </summary>
        /// <returns>联系人编号</returns>
        public String Id
        {
            get { return this.id; }
            set { this.id = value; }
        }

        /// <summary>
        /// 姓名
        /// </summary>
        /// <returns>联系人姓名</returns>
        public String Name
        {
            get { return this.name; }
            set { this.name = value; }
        }

        /// <summary>
        /// 别名
        /// </summary>
        /// <returns>联系人别名</returns>
        public String Alias
        {
            get { return this.alias; }
            set { this.alias = value; }
        }

        /// <summary>
        /// 性别
        /// </summary>
        /// <returns>性别</returns>
        public Gender Gender
        {
            get { return this.gender; }
            set { this.gender = value; }
        }

        /// <summary>
        /// 生日
        /// </summary>
        /// <returns>生日</returns>
        public DateTime Birthday
        {
            // DateTime.MinValue stands for no birthday, both on a new object and after
            // SetLinkmanInfo reads a database null.
            get { return this.birthday; }
            set { this.birthday = value; }
        }

        /// <summary>
        /// 身份证
        /// </summary>
        /// <returns>身份证号码</returns>
        public String IdNumber
        {
            get { return this.idNumber; }
            set { this.idNumber = value; }
        }

        
        /// <summary>
        /// 会员卡号
        /// </summary>
        /// <returns>会员卡号</returns>
        public String MemberId
        {
            get { return this.memberId; }
            set { this.memberId = value; }
        }

        /// <summary>
        /// 积分
        /// </summary>
        /// <returns>积分</returns>
        public int Points
        {
            get { return this.points; }
            set { this.points = value; }
        }

        /// <summary>
        /// 公司
        /// </summary>
        /// <returns>公司</returns>
        public String Company
        {
            get { return this.company; }
            set { this.company = value; }
        }

        /// <summary>
        /// 职务
        /// </summary>
        /// <returns>职务</returns>
        public String JobTitle
        {
            get { return this.jobTitle; }
            set { this.jobTitle = value; }
        }

        /// <summary>
        /// 部门
        /// </summary>
        /// <returns>部门</returns>
        public String Department
        {
            get { return this.department; }
            set { this.department = value; }
        }

        /// <summary>
        /// 住宅地址
        /// </summary>
        /// <returns>住宅地址</returns>
        public String HomeAddress
        {
            get { return this.homeAddress; }
            set { this.homeAddress = value; }
        }

        /// <summary>
        /// 公司地址
        /// </summary>
        /// <returns>公司地址</returns>
        public String CompanyAddress
        {
            get { return this.companyAddress; }
            set { this.companyAddress = value; }
        }

        /// <summary>
        /// 邮件
        /// </summary>
        /// <returns>邮件</returns>
        public String Email
        {
            get { return this.email; }
            set { this.email = value; }
        }

        /// <summary>
        /// QQ
        /// </summary>
        /// <returns>QQ</returns>
        public String Qq
        {
            get { return this.qq; }
            set { this.qq = value; }
        }

        /// <summary>
        /// MSN
        /// </summary>
        /// <returns>MSN</returns>
        public String Msn
        {
            get { return this.msn; }
            set { this.msn = value; }
        }

        /// <summary>
        /// 传真
        /// </summary>
        /// <returns>传真</returns>
        public String Fax
        {
            get { return this.fax; }
            set { this.fax = value; }
        }

        /// <summary>
        /// 简拼
        /// </summary>
        /// <returns>简拼</returns>
        public String Pym
        {
            get { return this.pym; }
            set { this.pym = value; }
        }

        /// <summary>
        /// 全拼
        /// </summary>
        /// <returns>全拼</returns>
        public String FullPym
        {
            get { return this.fullPym; }
            set { this.fullPym = value; }
        }

        /// <summary>
        /// 备注
        /// </summary>
        /// <returns>备注</returns>
        public String Note
        {
            get { return this.note; }
            set { this.note = value; }
        }

        /// <summary>
        /// 备用1
        /// </summary>
        /// <returns>备用1</returns>
        public String Reserve1
        {
            get { return this.reserve1; }
            set { this.reserve1 = value; }
        }

        /// <summary>
        /// 备用2
        /// </summary>
        /// <returns>备用2</returns>
        public String Reserve2
        {
            get { return this.reserve2; }
            set { this.reserve2 = value; }
        }

        /// <summary>
        /// 备用3
        /// </summary>
        /// <returns>备用3</returns>
        public String Reserve3
        {
            get { return this.reserve3; }
            set { this.reserve3 = value; }
        }

        /// <summary>
        /// 备用4
        /// </summary>
        /// <returns>备用4</returns>
        public String Reserve4
        {
            get { return this.reserve4; }
            set { this.reserve4 = value; }
        }

        /// <summary>
        /// 备用5
        /// </summary>
        /// <returns>备用5</returns>
        public String Reserve5
        {
            get { return this.reserve5; }
            set { this.reserve5 = value; }
        }

        /// <summary>
        /// 编号
        /// </summary>
        /// <returns>用户编号</returns>
        public String CreatorId
        {
            get { return this.creatorId; }
            set { this.creatorId = value; }
        }

        /// <summary>
        /// 工号
        /// </summary>
        /// <returns>工号</returns>
        public String Creator_Agent_Tel
        {
            get { return this.creatorAgentTel; }
            set { this.creatorAgentTel = value; }
        }

        /// <summary>
        /// 创建时间
        /// </summary>
        /// <returns>创建时间</returns>
        public DateTime Create_Time
        {
            get { return this.createTime; }
            set { this.createTime = value; }
        }      

        /// <summary>
        /// 修改时间
        /// </summary>
        /// <returns>修改时间</returns>
        public DateTime Modify_Time
        {
            get { return this.modifyTime; }
            set { this.modifyTime = value; }
        }


        /// <summary>
        /// 电话0
        /// </summary>
        /// <returns>电话0</returns>
        public String Phone0
        {
            get { return this.phone0; }
            set { this.phone0 = value; }
        }

        /// <summary>
        /// 电话1
        /// </summary>
        /// <returns>电话1</returns>
        public String Phone1
        {
            get { return this.phone1; }
            set { this.phone1 = value; }
        }

        /// <summary>
        /// 电话2
        /// </summary>
        /// <returns>电话2</returns>
        public String Phone2
        {
            get { return this.phone2; }
            set { this.phone2 = value; }
        }

        /// <summary>
        /// 电话3
        /// </summary>
        /// <returns>电话3</returns>
        public String Phone3
        {
            get { return this.phone3; }
            set { this.phone3 = value; }
        }

        /// <summary>
        /// 电话4
        /// </summary>
        /// <returns>电话4</returns>
        public String Phone4
        {
            get { return this.phone4; }
            set { this.phone4 = value; }
        }

        /// <summary>
        /// 电话5
        /// </summary>
        /// <returns>电话5</returns>
        public String Phone5
        {
            get { return this.phone5; }
            set { this.phone5 = value; }
        }

        /// <summary>
        /// 号码里和姓名里的内容
        /// </summary>
        public String SearchStr
        {
            get { 
                // The text is built once and cached, so later field changes do not alter it. The
                // exception is text that came out empty, which is rebuilt on every read. It covers
                // name, both pinyin forms, only Phone0 and Phone1, note, member id, home address
                // and company, each non-empty value followed by ";". Example: name "Li" and phone0
                // "138" give "Li;138;". Reading this before SetPhone caches text without phones.
                if(string.IsNullOrEmpty(searchStr)){
                    StringBuilder sb = new StringBuilder();
                    if (!string.IsNullOrEmpty(name)) {
                       sb.Append(name); sb.Append(";");
                    }
                    if (!string.IsNullOrEmpty(pym)) {
                       sb.Append(pym);sb.Append(";");
                    }
                    if (!string.IsNullOrEmpty(fullPym)) {
                       sb.Append(fullPym);    sb.Append(";");
                    }
                    if (!string.IsNullOrEmpty(phone0)) {
                       sb.Append(phone0);    sb.Append(";");
                    }
                    if (!string.IsNullOrEmpty(phone1)) {
                       sb.Append(phone1);    sb.Append(";");
                    }
                    if (!string.IsNullOrEmpty(note)) {
                       sb.Append(note); sb.Append(";");
                    }
                    if (!string.IsNullOrEmpty(memberId)) {
                       sb.Append(memberId);  sb.Append(";");
                    }
                    if (!string.IsNullOrEmpty(homeAddress)) {
                       sb.Append(homeAddress);   sb.Append(";");
                    }
                    if (!string.IsNullOrEmpty(company)) {
                       sb.Append(company); sb.Append(";");
                    }
                    // Once this is non-empty, no code here resets it, so it stays fixed for the
                    // life of the object and of any clone made afterwards.
                    searchStr = sb.ToString();
                }
                return searchStr;
            }
        }

        /// <summary>
        /// 对dicFieldAndValue赋值
        /// </summary>
        public void SetFieldValue() { 
            
        }

        /// <summary>
        /// 获得被修改的字段以及修改之后的值 
        /// </summary>
        /// <returns></returns>
        public Dictionary<String, String> GetChangedFieldValue() {
            // Returns the live dictionary filled by the last Equals call, holding this object's
            // values for the fields that differed. It is empty until Equals has run against a
            // LinkMan.
            return dicFieldAndValue;
        }

        /// <summary>
        /// 获取可用的手机号码（非空的号码）
        /// </summary>
        /// <returns></returns>
        public List<String> GetEnablePhone()
        {
             // The order is always Phone0 to Phone5, skipping null or empty slots, so list
             // positions do not match slot numbers. With only Phone2 and Phone5 set, the list is
             // [Phone2, Phone5].
             List<String> lis = new List<string>();
             if (!string.IsNullOrEmpty(this.Phone0))
             {
                 lis.Add(this.Phone0);
             }
             if (!string.IsNullOrEmpty(this.Phone1))
             {
                 lis.Add(this.Phone1);
             }
             if (!string.IsNullOrEmpty(this.Phone2))
             {
                 lis.Add(this.Phone2);
             }
             if (!string.IsNullOrEmpty(this.Phone3))
             {
                 lis.Add(this.Phone3);
             }
             if (!string.IsNullOrEmpty(this.Phone4))
             {
                 lis.Add(this.Phone4);
             }
             if (!string.IsNullOrEmpty(this.Phone5))
             {
                 lis.Add(this.Phone5);
             }
            // Never null; the list is empty when no phone slot has a value.
            return lis;
         }

        /// <summary>
        /// Maps Phone0 to Phone4 to fixed labels, skipping empty slots; Phone5 is never included.
        /// Each label is added at most once per call, so Add cannot hit a duplicate key.
        /// </summary>
        public Dictionary<string, string> GetEnablePhoneDic() {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            if (!string.IsNullOrEmpty(this.Phone0))
            {
                dic.Add("手机", this.Phone0);
            }
            if (!string.IsNullOrEmpty(this.Phone1))
            {
                dic.Add("固定电话",this.Phone1);
            }
            if (!string.IsNullOrEmpty(this.Phone2))
            {
                dic.Add("公司电话",this.Phone2);
            }
            if (!string.IsNullOrEmpty(this.Phone3))
            {
                dic.Add("商务电话",this.Phone3);
            }
            if (!string.IsNullOrEmpty(this.Phone4))
            {
                dic.Add("商务电话2",this.Phone4);
            }
            return dic;
        }

        /// <summary>
        /// Unlike SearchStr, this is built fresh on every call and covers 19 fields. Each field is
        /// followed by ";" even when null or empty, because concatenating null gives empty text.
        /// The result therefore always has 19 separators and each field keeps a fixed position.
        /// Example: with only Name "li" set, the result is "LI" followed by nineteen semicolons.
        /// </summary>
        public string GetSearchStr() { 
            StringBuilder sb=new StringBuilder();
            sb.Append(this.Name+";");
            sb.Append(this.Alias+";");
            sb.Append(this.Company + ";");
            sb.Append(this.Department + ";") ;
            sb.Append(this.JobTitle + ";") ;
            sb.Append(this.MemberId + ";");
            sb.Append(this.Pym + ";");
            sb.Append(this.FullPym + ";");
            sb.Append(this.Phone0 + ";");
            sb.Append(this.Phone1 + ";");
            sb.Append(this.Phone2 + ";");
            sb.Append(this.Phone3 + ";");
            sb.Append(this.Phone4 + ";");
            sb.Append(this.Phone5 + ";");
            sb.Append(this.HomeAddress + ";");
            sb.Append(this.CompanyAddress + ";");
            sb.Append(this.Email + ";");
            sb.Append(this.Qq + ";");
            sb.Append(this.Note + ";");
            // Upper-casing uses the current culture, so text matched against this must be
            // upper-cased the same way.
            return sb.ToString().ToUpper();
        }

        /// <summary>
        /// 根据数据库中读出来的infoDR设置个人信息
        /// </summary>
        /// <param name="infoDR"></param>
        public void SetLinkmanInfo(DataRow infoDR) {
            // Every listed column must exist in the row, because a missing column makes the
            // DataRow indexer throw, and only the Gender, Birthday and Points steps catch errors.
            // A DBNull column becomes an empty string through ToString. Phones are not read here;
            // SetPhone fills them.
            this.id = infoDR["ID"].ToString().Trim();
            this.name = infoDR["Name"].ToString();
            this.alias = infoDR["Alias"].ToString();
            try
            {
                // Enum.Parse accepts an enum name or its number as text. On failure, including an
                // empty value, gender keeps its previous value.
                this.gender = (Gender)Enum.Parse(typeof(Gender), infoDR["Gender"].ToString());
            }
            catch { }
            try {
                // A database null maps to DateTime.MinValue, the same default as a new contact. A
                // value that cannot be converted leaves the old birthday in place.
                if (infoDR["Birthday"] is System.DBNull)
                {
                    this.birthday = DateTime.MinValue;
                }
                else {
                    this.birthday = Convert.ToDateTime(infoDR["Birthday"]);
                }
            }
            catch{}
            this.idNumber = infoDR["ID_Number"].ToString();
            this.memberId = infoDR["Member_ID"].ToString();
            try {
                // Convert.ToInt32 throws on DBNull or non-numeric text. The catch leaves points at
                // its previous value, which is 0 for a new object.
                this.points = Convert.ToInt32(infoDR["Points"]);
            }
            catch { }
            this.pym = infoDR["PYM"].ToString();
            this.fullPym = infoDR["Full_PYM"].ToString();
            this.note = infoDR["Note"].ToString();
            this.company = infoDR["Company"].ToString();
            this.jobTitle = infoDR["Job_Title"].ToString();
            this.department = infoDR["Department"].ToString();
            this.homeAddress = infoDR["Home_Address"].ToString();
            this.companyAddress = infoDR["Company_Address"].ToString();
            this.email = infoDR["Email"].ToString();
            this.qq = infoDR["QQ"].ToString();
            this.msn = infoDR["MSN"].ToString();
            this.fax = infoDR["Fax"].ToString();
        }

        /// <summary>
        /// 根据数据库中读出的phoneDt设置个人的各种电话信息
        /// </summary>
        /// <param name="phoneDt"></param>
        public void SetPhone(DataTable phoneDt)
        {
            // A null or empty table leaves all phone slots untouched.
            if (phoneDt != null && phoneDt.Rows.Count > 0)
            {
                foreach (DataRow phoneDR in phoneDt.Rows)
                {
                    try
                    {
                        // Phone_Type picks the slot from 0 to 5. Other types are ignored, and a
                        // later row of the same type overwrites an earlier one. A row whose type
                        // does not convert is skipped by the catch without stopping the loop.
                        Int32 type = Convert.ToInt32(phoneDR["Phone_Type"]);
                        String phoneNumber = phoneDR["Phone_Number"].ToString();
                        switch (type) { 
                            case 0:phone0=phoneNumber;break;
                            case 1: phone1 = phoneNumber; break;
                            case 2: phone2 = phoneNumber; break;
                            case 3: phone3 = phoneNumber; break;
                            case 4: phone4 = phoneNumber; break;
                            case 5: phone5 = phoneNumber; break;
                        }
                    }catch(Exception){}
                }
            }
        }


        /// <summary>
        /// 克隆
        /// </summary>
        /// <returns></returns>
        public Object Clone() {
            // Shallow copy: strings and dates are copied, but the two dictionaries are shared with
            // the original. The cached search text is copied too, so a clone's SearchStr stays as
            // cached even after its fields change.
            return this.MemberwiseClone();
        }
    }
}

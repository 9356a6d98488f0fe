/*
 * Maps the column names of imported data onto a fixed set of contact and phone fields, then checks
 * whether the chosen mapping is usable. One shared instance is built when the type loads, and its
 * constructor fills the target list. Match pairs each distinct source field with the first target
 * that accepts it. Confirm turns the checked pairs into a confirmed list plus per-table
 * dictionaries keyed by target field name. The HadID, HadNameAndPhone and IsOp flags reflect only
 * the last Confirm that got past its early returns, and all state sits on the singleton, so each
 * import overwrites the previous one's lists.
 */
using System.Collections.Generic;

namespace WinValriVel.Core.ImportAndExport.RelationMap
{
    public sealed class MapManager:IRelationMapManager
    {
        #region 成员
        /// <summary>
        /// Sources whose confirmed target is the Name field; Confirm replaces this list on every
        /// call, so it never keeps entries from an earlier confirmation.
        /// </summary>
        List<ItemSource> m_MutileSelectSourceList = null;
        /// <summary>
        /// True when two or more checked columns were confirmed onto the Name target, e.g. separate
        /// surname and given-name columns; only meaningful after Confirm has run.
        /// </summary>
        public bool IsMutileTargetRelationForLastName
        {
            get { return this.MutileSelectSourceList.Count > 1; }
        }
        public List<ItemSource> MutileSelectSourceList
        {
            get
            {
                // Lazy creation lets IsMutileTargetRelationForLastName read Count before any
                // Confirm without hitting null.
                if (this.m_MutileSelectSourceList == null)
                {
                    this.m_MutileSelectSourceList = new List<ItemSource>();
                }
                return this.m_MutileSelectSourceList;
            }
            set { this.m_MutileSelectSourceList = value; }
        }
        //键值对header.key，header.header
        private Dictionary<string, string> m_DicMatch;
        //是否包含一键一机的ID号
        private bool m_HadID;
        //是否包含名字和移动电话（电话0）
        private bool m_HadNameAndPhone;
        //是否操作关系表
        private bool m_IsOpContactTable;

        private bool m_IsOpAddressTable;
        private bool m_IsOpPhoneTable;
        private bool m_IsOpInternetTable;
        //原数据集，要给映射方法传递的参数   ID,Name,PHONE0
        private List<ItemSource> m_ItemSourceList;
        //目标数据集，传递的参数
        private List<ItemTarget> m_ItemTargetList;
        //匹配后得到的数据集
        private List<ItemRelation> m_ItemRelationListMatch;
        //确认后得到的数据集
        private List<ItemRelation> m_ItemRelationListConfirm;
        //确认后的去表生成的目标数据集
        private Dictionary<string, ItemRelation> m_DicItemContactConfirm;
        private Dictionary<string, ItemRelation> m_DicItemAddressConfirm;
        private Dictionary<string, ItemRelation> m_DicItemPhoneConfirm;
        private Dictionary<string, ItemRelation> m_DicItemInternetConfirm;
        private Dictionary<string, ItemRelation> m_DicItemNotesConfirm;

        //单件模式
        private static MapManager m_Instance = new MapManager();
        #endregion

        #region 构造器与单例
        /// <summary>
        /// Private so the static field holds the only instance; it starts with an empty source list
        /// and the full target list, while the match and confirm collections stay null until Match
        /// and Confirm create them.
        /// </summary>
        private MapManager()
        {
            this.m_ItemSourceList = new List<ItemSource>();
            this.IniListForTarget();// 初始化目标列表
        }
        /// <summary>
        /// Names compared against ItemTarget.TargetFieldName in Confirm and ContainsKeyField; NAME
        /// and PHONE0 are also passed into the Name and mobile-phone targets built below.
        /// </summary>
        private const string ID = "ID";
        private const string NAME = "Name";
        private const string PHONE0 = "Mobile_Phone";
        /// <summary>
        /// Builds the list once, in a fixed order numbered 0 to 19: the first fifteen targets go to
        /// the Contact table, the last five to the Phone table. Order matters because Match stops
        /// at the first target that accepts a source, so a column that several alias lists could
        /// take goes to the earliest one.
        /// </summary>
        private void IniListForTarget()
        {
            //一次生成
            this.m_ItemTargetList = new List<ItemTarget>();

            // The last argument is a semicolon-separated list of header texts, and the number
            // before the table kind follows the position in this list.
            this.m_ItemTargetList.Add(new ItemTarget(DEFAULTFORIMPORTANDEXPORT.FIELD_CONTACTNAME, MapManager.NAME, MapManager.NAME, 0,
                    EnumTargetTable.Contact, "姓;姓名;姓氏;Name;LNAME;名;名字;小名;客户名;客户名称;客户姓名;客户名字;"));
            this.m_ItemTargetList.Add(new ItemTarget(DEFAULTFORIMPORTANDEXPORT.FIELD_ADDRESS0, "Home_Address", "Home_Address", 1,
                EnumTargetTable.Contact, "家庭地址;住宅地址;地址;地址0;Address0;ADDRESS0;"));

            this.m_ItemTargetList.Add(new ItemTarget(DEFAULTFORIMPORTANDEXPORT.FIELD_ADDRESS1, "Company_Address", "Company_Address", 2,
                EnumTargetTable.Contact, "公司地址;办公地址;商务地址;地址1;Address1;ADDRESS1;"));

            this.m_ItemTargetList.Add(new ItemTarget(DEFAULTFORIMPORTANDEXPORT.FIELD_GENDER, "Gender", "Gender", 3,
                EnumTargetTable.Contact, "性别;Gender;GENDER;"));
            this.m_ItemTargetList.Add(new ItemTarget(DEFAULTFORIMPORTANDEXPORT.FIELD_BIRTHDAY, "Birthday", "Birthday", 4,
                EnumTargetTable.Contact, "生日;Birthday;BIRTHDAY;"));
            this.m_ItemTargetList.Add(new ItemTarget(DEFAULTFORIMPORTANDEXPORT.FIELD_RESERVE, "ID_Number", "ID_Number", 5,
                EnumTargetTable.Contact, "身份证;身份证号;身份证号码;ID_Number;Reserve;"));
            this.m_ItemTargetList.Add(new ItemTarget(DEFAULTFORIMPORTANDEXPORT.FIELD_MEMBERID, "Member_ID", "Member_ID", 6,
                EnumTargetTable.Contact, "会员号;会员编号;VIP;成员号;"));

            this.m_ItemTargetList.Add(new ItemTarget(DEFAULTFORIMPORTANDEXPORT.FIELD_COMPANYNAME, "Company", "Company", 7,
                EnumTargetTable.Contact, "单位;单位名;单位名字;单位名称;公司;公司名;公司名称;就职;企业;企业名;企业名称;归属企业;"));
            this.m_ItemTargetList.Add(new ItemTarget(DEFAULTFORIMPORTANDEXPORT.FIELD_DEPARTMENT, "Department", "Department", 8,
                EnumTargetTable.Contact, "部门;处;室;科;部;处室;"));
            this.m_ItemTargetList.Add(new ItemTarget(DEFAULTFORIMPORTANDEXPORT.FIELD_PRINCIPALSHIP, "Job_Title", "Job_Title", 9,
                EnumTargetTable.Contact, "职位;职务;级别;头衔;"));

            this.m_ItemTargetList.Add(new ItemTarget(DEFAULTFORIMPORTANDEXPORT.FIELD_EMAIL0, "Email", "Email", 10,
                EnumTargetTable.Contact, "个人邮件地址;邮件地址;工作邮件地址;电子邮件地址;邮件1;EMail1;EMAIL1;"));

            this.m_ItemTargetList.Add(new ItemTarget(DEFAULTFORIMPORTANDEXPORT.FIELD_FAX, "Fax", "Fax", 11,
                EnumTargetTable.Contact, "网络传真;传真;传真号码;"));

            this.m_ItemTargetList.Add(new ItemTarget(DEFAULTFORIMPORTANDEXPORT.FIELD_IM, "QQ", "QQ", 12,
                EnumTargetTable.Contact, "QQ;qq;QQ号码;qq号码;QQ号;"));
            this.m_ItemTargetList.Add(new ItemTarget(DEFAULTFORIMPORTANDEXPORT.FIELD_MSN, "MSN", "MSN", 13,
                EnumTargetTable.Contact, "MSN;msn;MSN账号;msn账号;MSN号;"));
            this.m_ItemTargetList.Add(new ItemTarget(DEFAULTFORIMPORTANDEXPORT.FIELD_DESCRIPTION, "Note", "Note", 14,
                EnumTargetTable.Contact, "说明;便笺;便签;Description;DESCRIPTION;备注;Content;Note;Notes"));


            // The five phone targets share the third argument "Phone_Number" but differ in the
            // second, and only this one uses PHONE0, which ContainsKeyField looks up in the phone
            // dictionary.
            this.m_ItemTargetList.Add(new ItemTarget(DEFAULTFORIMPORTANDEXPORT.FIELD_PHONE0, MapManager.PHONE0, "Phone_Number", 15,
                EnumTargetTable.Phone, "移动电话;电话0;Phone0;PHONE0;手机号;手机号码;移动号码;"));

            this.m_ItemTargetList.Add(new ItemTarget(DEFAULTFORIMPORTANDEXPORT.FIELD_PHONE1, "Home_Telephone", "Phone_Number", 16,
                EnumTargetTable.Phone, "家庭电话;住宅电话;固话;固定电话;固定号;固定号码;座机;座机电话;座机号;座机号码;电话1;Phone1;PHONE1;"));
            this.m_ItemTargetList.Add(new ItemTarget(DEFAULTFORIMPORTANDEXPORT.FIELD_PHONE2, "Company_Telephone", "Phone_Number", 17,
                EnumTargetTable.Phone, "公司电话;助理电话;电话2;Phone2;PHONE2;"));
            this.m_ItemTargetList.Add(new ItemTarget(DEFAULTFORIMPORTANDEXPORT.FIELD_PHONE3, "Business_Telephone", "Phone_Number", 18,
                EnumTargetTable.Phone, "商务电话;电话3;Phone3;PHONE3;"));
            this.m_ItemTargetList.Add(new ItemTarget(DEFAULTFORIMPORTANDEXPORT.FIELD_PHONE4, "Business_Telephone2", "Phone_Number", 19,
                EnumTargetTable.Phone, "商务电话2;电话4;Phone4;PHONE4;"));
        }
        /// <summary>
        /// Every caller gets the same object, so source lists, matches and flags are shared across
        /// the program.
        /// </summary>
        public static MapManager Instance
        {
            get { return m_Instance; }
        }
        #endregion

        #region 属性
        public Dictionary<string, string> DicMatch { get { return this.m_DicMatch; } set { this.m_DicMatch = value; } }
        /// <summary>
        /// These read-only flags are written only by Confirm and ContainsKeyField, not by the
        /// property setters.
        /// </summary>
        public bool HadID { get { return this.m_HadID; } }
        public bool HadNameAndPhone { get { return this.m_HadNameAndPhone; } }
        public bool IsOpContactTable { get { return this.m_IsOpContactTable; } }
        public bool IsOpAddressTable { get { return this.m_IsOpAddressTable; } }
        public bool IsOpPhoneTable { get { return this.m_IsOpPhoneTable; } }
        public bool IsOpInternetTable { get { return this.m_IsOpInternetTable; } }

        public List<ItemSource> ItemSourceList { get { return this.m_ItemSourceList; } set { this.m_ItemSourceList = value; } }
        public List<ItemTarget> ItemTargetList { get { return this.m_ItemTargetList; } set { this.m_ItemTargetList = value; } }
        public List<ItemRelation> ItemRelationListMatch { get { return this.m_ItemRelationListMatch; } set { this.m_ItemRelationListMatch = value; } }
        public List<ItemRelation> ItemRelationListConfirm { get { return this.m_ItemRelationListConfirm; } set { this.m_ItemRelationListConfirm = value; } }
        public Dictionary<string, ItemRelation> DicItemContactConfirm { get { return this.m_DicItemContactConfirm; } set { this.m_DicItemContactConfirm = value; } }
        public Dictionary<string, ItemRelation> DicItemAddressConfirm { get { return this.m_DicItemAddressConfirm; } set { this.m_DicItemAddressConfirm = value; } }
        public Dictionary<string, ItemRelation> DicItemPhoneConfirm { get { return this.m_DicItemPhoneConfirm; } set { this.m_DicItemPhoneConfirm = value; } }
        public Dictionary<string, ItemRelation> DicItemInternetConfirm { get { return this.m_DicItemInternetConfirm; } set { this.m_DicItemInternetConfirm = value; } }
        public Dictionary<string, ItemRelation> DicItemNotesConfirm { get { return this.m_DicItemNotesConfirm; } set { this.m_DicItemNotesConfirm = value; } }

        #endregion

        #region 方法
        public void Match()
        {
            // Re-matches whatever ItemSourceList currently holds, using the current
            // ItemTargetList.
            this.Match(this.ItemSourceList, this.ItemTargetList);
        }
        public void Match(List<ItemSource> itemSourceList)
        {
            // Replaces the stored source list before matching, so a later Match() call without
            // arguments reuses these sources.
            this.ItemSourceList = itemSourceList;
            this.Match(this.ItemSourceList, this.ItemTargetList);
        }
        public void Match(List<ItemSource> itemSourceList, List<ItemTarget> itemTargetList)
        {
            //排除参数为null或Linq为null的情况
            if (itemSourceList == null || itemSourceList.Count == 0)
                return;
            // Both early returns happen before the match list is replaced, so empty input leaves
            // the previous ItemRelationListMatch in place. The inner loop below walks
            // m_ItemTargetList, so the itemTargetList argument is used only for this emptiness
            // check.
            if (itemTargetList == null || itemTargetList.Count == 0)
                return;

            //原始Excel导入的xxx
            this.m_ItemRelationListMatch = new List<ItemRelation>();
            // Dedups by source field name: for columns "Name", "Phone", "Name", only the first
            // "Name" gets a relation, so the result has two entries and the later duplicate gets
            // none.
            Dictionary<string, string> dicTemp = new Dictionary<string, string>();
            for (int i = 0; i < itemSourceList.Count; i++)
            {
                if (!dicTemp.ContainsKey(itemSourceList[i].SourceFieldName))
                {
                    dicTemp.Add(itemSourceList[i].SourceFieldName, itemSourceList[i].SourceFieldName);
                    bool isMatchSuccess = false;
                    for (int j = 0; j < this.m_ItemTargetList.Count; j++)
                    {
                        // The first target whose Match accepts the source wins, and the break
                        // skips the remaining targets.
                        isMatchSuccess = this.m_ItemTargetList[j].Match(itemSourceList[i]);
                        if (isMatchSuccess)
                        {
                            // Marks the source as selected; Confirm processes only checked
                            // sources. An unmatched source keeps whatever Checked value it already
                            // had.
                            itemSourceList[i].Checked = true;

                            this.m_ItemRelationListMatch.Add(new ItemRelation(itemSourceList[i], this.m_ItemTargetList[j]));
                            break;
                        }
                        // Sleep(0) gives up the rest of the time slice to other ready threads and
                        // does not change the result.
                        System.Threading.Thread.Sleep(0);
                    }
                    if (!isMatchSuccess)
                    {
                        // A relation with no target still records the column. If the user later
                        // checks it without assigning a target, Confirm returns false.
                        this.m_ItemRelationListMatch.Add(new ItemRelation(itemSourceList[i]));
                    }
                }
            }
        }
        /// <summary>
        /// Validates the checked relations from the last Match and fills the confirmed collections;
        /// it returns true only when an ID field, or both Name and the mobile phone, were
        /// confirmed.
        /// </summary>
        public bool Confirm()
        {
            bool b = false;
            //原始Excel导入的xxx
            //每次确认前初始化
            this.MutileSelectSourceList = new List<ItemSource>();

            // Returning here leaves the previous confirm list, dictionaries and flags untouched.
            if (this.m_ItemRelationListMatch == null || this.m_ItemRelationListMatch.Count == 0)
            {
                return b;
            }

            this.m_ItemRelationListConfirm = new List<ItemRelation>();
            this.m_DicItemContactConfirm = new Dictionary<string, ItemRelation>();
            this.m_DicItemPhoneConfirm = new Dictionary<string, ItemRelation>();


            Dictionary<string, string> dicTemp = new Dictionary<string, string>();
            for (int i = 0; i < this.m_ItemRelationListMatch.Count; i++)
            {
                // Unchecked relations are skipped entirely and end up in none of the confirmed
                // collections.
                if (this.m_ItemRelationListMatch[i].ItemSource.Checked)
                {
                    // A checked source without a target aborts with false, leaving the confirm
                    // list and dictionaries only partly filled and the Had/IsOp flags unchanged.
                    if (this.m_ItemRelationListMatch[i].ItemTarget == null)
                    {
                        return b;
                    }
                    if (this.m_ItemRelationListMatch[i].ItemTarget.TargetFieldName == MapManager.NAME)
                    {
                        this.MutileSelectSourceList.Add(this.m_ItemRelationListMatch[i].ItemSource);
                    }
                    // A target field may be confirmed only once, with Name as the exception: two
                    // checked columns on Home_Address return false, while two on Name are both
                    // kept.
                    if (dicTemp.ContainsKey(this.m_ItemRelationListMatch[i].ItemTarget.TargetFieldName))
                    {
                        if (this.m_ItemRelationListMatch[i].ItemTarget.TargetFieldName != MapManager.NAME)
                        {
                            return b;
                        }
                    }
                    else
                    {
                        dicTemp.Add(this.m_ItemRelationListMatch[i].ItemTarget.TargetFieldName, this.m_ItemRelationListMatch[i].ItemTarget.TargetFieldName);
                    }

                    //三表合一做法
                    this.m_ItemRelationListConfirm.Add(this.m_ItemRelationListMatch[i]);

                    //ContactTable（操作关系典表）与PhoneTable（操作电话表）必须为TRUE才能生成
                    if (this.m_ItemRelationListMatch[i].ItemTarget.TargetTable == EnumTargetTable.Contact && !this.m_DicItemContactConfirm.ContainsKey(this.m_ItemRelationListMatch[i].ItemTarget.TargetFieldName))
                    {
                        // The ContainsKey guard lets only the first Name relation into the contact
                        // dictionary; later Name columns appear only in the confirm list and
                        // MutileSelectSourceList.
                        this.m_DicItemContactConfirm.Add(this.m_ItemRelationListMatch[i].ItemTarget.TargetFieldName, this.m_ItemRelationListMatch[i]);
                    }
                    if (this.m_ItemRelationListMatch[i].ItemTarget.TargetTable == EnumTargetTable.Phone)
                    {
                        // Add needs no guard here because a repeated non-Name target field has
                        // already returned false above.
                        this.m_DicItemPhoneConfirm.Add(this.m_ItemRelationListMatch[i].ItemTarget.TargetFieldName, this.m_ItemRelationListMatch[i]);
                    }

                }
                System.Threading.Thread.Sleep(0);
            }

            // Cleared before ContainsKeyField recomputes them, so values from an earlier Confirm
            // never carry over.
            this.m_HadID = this.m_HadNameAndPhone = false;//每次生成要生成前，初始化
            b = this.ContainsKeyField();
            // When no key field is present, the two IsOp flags keep their previous values. With ID
            // the contact dictionary needs more than one entry, so ID alone gives false while ID
            // plus Name gives a count of 2 and true; without ID one entry is enough. The phone
            // flag needs at least one confirmed phone field.
            if (b)
            {
                //IF ContainsKeyField()  ContactTable
                if (this.m_DicItemContactConfirm.ContainsKey(ID))
                {
                    //关系表大于1才有效操作关系表
                    this.m_IsOpContactTable = this.m_DicItemContactConfirm.Count > 1;
                }
                else
                {
                    //关系表一个也ok
                    this.m_IsOpContactTable = this.m_DicItemContactConfirm.Count > 0;
                }
                //电话典表大于0才有效操作关系电话表
                this.m_IsOpPhoneTable = this.m_DicItemPhoneConfirm.Count > 0;
            }
            return b;
        }
        /// <summary>
        /// Requires both confirm dictionaries to exist, which holds only once Confirm has passed
        /// its empty-match check. Example: Name plus Mobile_Phone confirmed sets HadNameAndPhone
        /// and returns true even with no ID.
        /// </summary>
        internal bool ContainsKeyField()
        {
            this.m_HadID = this.m_DicItemContactConfirm.ContainsKey(ID);
            this.m_HadNameAndPhone = this.m_DicItemContactConfirm.ContainsKey(NAME) && this.m_DicItemPhoneConfirm.ContainsKey(MapManager.PHONE0);
            return this.m_HadID || this.m_HadNameAndPhone;
        }
        #endregion
    }
}

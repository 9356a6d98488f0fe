using System.Windows.Forms;

namespace WinValriVel.Core.ImportAndExport
{
    /// <summary>
    /// 定义了一些运行时的标志　
    /// </summary>
    public struct DEFAULTCONST
    {
        /// <summary>
        /// 运行标志
        /// </summary>
        public const string RUN = "停止";
        /// <summary>
        /// 导入功能下的默认按钮的名称
        /// </summary>
        public const string IMPORTNORUN = "导入";
        /// <summary>
        /// 导出功能下的默认按钮的名称
        /// </summary>
        public const string EXPORTNORUN = "导出";
        /// <summary>
        /// 导入过程结束的标志
        /// </summary>
        public const string IMPORTFINISH = "导入处理结束";
        /// <summary>
        /// 导出过程结束的标志
        /// </summary>
        public const string EXPORTFINISH = "导出处理结束";
        /// <summary>
        /// 失败原因
        /// </summary>
        public const string REASON = "失败原因";
        /// <summary>
        /// 男性的默认说法
        /// </summary>
        public const string MALE = "MALE;男;先生;SIR;公;雄性;雄;2";
        /// <summary>
        /// 女性的默认说法
        /// </summary>
        public const string FEMALE = "FAMALE;女;女士;LADY;母;雌性;雌;1";
        /// <summary>
        /// 标识ID
        /// </summary>
        public const string ID = "ID";
        /// <summary>
        /// 会员姓名
        /// </summary>
        public const string NAME = "Name";
        /// <summary>
        /// 会员手机号码
        /// </summary>
        public const string PHONE = "Mobile_Phone";
        /// <summary>
        /// 会员预留字段
        /// </summary>
        public const string RESERVE = "ID_Number";
        /// <summary>
        /// 会员创建时间
        /// </summary>
        public const string CREATETIME = "CreateTime";
        /// <summary>
        /// 会员修改时间
        /// </summary>
        public const string LASTMODIFYTIME = "ModifyTime";
        /// <summary>
        /// 会员生日
        /// </summary>
        public const string BIRTHDAY = "Birthday";
        /// <summary>
        /// 会员性别
        /// </summary>
        public const string GENDER = "Gender";
        /// <summary>
        /// 手机号码
        /// </summary>
        public const string MOBILEPHONE = "Mobile_Phone";
        /// <summary>
        /// 家庭号码
        /// </summary>
        public const string HOMEPHONE = "Home_Telephone";
        /// <summary>
        /// 公司号码
        /// </summary>
        public const string CONTACTPHONE = "Company_Telephone";
        /// <summary>
        /// 商务号码
        /// </summary>
        public const string BUSINESSPHONE = "Business_Telephone";
        /// <summary>
        /// 商务号码2
        /// </summary>
        public const string BUSINESSPHONE2 = "Business_Telephone2";
        /// <summary>
        /// 传真号码
        /// </summary>
        public const string FAX = "Fax";
        /// <summary>
        /// 第一个Email
        /// </summary>
        public const string FIRSTEMAIL = "EMAIL1";
        /// <summary>
        /// 第二个Email
        /// </summary>
        public const string SECONDEEMAIL = "EMAIL2";

        /// <summary>
        /// 默认为空的日期格式
        /// </summary>
        public const string DEFAULTDBNULLDATETIME = "";
        /// <summary>
        /// 导入联系人相关字段的表名称
        /// </summary>
        public const string TABLENAME_CONTACT = "T_Linkman";
        /// <summary>
        /// 导入联系人号码相关字段的表名称
        /// </summary>
        public const string TABLENAME_PHONE = "T_Phone";
        /// <summary>
        /// 导入联系人分组相关字段的表名称
        /// </summary>
        public const string TABLENAME_LABEL = "T_Label";
        /// <summary>
        /// 导入联系人关联相关字段的表名称
        /// </summary>
        public const string TABLENAME_RELATION = "T_Label_Relation";
        /// <summary>
        /// 导入联系人Addres相关字段的表名称
        /// </summary>
        public const string TABLENAME_ADDRESS = "T_ADDRESS";
        /// <summary>
        /// 导入联系人Internet相关字段的表名称
        /// </summary>
        public const string TABLENAME_INTERNET = "T_INTERNET";
        /// <summary>
        /// 导入联系人Notes相关字段的表名称
        /// </summary>
        public const string TABLENAME_NOTES = "T_NOTES";
        /// <summary>
        /// 起始位置
        /// </summary>
        public const int STARTPOSITION = 0;
        /// <summary>
        /// 操作长度
        /// </summary>
        public const int DELETELENGTH = 2;
        /// <summary>
        /// 存放导入模板的路径
        /// </summary>
        public static string TEMPLATEEXCELPATH = "Template_Excel";
        /// <summary>
        /// 导入文件模板的路径
        /// </summary>
        public static string TEMPLATEEXCELNAME = "导入模板.xls";
        /// <summary> 
        /// 运行时的标志提示文本
        /// </summary>
        public static string PROMPTRUN = "正在执行操作,请稍候...";
        /// <summary>
        /// 未运行时的标志提示文本
        /// </summary>
        public static string PROMPTNORUN = string.Empty;

        //导入Execl功能
        /// <summary>
        /// 从Excel中导入数据
        /// </summary>
        public static string CAPTION_EXCEL_IMPORT = "向导 - 从Excel中导入数据";
        /// <summary>
        /// 设置每个操作步骤的提示文本
        /// </summary>
        public static string[] CAPTION_EXCEL_IMPORT_NAV_STEP = new string[]
		{
		    "选择导入数据文件",
		    "选择导入工作簿",
		    "预览导入数据",
		    "确定数据的对应关系",
		    "确认选择的信息",
		    "导入操作报告"
		};
        /// <summary>
        /// 获取联系人成功提示消息
        /// </summary>
        public static string GETCONTACTLIST_IMPORT_SUCCESS = "获取联系人数据成功.";
        /// <summary>
        /// 获取联系人失败提示消息
        /// </summary>
        public static string GETCONTACTLIST_IMPORT_FAIL = "获取联系人数据失败.";
        /// <summary>
        /// 查询联系人成功
        /// </summary>
        public static string GETCONTACTLISTSUCCESS = "获取联系人数据成功.";
        /// <summary>
        /// 查询联系人失败
        /// </summary>
        public static string GETCONTACTLISTFAIL = "获取联系人数据失败,请确认OUTLOOK版本及是否存在联系人数据.";

        //导入vCard功能
        /// <summary>
        /// 从vCard中导入数据
        /// </summary>
        public static string CAPTION_VACRD_IMPORT = "向导 - 从vCard中导入数据";
        /// <summary>
        /// 设置每个操作步骤的提示文本
        /// </summary>
        public static string[] CAPTION_VCARD_IMPORT_NAV_STEP = new string[]
		{
		    "选择导入数据文件",
		    "预览导入数据",
		    "确定数据的对应关系",
		    "确认选择的信息"
		};
        /// <summary>
        /// 发现冲突文本
        /// </summary>
        public static string FOUNDCONFLICTITEM = "发现冲突数据";
        /// <summary>
        /// 发现有效数据
        /// </summary>
        public static string FOUNDAVAILABLEITEM = "发现有效数据";
        /// <summary>
        /// 保存冲突数据
        /// </summary>
        public static string ADDCONFLICTITEM = "保存冲突数据";
        /// <summary>
        /// 保存有效数据
        /// </summary>
        public static string ADDAVAILABLEITEM = "保存有效数据";



        //导出Execl功能
        /// <summary>
        /// 向Excel导出数据
        /// </summary>
        public static string CAPTION_EXCEL_EXPORT = "向导 - 向Excel导出数据";
        /// <summary>
        /// 设置每个操作步骤的提示文本
        /// </summary>
        public static string[] CAPTION_EXCEL_EXPORT_NAV_STEP = new string[]
		{
		    "选择导出数据文件",
		    "选择导出工作簿",
		    "预览导出数据",
		    "选择导出数据字段",
		    "预览导出数据结果",
		    "确认选择的信息"
		};
        /// <summary>
        /// 设置每个操作步骤的提示文本,增强版
        /// </summary>
        public static string[] CAPTION_EXCEL_EXPORTEX_NAV_STEP = new string[]
		{
		    "选择导出数据文件",
		    "确认选择的信息"
		};
        /// <summary>
        /// 获取联系人成功提示消息
        /// </summary>
        public static string GETCONTACTLIST_EXPORT_SUCCESS = "获取联系人数据成功.";
        /// <summary>
        /// 获取联系人失败提示消息
        /// </summary>
        public static string GETCONTACTLIST_EXPORT_FAIL = "获取联系人数据失败.";

        /// <summary>
        /// 接受消息的AppId
        /// </summary>
        public static string NOTIFYAPPID= string.Empty;
        /// <summary>
        /// Like the captions and messages from TEMPLATEEXCELPATH on, this is a static field rather
        /// than a const, so callers read it at run time and it can be reassigned. The const values
        /// above are copied into calling code when it compiles, so changing one means rebuilding
        /// that code too. This value matches the field's own name. NOTIFYAPPID just above starts
        /// empty. PHONE and MOBILEPHONE hold the same field name, and several success and failure
        /// messages repeat the same text, but each is a separate field, so editing one leaves the
        /// others as they are. The step caption arrays are shared instances, so changing an element
        /// changes it for every wizard that reads it.
        /// </summary>
        public static string NOTIFYIMPORTFINISH= "NOTIFYIMPORTFINISH";


    }
}

/*
 * Holds the relative paths of the server's actions, plus one SOAP service path and one absolute
 * upload URL, as string fields of a single class grouped by feature in regions. Callers build a
 * request URL by appending a path to the logged-in node base URL, as SubUserService and SmsService
 * do with AppMain.Instance.LoginInfo.AuthResult.AppNodeUrl. They pass the result to a
 * ServerRequest method. The class has no methods and no logic. Because plain string concatenation
 * joins the parts, whether a path starts with a slash decides whether the joined URL has one at
 * the seam.
 */
using System.IO.Compression;

using ElraTra.Common.JSON;

 
namespace WinValriVel.Core.ServerRequest
 {
     /// <summary>
     /// Declared without an access modifier, so it is internal to its assembly. It mixes three
     /// kinds of field: const fields, whose values are copied into calling code at compile time;
     /// static readonly fields, fixed once the type is initialized; and plain static fields, which
     /// any code in the assembly could reassign at run time, changing the URL for every later
     /// caller.
     /// </summary>
     class ServerUrls
     {
         #region 登录相关
         /// <summary>
         /// 登录认证
         /// </summary>
         public const string ClientLogin = "/privilege/clientLogin3.action";
         /// <summary>
         /// 获得系统配置
         /// </summary>
         public const string GetSysConfig = "/privilege/getSysConfigSupportLimit.action";
         /// <summary>
         /// The login group mixes two const entries with static ones like this, so switch-case
         /// labels or attribute arguments can only use ClientLogin and GetSysConfig.
         /// </summary>
         public static string AuthAndRoute = "/sdm/authAndRouteSupportMigrate.action";
         public static string GetEntConfig = "/business/getEntConfigSupportSignature.action";
         public static string QueryEntInfo = "/business/queryEntInfo.action";
         public static string GetPortal = "/gls/getPortal.action";
         public static string GetPortalList = "/gls/getPortalList.action";
         public static string UDBAuth = "/sdm/loginByToken.action";
         public static string UDBClientLogin = "/privilege/UDBclientLogin.action";
         /// <summary>
         /// Unlike the other login paths this one has no leading slash and ends in .do, so when
         /// joined to a base URL it lands directly after whatever the base ends with.
         /// </summary>
         public static string SyncData = "SyncDataNew.do";
         public static string GetBulletinsAfterLogin = "/bulletin/getBulletinsAfterLogin.action";
         public static string GetSysSmsTemplates = "/sysSmsTmpl/getSysSmsTmpls.action";
         public static string DoHeartBeat = "/doHeartbeat.action";
         public static string AgreeElectroTransactionUrl = "/business/agreement.action";
         public static string SaveSmsSignatureWithAuth = "/business/saveSmsSignatureWithAuth.action";
         #endregion
         public static string UpdatePassword = "/updatePassword.action";
         public static string UpdatePasswordSupportVCode = "/updatePasswordSupportVCode.action";

         /// <summary>
         /// SmsService appends this to the node base URL and uses it as the Url of the SOAP proxy
         /// for both sending and cancelling scheduled messages, so the wsdl query string becomes
         /// part of that endpoint address.
         /// </summary>
         public static string SmsWSPath = "ws/SendSMSService?wsdl";

       
         public static string GenerateCode = "/vCode/generateCode.action";
         public static string GenerateCodeNew = "/vCode/generateCodeNew.action";
         public static string VerifyCode = "/vCode/verifyCode.action";

         public static string UpdateAdminNo = "/tenant/updateAdminNo.action";


         #region 企业管理-解压缩相关
         /// <summary>
         /// 重置子帐户密码
         /// </summary>
         public static string InitAdminPwd = "/initAdminPwd.action";
        
         #endregion

         #region 企业管理-合并企业相关
         /// <summary>
         /// 同一盒子下需合并两个企业之间200.0-SP1-4新增
         /// </summary>
         public static string Merge = "/tenant/merge.action";
         /// <summary>
         /// 合并企业-"确认成功，启动合并"-SP1-5新增
         /// </summary>
         public static string MergeDone = "/tenant/mergeDone.action";
         #endregion


         #region 企业管理-挂起信息

        /// <summary>
        /// 获取All
        /// </summary>
         public static string HangUpSmsGetAll = "/hangupSms/getAll.action";

        /// <summary>
        /// 保存config
        /// </summary>
         public static string HangupSmsSaveConfig = "/hangupSms/saveConfig.action";

        /// <summary>
        ///获取AgentTels
        /// </summary>
         public static string HangUpSmsGetAgentTels = "/hangupSms/getAgentTels.action";
         
         /// <summary>
         /// 删除删除HangupSms配置
         /// </summary>
         public static string HangUpSmsDeleteConfig = "/hangupSms/deleteConfig.action";

         /// <summary>
         /// 获取坐席挂起配置
         /// </summary>
         public static string HangUpSmsGetAgentTelConfigs = "/hangupSms/getAgentTelConfigs.action";
         
         /// <summary>
         /// 保存坐席挂起配置
         /// </summary>
         public static string HangUpSmsSaveAgentTelConfigs = "/hangupSms/saveAgentTelConfigs.action";

         /// <summary>
         /// 获取挂起状态
         /// </summary>
         public static string HangUpSmsGetStatus = "/hangupSms/getStatus.action";

        /// <summary>
        /// 设置座席挂起参数
        /// </summary>
         public static string HangUpSmsSetHangupSmsStatus = "/hangupSms/setHangupSmsStatus.action";
        
        /// <summary>
        /// 挂起保存挂起规则
        /// </summary>
         public static string HangUpSmsBatchSaveHSStragory = "/hangupSms/batchSaveHSStragory.action";

        /// <summary>
        /// 获取系统挂起短信设置参数
        /// </summary>
         public static string HangupSmsQueryOneKeySetHSConfig = "/hangupSms/queryOneKeySetHSConfig.action";

        /// <summary>
        /// 保存系统挂起短信设置参数
        /// </summary>
         public static string HangupSmsSaveOneKeySetHSConfig = "/hangupSms/saveOneKeySetHSConfig.action";
         #endregion 

         #region 黑名单

        /// <summary>
         /// 获取黑名单
        /// </summary>
         public static string BlackListGetAll = "/blackList/getAll.action";

        /// <summary>
         /// 添加黑名单
        /// </summary>
         public static string BlackListAdd = "/blackList/add.action";

        /// <summary>
         /// 删除黑名单
        /// </summary>
         public static string BlackListDelete = "/blackList/delete.action";

         //增加异常名单
         public static string ExceptionListAdd = "/blackList/batchUpdate.action";

         public static string ManagementSmsQuery = "/bossSms/query.action";

         /// <summary>
         /// 修改余额提醒、黑名单
         /// </summary>
         public static string ManagementSmsUpdate = "/bossSms/update.action";

         #endregion 

         /// <summary>
         /// Ends in .do rather than .action, like SyncData.
         /// </summary>
         public static string GetSmsReport = "/getSmsStatus.do";
       
         #region 重置子帐户
         public static string VerifyAdminNo = "/sdm/verify/verifyAdminNo.action";
         public static string ResetPassword = "/sdm/verify/resetPassword.action";
         #endregion

         #region 设置短信签名
         /// <summary>
         /// SmsService.SaveSmsSignature appends this slash-prefixed path, while its New counterpart
         /// below has no leading slash.
         /// </summary>
         public static string SaveSmsSignature = "/business/saveSmsSignature.action";
         /// <summary>
         /// 设置短信签名
         /// </summary>
         public static string SaveSmsSignatureNew = "business/saveSmsSignatureNew.action";
         #endregion
         #region 短信快捷功能
         public static string GetAllCommonSms = "/sms/getAllCommonSMS.action";
         public static string EditCommonSms= "/sms/editCommonSMS.action";
         #endregion

         #region 子帐户管理
         /// <summary>
         /// These four are static readonly, unlike their neighbours, and carry no leading slash;
         /// SubUserService appends each directly to the node base URL.
         /// </summary>
         public static readonly string ACTION_AddSubUser = "sysUser/addSubUser.action";
         public static readonly string ACTION_DeleteSubUser = "sysUser/deleteSubUser.action";
         public static readonly string ACTION_UpdateSubUser = "sysUser/updateSubUser.action";
         public static readonly string ACTION_QuerySubUserList = "sysUser/querySubUserList.action";
         #endregion

         #region 企业信息
         /// <summary>
         /// The company-info entries also lack a leading slash, and the query and update paths sit
         /// under a web segment.
         /// </summary>
         public static string QueryCompanyInfo = "web/companyInfo/query.action";
         public static string UpdateCompanyInfo = "web/companyInfo/update.action";
         public static string UpLoadPictrue = "file/uploadImg.action";
         #endregion 

         /// <summary>
         /// Relative path with neither a leading slash nor a feature segment.
         /// </summary>
         public static string ShortenUrl = "shortenUrl.action";//短网址

         /// <summary>
         /// A full absolute URL rather than a relative path, so it is not built by prefixing a node
         /// base URL as the other entries are.
         /// </summary>
         public static string BaiKuUrl = "http://upload.dfs.baiku.cn/dfs_upload/CachePostFileFor3Gcms";//百酷图片服务器

         #region SP2功能
         public static string GetSwitchableEntList = "/business/getSwitchableEntList.action"; // [可迁移企业列表查询]
         public static string WebMigrate = "/sdm/webMigrate.action"; // [web界面迁移]
         public static string QueryMigrateSchedule = "/sdm/migrate/queryMigrateSchedule.action"; // [查询企业迁移进度]
         /// <summary>
         /// Read by SmsService.GetOutSideProdInfoMark and its Set counterpart, each joined to the
         /// node base URL.
         /// </summary>
         public static string GetOutSideProdInfoMark="/sms/getOutSideProdInfoMark.action";
         // [设置产品外显为子增值产品外部标记]
         public static string SetOutSideProdInfoMark = "/sms/setOutSideProdInfoMark.action";
         #endregion
         /// <summary>
         /// 获取key,签名和时间戳
         /// </summary>
         public static string GetVsoftAccessKey = "/third/getVsoftAccessKey.action";

         #region 实名制
         //实名制
         public static string RealnameAuth = "/realnameAuth/checkAuthStatus.action";
         #endregion
         /// <summary>
         ///  发送短信
         /// </summary>
         public static string smsSend = "/sms/send.action";

         // 获取本地一级域名列表
         public static string getSjmpUrls = "/tenant/getSjmpUrls.action";
     }
 }

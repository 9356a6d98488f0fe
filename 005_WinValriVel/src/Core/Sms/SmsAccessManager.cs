/*
 * Stores outgoing SMS records in the local SQL Server Compact table T_SmsOutbox and reads them
 * back for lists, details, search and delivery reports. Save methods turn an SmsOutbox into one
 * row. Most do this through named parameters; promotion messages go through SQL text built by
 * SmsSqlHandler. Query methods pick a statement from SmsSqlHandler and run it through the shared
 * DAO on AppMain. Saves stamp rows with the logged-in user's ID and agent number, so a client
 * login must exist. Most methods catch every exception and report failure as -1, as null, or not
 * at all.
 */
namespace WinValriVel.Core.Sms
{
    using Helper;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlServerCe;

    public class SmsAccessManager
    {
        /// 保存系统短信
        public static int SaveMultiSendData(Dictionary<string, SmsOutbox> dicObj, SmsStatus smsStatus)
        {
            int iResult = 0;
            try
            {

                //取第一条数据对象
                SmsOutbox smsOutBox = null;
                foreach (KeyValuePair<string, SmsOutbox> kvp in dicObj)
                {
                    smsOutBox = kvp.Value;
                    break;
                }

                int iSendDestNumCount = dicObj.Count;
                // Total segments are recipients times parts per message; for example, 3 numbers
                // with SplitCount 2 store Count 6.
                int iCount = iSendDestNumCount * smsOutBox.SplitCount;
                string sContent = smsOutBox.Content;
                string sMD5Content = CryptoHelper.GetMD5(sContent);

                int iIsIndex = 1;
                int iIsMultiSend = 1;
                int iVisible = 0;
                int iPriority = 0;
                string strSql = SmsSqlHandler.GetMultiSendSql_SqlCeParameter;

                object obj1 = null;
                object obj2 = null;

                // A scheduled send stores the schedule time in both time columns. An immediate
                // send stores NULL as the schedule and SendTime as the send time. Any other
                // Schedule value leaves both objects null.
                if (smsOutBox.Schedule == ScheduleSms.Yes)
                {
                    obj1 = smsOutBox.ScheduleTime;
                    obj2 = smsOutBox.ScheduleTime;
                }
                else if (smsOutBox.Schedule == ScheduleSms.No)
                {
                    obj1 = DBNull.Value;
                    obj2 = smsOutBox.SendTime;
                }

                // Parameter names must match those used in GetMultiSendSql_SqlCeParameter. Each
                // call gets a fresh unique ID, so repeating a save adds another row. The creator
                // fields read the current client login; if it is absent they throw, which ends in
                // -1.
                SqlCeParameter[] parms = new SqlCeParameter[] 
                { 
                    new SqlCeParameter("@ID",ValriVelHelper.GetUniqueKey()),
                    new SqlCeParameter("@Is_Index",iIsIndex),
                    new SqlCeParameter("@Is_Multi_Send",iIsMultiSend),
                    new SqlCeParameter("@Dest_Number_Count",iSendDestNumCount),
                    new SqlCeParameter("@Order_ID",smsOutBox.OrderId),
                    new SqlCeParameter("@Content",smsOutBox.Content),
                    new SqlCeParameter("@Count",iCount),
                    new SqlCeParameter("@Submit_Time",smsOutBox.SubmitTime),
                    new SqlCeParameter("@Is_Scheduled_Sms",(int)smsOutBox.Schedule),
                    new SqlCeParameter("@Scheduled_Time",obj1),
                    new SqlCeParameter("@Send_Time",obj2),
                    new SqlCeParameter("@App_Type",(int)smsOutBox.SmsType),
                    new SqlCeParameter("@Sms_Status",(int)smsOutBox.SmsStatus),
                    new SqlCeParameter("@Visible",iVisible),
                    new SqlCeParameter("@Priority",iPriority),
                    new SqlCeParameter("@Content_MD5",smsOutBox.ContentMD5),
                    new SqlCeParameter("@Creator_ID",AppMain.Instance.LoginInfo.ClientLoginResult.UserId),
                    new SqlCeParameter("@Creator_Agent_Tel",AppMain.Instance.LoginInfo.ClientLoginResult.AgentTel),
                    new SqlCeParameter("@Create_Time",DateTime.Now), 
                    new SqlCeParameter("@Modify_Time",DateTime.Now)
                };

                // The DAO's affected-row count becomes the method's result.
                iResult = AppMain.Instance.DaoForSqlServerCe.ExecuteSqlNonQuery(strSql, parms);
            }
            catch (Exception ex)
            {
                return -1;
            }
            return iResult;





        }

        /// <summary>
        /// Writes one row for a single destination number. isMultiSend true marks the row as part
        /// of a group send (Is_Index 0, Is_Multi_Send 1); false makes it its own index row (1, 0).
        /// Returns the affected row count, or -1 on any exception.
        /// </summary>
        public static int SaveSendSmsData(SmsOutbox smsObj, bool isMultiSend)
        {
            int iResult = 0;
            try
            {
                int iIsIndex = 0;
                int iIsMultiSend = 0;
                if (isMultiSend)
                {
                    iIsIndex = 0;
                    iIsMultiSend = 1;
                }
                else
                {
                    iIsIndex = 1;
                    iIsMultiSend = 0;
                }

                int iVisible = 0;
                int iPriority = 0;
                // Each row written here covers exactly one destination number.
                int iDestNumber = 1;

                string sLinkmanId = string.Empty;
                string sLinkmanName = string.Empty;

                // Null linkman fields become empty strings, so these columns never receive null
                // from this method.
                if (smsObj.LinkmanId != null)
                {
                    sLinkmanId = smsObj.LinkmanId;
                }

                if (smsObj.LinkmanName != null)
                {
                    sLinkmanName = smsObj.LinkmanName;
                }

                // The operator found from the number is stored as readable text in the Network
                // column. Other and any unlisted value share the same fallback text.
                OperatorType opType = MobileNumberHelper.GetMobileTypeByNumber(smsObj.DestNumber);
                string sMobileType = string.Empty;
                switch (opType)
                {
                    case OperatorType.ChinaTelecom:
                        sMobileType = "中国电信";
                        break;
                    case OperatorType.ChinaUnicom:
                        sMobileType = "中国联通";
                        break;
                    case OperatorType.ChinaMobile:
                        sMobileType = "中国移动";
                        break;
                    case OperatorType.Other:
                        sMobileType = "未知";
                        break;
                    default:
                        sMobileType = "未知";
                        break;
                }

                string strSql = SmsSqlHandler.GetSaveSmsSql_SqlCeParameter;
                object obj1 = null;
                // Scheduled_Time gets ScheduleTime only for scheduled messages and NULL for
                // immediate ones. Unlike the group save, Send_Time here is always SendTime.
                if (smsObj.Schedule == ScheduleSms.Yes)
                {
                    obj1 = smsObj.ScheduleTime;
                }
                else if (smsObj.Schedule == ScheduleSms.No)
                {
                    obj1 = DBNull.Value;
                }
                
                // Server_ID always starts empty; MsgId and ContentMD5 are copied straight from the
                // message object.
                SqlCeParameter[] parms = new SqlCeParameter[] 
                { 
                    new SqlCeParameter("@ID",ValriVelHelper.GetUniqueKey()),
                    new SqlCeParameter("@Is_Index",iIsIndex),
                    new SqlCeParameter("@Is_Multi_Send",iIsMultiSend),
                    new SqlCeParameter("@Dest_Number_Count",iDestNumber),
                    new SqlCeParameter("@Order_ID",smsObj.OrderId),
                    new SqlCeParameter("@Linkman_ID",sLinkmanId),
                    new SqlCeParameter("@Linkman_Name",sLinkmanName),
                    new SqlCeParameter("@Dest_Number",smsObj.DestNumber),
                    new SqlCeParameter("@Sender",smsObj.Sender),
                    new SqlCeParameter("@Display_Number",smsObj.DisplayNumber),
                    new SqlCeParameter("@Content",smsObj.Content),
                    new SqlCeParameter("@Count",smsObj.SplitCount),
                    new SqlCeParameter("@Submit_Time",smsObj.SubmitTime),
                    new SqlCeParameter("@Is_Scheduled_Sms",(int)smsObj.Schedule),
                    new SqlCeParameter("@Scheduled_Time",obj1),
                    new SqlCeParameter("@Send_Time",smsObj.SendTime),
                    new SqlCeParameter("@App_Type",(int)smsObj.SmsType),
                    new SqlCeParameter("@Sms_Status",(int)smsObj.SmsStatus),
                    new SqlCeParameter("@Msg_ID",smsObj.MsgId),
                    new SqlCeParameter("@Server_ID",string.Empty),
                    new SqlCeParameter("@Visible",iVisible),
                    new SqlCeParameter("@Priority",iPriority),
                    new SqlCeParameter("@Network",sMobileType),
                    new SqlCeParameter("@Content_MD5",smsObj.ContentMD5),
                    new SqlCeParameter("@Creator_ID",AppMain.Instance.LoginInfo.ClientLoginResult.UserId),
                    new SqlCeParameter("@Creator_Agent_Tel",AppMain.Instance.LoginInfo.ClientLoginResult.AgentTel),
                    new SqlCeParameter("@Create_Time",DateTime.Now), 
                    new SqlCeParameter("@Modify_Time",DateTime.Now)
                };

                iResult = AppMain.Instance.DaoForSqlServerCe.ExecuteSqlNonQuery(strSql, parms);
            }
            catch (Exception ex)
            {
                return -1;
            }
            return iResult;

        }


        /// <summary>
        /// Saves a promotion message by building the full SQL text through GetSaveSmsSql instead of
        /// binding parameters. It uses the message's own Id rather than generating a new key.
        /// Returns the affected row count, or -1 on any exception.
        /// </summary>
        public static int SaveSendPromotionSmsData(SmsOutbox smsObj, bool isMultiSend)
        {
            int iResult = 0;
            try
            {
                //SendTime: ScheduleSms=Yes? ScheduleTime : SendTime
                DateTime? nullTime = smsObj.SendTime;
                // A scheduled message stores its schedule time as the send time. If the chosen
                // time is null, nullTime.Value throws further down and the method returns -1.
                if (smsObj.Schedule == ScheduleSms.Yes)
                {
                    nullTime = smsObj.ScheduleTime;
                }

                int iIsIndex = 0;
                int iIsMultiSend = 0;
                if (isMultiSend)
                {
                    iIsIndex = 0;
                    iIsMultiSend = 1;
                }
                else
                {
                    iIsIndex = 1;
                    iIsMultiSend = 0;
                }

                int iVisible = 0;
                int iPriority = 0;
                int iDestNumber = 1;

                string sLinkmanId = string.Empty;
                string sLinkmanName = string.Empty;

                if (smsObj.LinkmanId != null)
                {
                    sLinkmanId = smsObj.LinkmanId;
                }

                if (smsObj.LinkmanName != null)
                {
                    sLinkmanName = smsObj.LinkmanName;
                }

                OperatorType opType = MobileNumberHelper.GetMobileTypeByNumber(smsObj.DestNumber);
                string sMobileType = string.Empty;
                // Only the three named operators get text here; any other type leaves Network
                // empty, unlike SaveSendSmsData.
                if (opType == OperatorType.ChinaMobile)
                {
                    sMobileType = "中国移动";
                }

                if (opType == OperatorType.ChinaTelecom)
                {
                    sMobileType = "中国电信";
                }
                if (opType == OperatorType.ChinaUnicom)
                {
                    sMobileType = "中国联通";
                }


                // Passed as 0 for both trailing arguments of GetSaveSmsSql.
                int iMD5Sign = 0;
                string mda = "1800-01-01 00:00:00";
                DateTime mdaDatetime = DateTime.Parse(mda);

                string strScheduleTime = string.Empty;
                // A missing schedule time is passed as null. All other times are formatted as
                // yyyy-MM-dd HH:mm:ss text before they go into the statement.
                if (smsObj.ScheduleTime == null)
                {
                    strScheduleTime = null;
                }
                else
                {
                    strScheduleTime = smsObj.ScheduleTime.Value.ToString("yyyy-MM-dd HH:mm:ss");
                }


                string strSql = SmsSqlHandler.GetSaveSmsSql(smsObj.Id, iIsIndex,
                                                                        iIsMultiSend,
                                                                        iDestNumber,
                                                                        smsObj.OrderId,
                                                                        sLinkmanId,
                                                                        sLinkmanName,
                                                                        smsObj.DestNumber,
                                                                        smsObj.Sender,
                                                                        smsObj.DisplayNumber,
                                                                        smsObj.Content,
                                                                        smsObj.SplitCount,
                                                                        smsObj.SubmitTime.ToString("yyyy-MM-dd HH:mm:ss"),
                                                                        (int)smsObj.Schedule,
                                                                        strScheduleTime,
                                                                        nullTime.Value.ToString("yyyy-MM-dd HH:mm:ss"),
                                                                        (int)smsObj.SmsType,
                                                                        (int)smsObj.SmsStatus,
                                                                        smsObj.MsgId,
                                                                        string.Empty,
                                                                        iVisible,
                                                                        iPriority,
                                                                        sMobileType,
                                                                        smsObj.ContentMD5,
                                                                        AppMain.Instance.LoginInfo.ClientLoginResult.UserId,
                                                                        AppMain.Instance.LoginInfo.ClientLoginResult.AgentTel,
                                                                        DateTime.Now,
                                                                        DateTime.Now,
                                                                        iMD5Sign,
                                                                        iMD5Sign
                                                                        );

                // Runs the prepared statement text with no parameter array.
                iResult = AppMain.Instance.DaoForSqlServerCe.ExecuteSqlNonQuery(strSql);
            }
            catch (Exception ex)
            {
                return -1;
            }
            return iResult;

        }


        /// <summary>
        /// Picks the list query for the given SmsType and returns its rows, or null on any
        /// exception. A type that is not in the switch leaves strSql empty, and it is still sent to
        /// the DAO.
        /// </summary>
        public static DataTable GetSendSmsDataByType(SmsType smsType)
        {
            string strSql = string.Empty;
            try
            {
                switch (smsType)
                {
                    case SmsType.All:
                        strSql = SmsSqlHandler.GetAllSendSmsSql;
                        break;
                    case SmsType.Normal:
                        strSql = SmsSqlHandler.GetNormalSmsSql;
                        break;
                    case SmsType.Consume:
                        strSql = SmsSqlHandler.GetConsumeSmsSql;
                        break;
                    case SmsType.Statistics:
                        strSql = SmsSqlHandler.GetStatisticsSmsSql;
                        break;
                    case SmsType.HangUp:
                        strSql = SmsSqlHandler.GetHangUpSmsSql;
                        break;

                    case SmsType.Trash:
                        strSql = SmsSqlHandler.GetTrashSmsSql;
                        break;
                }
                return AppMain.Instance.DaoForSqlServerCe.ExecuteSqlQuery(strSql);
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Works like the other overload but uses the "1" variants of the queries, then adds
        /// sorting by the given column and direction.
        /// </summary>
        public static DataTable GetSendSmsDataByType(SmsType smsType, string strColumnNamePro, string order)
        {

            string strSql = string.Empty;

            try
            {
                switch (smsType)
                {
                    case SmsType.All:
                        strSql = SmsSqlHandler.GetAllSendSmsSql1;

                        break;
                    case SmsType.Normal:
                        strSql = SmsSqlHandler.GetNormalSmsSql1;
                        break;
                    case SmsType.Consume:
                        strSql = SmsSqlHandler.GetConsumeSmsSql1;
                        break;
                    case SmsType.Statistics:
                        strSql = SmsSqlHandler.GetStatisticsSmsSql1;
                        break;
                    case SmsType.HangUp:
                        strSql = SmsSqlHandler.GetHangUpSmsSql1;
                        break;

                    case SmsType.Trash:
                        strSql = SmsSqlHandler.GetTrashSmsSql1;
                        break;
                }

                // The column and direction text are appended exactly as given. No space is
                // inserted before ORDER BY, so the selected query text must end with whitespace
                // for the statement to be valid.
                strSql += "ORDER BY " + strColumnNamePro + "  " + order;

                return AppMain.Instance.DaoForSqlServerCe.ExecuteSqlQuery(strSql);
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Returns a contact's sent messages, newest Submit_Time first. It appends an AND condition
        /// and the ordering to the shared base statement, and a null ID is bound as an empty
        /// string.
        /// </summary>
        public static DataTable GetSendSmsDataByLinkmanID(string linkmanID)
        {
            try
            {
                string strSql = SmsSqlHandler.GetSendSmsByLinkmanID + " and Linkman_ID=@Linkman_ID ORDER BY Submit_Time DESC";
                SqlCeParameter[] parms = new SqlCeParameter[] 
                { 
                    new SqlCeParameter("@Linkman_ID",(object)linkmanID ?? string.Empty)
                };
                return AppMain.Instance.DaoForSqlServerCe.ExecuteSqlQuery(strSql, parms);
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Uses the same base statement filtered by destination number; a null number is bound as
        /// an empty string.
        /// </summary>
        public static DataTable GetSendSmsDataByPhoneNumber(string phoneNumber)
        {
            try
            {
                string strSql = SmsSqlHandler.GetSendSmsByLinkmanID + " and Dest_Number=@Dest_Number ORDER BY Submit_Time DESC";
                SqlCeParameter[] parms = new SqlCeParameter[] 
                { 
                    new SqlCeParameter("@Dest_Number",(object)phoneNumber ?? string.Empty)
                };
                return AppMain.Instance.DaoForSqlServerCe.ExecuteSqlQuery(strSql, parms);
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// With a non-empty contact ID, a row matches on either the number or the contact. With a
        /// null or empty ID, only the number is used. Both forms sort by Submit_Time descending.
        /// </summary>
        public static DataTable GetSmsDataByLinkmanIDorPhoneNumber(string linkmanID, string phoneNumber)
        {
            try
            {
                string strSql = string.Empty;
                SqlCeParameter[] parms = null;
                if (!string.IsNullOrEmpty(linkmanID))
                {
                    strSql = SmsSqlHandler.GetSendSmsByLinkmanID + " and (Dest_Number=@Dest_Number or Linkman_ID=@Linkman_ID) ORDER BY Submit_Time DESC";
                    parms = new SqlCeParameter[] 
                    { 
                        new SqlCeParameter("@Dest_Number",(object)phoneNumber ?? string.Empty),
                        new SqlCeParameter("@Linkman_ID",linkmanID)
                    };
                }
                else
                {
                    strSql = SmsSqlHandler.GetSendSmsByLinkmanID + " and Dest_Number=@Dest_Number ORDER BY Submit_Time DESC";
                    parms = new SqlCeParameter[] 
                    { 
                        new SqlCeParameter("@Dest_Number",(object)phoneNumber ?? string.Empty)
                    };
                }
                return AppMain.Instance.DaoForSqlServerCe.ExecuteSqlQuery(strSql, parms);
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Returns the detail rows for one order, with visible bound as a string parameter. Returns
        /// null on any exception.
        /// </summary>
        public static DataTable GetSmsDetailsData(string orderId, string visible)
        {
            try
            {
                string strSql = SmsSqlHandler.GetSmsDetailSql;
                SqlCeParameter[] parms = new SqlCeParameter[] 
                { 
                    new SqlCeParameter("@OrderId",orderId),
                    new SqlCeParameter("@visible",visible)
                };
                return AppMain.Instance.DaoForSqlServerCe.ExecuteSqlQuery(strSql, parms);
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// 通过OrderId删除短信(永久删除)
        public static void DeleteSmsByOrderId(List<string> orderId, string visible)
        {
            // The statement is built from the whole ID list in one call. Any exception is caught
            // and the method returns nothing either way.
            try
            {
                string strSql = SmsSqlHandler.GetDeleteSmsSql(orderId, visible);
                AppMain.Instance.DaoForSqlServerCe.ExecuteSqlNonQuery(strSql);
            }
            catch (Exception ex)
            {
                
            }
        }

        /// 根据SearchValue条件查找
        public static DataTable GetSearchDataByValue(SmsType smsType, string searchValue)
        {
            // The search text and type go to SmsSqlHandler's statement builder; returns null on
            // any exception.
            try
            {
                string strSql = SmsSqlHandler.GetSearchSmsSql(smsType, searchValue);
                return AppMain.Instance.DaoForSqlServerCe.ExecuteSqlQuery(strSql);
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// 取需要报告的的ID
        public static List<string> GetNeedReportSmsIDs()
        {
            List<string> listMsgID = new List<string>();
            string msgID = string.Empty;
            // Today.AddDays(-1) is midnight at the start of yesterday. For a run on day D, status
            // 2 rows count from midnight of D-1, and status 1 rows from one calendar month before
            // that midnight.
            DateTime dt = DateTime.Today.AddDays(-1);
            string sql = "select Msg_ID from T_SmsOutbox where " + 
                "(Sms_Status = 2 and Msg_ID<>'' and Visible = 0 and Send_Time>='"+ dt.ToString("yyyy-MM-dd HH:mm:ss") +"') or " +
                "(Sms_Status = 1 and Msg_ID<>'' and Visible = 0 and Scheduled_Time>='" +  dt.AddMonths(-1).ToString("yyyy-MM-dd HH:mm:ss") + "')";

            var dataTableMsgID = AppMain.Instance.DaoForSqlServerCe.ExecuteSqlQuery(sql);
            // A null table gives an empty list rather than null. This method has no catch, so a
            // query exception reaches the caller.
            if (dataTableMsgID == null)
            {
                return listMsgID;
            }

            foreach (DataRow dr in dataTableMsgID.Rows)
            {
                msgID = dr["Msg_ID"].ToString();
                // Blank values are skipped so the list holds only IDs that can be looked up.
                if (!string.IsNullOrEmpty(msgID))
                {
                    listMsgID.Add(msgID);
                }
            }

            return listMsgID;
        }

        /// 根据MsgID设置短信状态
        public static bool SetSmsStatus(string msgID, int status,int returnCode)
        {
            bool result = false;

            // status and returnCode are ints, so they go into the text as digits inside quotes;
            // only Msg_ID is bound as a parameter.
            string sql = "update T_SmsOutbox set Report_Code='" + returnCode + "',Sms_Status='" + status + "', Report_Status='" + returnCode + "', SyncStat='0' where Msg_ID=@Msg_ID";
            SqlCeParameter[] parms = new SqlCeParameter[] 
            { 
                new SqlCeParameter("@Msg_ID",(object)msgID ?? string.Empty)
            };
            result = AppMain.Instance.DaoForSqlServerCe.ExecuteSqlNonQuery(sql, parms) > 0;

            return result;
        }

        /// <summary>
        /// Returns the group rows for an order, using the statement SmsSqlHandler builds for it.
        /// Returns null on any exception.
        /// </summary>
        public static DataTable GetMultiSendUUIDByOrderId(string orderId)
        {
            try
            {
                string sql = SmsSqlHandler.GetMultiSendUUID(orderId);
                var dataTable = AppMain.Instance.DaoForSqlServerCe.ExecuteSqlQuery(sql);
                return dataTable;

            }
            catch
            {
                return null;
            }            
        }

        /// 根据OrderId组取Uuid of In语法
        public static DataTable GetMultiSendUUIDByOrderIdIn(string orderId)
        {
            // As with the single-order lookup, any exception yields null instead of a table.
            try
            {
                string sql = SmsSqlHandler.GetMultiSendUUIDIn(orderId);
                var dataTable = AppMain.Instance.DaoForSqlServerCe.ExecuteSqlQuery(sql);
                return dataTable;

            }
            catch
            {
                return null;
            }
        }

        /// 获取状态为等待的所有短信OrderId组
        public static DataTable GetOrderIdIsSchedule()
        {
            // Returns Order_ID for every row flagged Is_Scheduled_Sms = 1. An order with several
            // such rows appears once per row. Returns null on any exception.
            try
            {
                string sql = "SELECT " +
                             " Order_ID "  +
                             " FROM " +
                             " T_SmsOutbox  " +
                             " WHERE " +
                             " Is_Scheduled_Sms=1 ";
                var dataTable = AppMain.Instance.DaoForSqlServerCe.ExecuteSqlQuery(sql);
                return dataTable;

            }
            catch
            {
                return null;
            }
        }

        /// 取消定时发送短信
        public static void CancelScheduledSmsByUUID(string uuid)
        {
            // Runs the cancel statement built for one uuid; any exception is caught and ignored.
            try
            {
                string sql = SmsSqlHandler.GetCancelScheduledSms(uuid);
                AppMain.Instance.DaoForSqlServerCe.ExecuteSqlNonQuery(sql);
            }
            catch
            {

            }
        }


        /// 更新Index记录
        public static void UpdateIndexRecord(string orderId)
        {
            try
            {
                // Runs the index update built for the order. Exceptions are ignored, so the caller
                // cannot tell whether it took effect.
                string sql = SmsSqlHandler.UpdateIndexRecord(orderId);
                AppMain.Instance.DaoForSqlServerCe.ExecuteSqlNonQuery(sql);
            }
            catch
            {

            }
        }
    }
}

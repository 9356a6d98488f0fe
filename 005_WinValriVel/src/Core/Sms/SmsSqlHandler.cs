/*
 * Builds SQL text for the T_SmsOutbox table. Only the dictionary overload of GetDeleteSmsSql also
 * runs it, through AppMain.Instance.DaoForSqlServerCe. The literal builders escape each string
 * argument with EscapeSql and place it between single quotes, while the _SqlCeParameter properties
 * return the same inserts with named parameters to bind. The list properties share one Receiver,
 * Send_Time and status projection and differ only in their App_Type and Visible filters; each also
 * has a '1'-suffixed form without ORDER BY. Deletes, cancels and searches select by Order_ID or
 * Msg_ID, so a group's rows are found together, and every UPDATE here resets SyncStat to 0.
 */
namespace WinValriVel.Core.Sms
{
    using DataAccess;
    using System;
    using System.Collections.Generic;
    using System.Text;

    /// <summary>
    /// Static builders of SQL text for T_SmsOutbox. A send is stored as rows sharing an Order_ID.
    /// Is_Index = 1 marks the row shown in the lists, which is either a single send or a group's
    /// summary row with Is_Multi_Send = 1. Is_Index = 0 with Is_Multi_Send = 1 marks a group's
    /// per-recipient rows. Visible 0 is listed in the outbox, 1 in the trash, and 2 in neither.
    /// Most members only return text; the dictionary overload of GetDeleteSmsSql runs its
    /// statements itself.
    /// </summary>
    public class SmsSqlHandler
    {
        /// <summary>
        /// Doubles each single quote so the value can sit between quotes in a SQL literal: O'Brien
        /// becomes O''Brien. Null is passed through. string.Format later writes a null argument as
        /// an empty string, so a null field ends up as '' rather than NULL.
        /// </summary>
        private static string EscapeSql(string value)
        {
            // Only the single quote changes; backslashes, percent signs and underscores pass
            // through as they are. Escaping twice turns ' into '''' and stores two quotes, so each
            // value must go through here exactly once before it is placed in a literal. Values
            // bound as parameters must not go through it at all.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Turns a comma-separated list into SQL string literals for an IN clause. Items may arrive
        /// bare or already single-quoted with doubled inner quotes. Quoted items are unwrapped
        /// first so they are not quoted twice. Example: a, 'b''c' ,d becomes 'a','b''c','d'. A
        /// trailing comma adds nothing. An empty slot between two commas, or input of only spaces,
        /// yields ''. Null in gives null out, and an empty string gives an empty string.
        /// </summary>
        private static string QuoteSqlList(string values)
        {
            // Returning before the loop keeps values.Length from being read on a null reference.
            if (values == null)
            {
                return null;
            }

            // Holds each finished literal, already escaped and quoted. Joining them at the end
            // puts commas only between items, so no leading or trailing comma can appear.
            List<string> items = new List<string>();
            // The one cursor shared by every inner loop below. Each pass of the outer loop leaves
            // it just after the comma that ended the item, or past the end of the input.
            int i = 0;
            // One pass consumes one item and the comma after it. Trace for a,b: the first pass
            // copies a, stops at the comma at index 1 and steps to 2. The second pass copies b,
            // stops at the end (3) and steps to 4, which ends the loop with two items.
            while (i < values.Length)
            {
                while (i < values.Length && char.IsWhiteSpace(values[i])) i++;
                // A new builder per item, so no characters carry over from the previous item.
                StringBuilder item = new StringBuilder();
                // The bounds check matters after the whitespace skip. For a, followed by a space,
                // the second pass skips the space and lands at the end, then takes the bare branch
                // with nothing to copy and adds ''. So a trailing comma adds nothing, but a
                // trailing comma and space adds an empty literal.
                if (i < values.Length && values[i] == '\'')
                {
                    // Steps past the opening quote so it is not copied into the item text.
                    i++;
                    // Inside quotes a comma is ordinary text, so 'x,y',z gives two items, 'x,y'
                    // and 'z'. The item ends only at a closing quote or at the end of the input.
                    while (i < values.Length)
                    {
                        // A doubled quote inside a quoted item is one literal quote, not the
                        // closing quote.
                        if (values[i] == '\'')
                        {
                            // The i + 1 bound stops a quote that is the last character of the
                            // input from reading past the end, and that quote is taken as the
                            // closing one. Trace for 'a''b': at the first inner quote the next
                            // character is also a quote, so one quote is appended, i jumps two
                            // places, and the item text becomes a'b.
                            if (i + 1 < values.Length && values[i + 1] == '\'')
                            {
                                // Appends one quote for the pair and jumps over both characters.
                                // The second half of the pair therefore never reaches the
                                // closing-quote test.
                                item.Append('\'');
                                i += 2;
                                continue;
                            }
                            // This is the closing quote. Anything after it up to the next comma is
                            // dropped, so 'a'x,b gives 'a','b'. An item with no closing quote
                            // takes the rest of the input.
                            i++;
                            break;
                        }
                        // Every other character, spaces and commas included, is copied unchanged
                        // into the quoted item.
                        item.Append(values[i]);
                        i++;
                    }
                    while (i < values.Length && values[i] != ',') i++;
                    // The unwrapped text is escaped again, because unwrapping turned each '' back
                    // into a single quote.
                    items.Add("'" + EscapeSql(item.ToString()) + "'");
                }
                else
                {
                    // A bare item runs up to the next comma or the end of the input. Quote
                    // characters inside it are kept and then doubled by EscapeSql, so a'b becomes
                    // 'a''b'.
                    while (i < values.Length && values[i] != ',')
                    {
                        item.Append(values[i]);
                        i++;
                    }
                    // Bare items are trimmed. Quoted items keep the spaces inside their quotes.
                    items.Add("'" + EscapeSql(item.ToString().Trim()) + "'");
                }
                // Steps over the comma. At the end of the input this leaves i past the length and
                // the loop ends.
                i++;
            }
            // Items keep their input order and duplicates are not removed, so a,a gives 'a','a'.
            return string.Join(",", items);
        }

        /// <summary>
        /// Builds the INSERT for a group send's summary row. It has no recipient columns
        /// (Linkman_ID, Linkman_Name, Dest_Number, Msg_ID), so those take their column defaults.
        /// Every value, numbers and dates included, is written as a quoted literal. CreateTime and
        /// ModifyTime are formatted with the current culture's default DateTime format. The text
        /// the database must parse therefore depends on the machine's regional settings.
        /// </summary>
        public static string GetMultiSendSql(string ID, int Is_Index, int IsMultiSend, int DestNumberCount, string OrderID,
            string Content, int Count, string SubmitTime, int IsScheduleSms, string ScheduleTime, string SendTime,
            int AppType, int SmsStatus, int Visible, int Priority, string ContentMD5, string CreatorID, string CreatorAgentTel,
            DateTime CreateTime, DateTime ModifyTime, int Is_Deleted, int SyncStat)
        {
            // Assigned in exactly one branch, and each branch returns right after formatting, so
            // the value never carries over between branches.
            string multiSendSql;

            // Escaping happens before either template is filled, because every string value ends
            // up between single quotes.
            ID = EscapeSql(ID);
            // The parameters are reassigned in place, so both templates below read the escaped
            // values and no branch can reach an unescaped copy. Only strings are escaped here;
            // string.Format itself formats the int and DateTime arguments.
            OrderID = EscapeSql(OrderID);
            Content = EscapeSql(Content);
            SubmitTime = EscapeSql(SubmitTime);
            ScheduleTime = EscapeSql(ScheduleTime);
            SendTime = EscapeSql(SendTime);
            ContentMD5 = EscapeSql(ContentMD5);
            CreatorID = EscapeSql(CreatorID);
            CreatorAgentTel = EscapeSql(CreatorAgentTel);

            // With no ScheduleTime, the Scheduled_Time column is left out of the INSERT rather
            // than written as ''. IsScheduleSms is written as passed either way, and this test
            // does not change it.
            if (string.IsNullOrEmpty(ScheduleTime))
            {
                // Placeholders must line up one-to-one with the column list. An argument added
                // without a placeholder is silently ignored by string.Format, and a placeholder
                // with no argument makes it throw FormatException. Every placeholder is wrapped in
                // quotes, so even Is_Index 1 is written as '1' and the database converts it to the
                // column's type.
                string s0 = @"INSERT INTO T_SmsOutbox 
                            (ID, Is_Index, Is_Multi_Send, Dest_Number_Count, Order_ID, Content, Count, Submit_Time, 
                             Is_Scheduled_Sms, Send_Time, App_Type, Sms_Status, Visible, Priority, 
                             Content_MD5, Creator_ID, Creator_Agent_Tel, Create_Time, Modify_Time,Is_Deleted,SyncStat
                            )
                        VALUES
                            ('{0}', '{1}', '{2}', '{3}','{4}', '{5}', '{6}', '{7}', '{8}', '{9}', '{10}', '{11}', '{12}',
               '{13}', '{14}', '{15}', '{16}', '{17}',  '{18}', '{19}', '{20}'
                            )";
                // Arguments follow the column list. With Scheduled_Time absent, SendTime is {9}
                // and 21 values fill {0} to {20}.
                multiSendSql = string.Format(s0, ID, Is_Index, IsMultiSend, DestNumberCount, OrderID, Content, 
                    Count, SubmitTime, IsScheduleSms, SendTime, AppType, SmsStatus, Visible, Priority, 
                    ContentMD5, CreatorID, CreatorAgentTel, CreateTime, ModifyTime, Is_Deleted, SyncStat);
                return multiSendSql;
            }
            
            // This template puts Scheduled_Time between Is_Scheduled_Sms and Send_Time, which
            // shifts every later placeholder by one: App_Type moves from {10} to {11} and SyncStat
            // from {20} to {21}. A change to one template's column list has to be repeated in the
            // other, or scheduled and unscheduled sends store different columns.
            string s1 = @"INSERT INTO T_SmsOutbox 
                            (ID, Is_Index, Is_Multi_Send, Dest_Number_Count, Order_ID, Content, Count, Submit_Time, 
                             Is_Scheduled_Sms, Scheduled_Time, Send_Time, App_Type, Sms_Status, Visible, Priority, 
                             Content_MD5, Creator_ID, Creator_Agent_Tel, Create_Time, Modify_Time,Is_Deleted,SyncStat
                            )
                        VALUES
                            ('{0}', '{1}', '{2}', '{3}','{4}', '{5}', '{6}', '{7}', '{8}', '{9}', '{10}', '{11}', '{12}',
               '{13}', '{14}', '{15}', '{16}', '{17}',  '{18}', '{19}', '{20}', '{21}'
                            )";
            // With Scheduled_Time present there are 22 values, with ScheduleTime at {9} and
            // SendTime at {10}.
            multiSendSql = string.Format(s1, ID, Is_Index, IsMultiSend, DestNumberCount, OrderID, Content, Count,
                SubmitTime, IsScheduleSms, ScheduleTime, SendTime, AppType, SmsStatus, Visible, Priority,
                ContentMD5, CreatorID, CreatorAgentTel, CreateTime, ModifyTime, Is_Deleted, SyncStat);

            return multiSendSql;
        }


        public static string GetMultiSendSql_SqlCeParameter
        {
            get
            {
                // When @Create_Time and @Modify_Time are bound as DateTime values, they do not
                // pass through the culture-dependent text formatting that the literal builders
                // use.
                string s6 = @"INSERT INTO T_SmsOutbox 
                                    (ID, Is_Index, Is_Multi_Send, Dest_Number_Count, Order_ID, Content, Count, Submit_Time, 
                                     Is_Scheduled_Sms, Scheduled_Time, Send_Time, App_Type, Sms_Status, Visible, Priority, 
                                     Content_MD5, Creator_ID, Creator_Agent_Tel, Create_Time, Modify_Time,Is_Deleted,SyncStat)
                         VALUES
                                    (@ID, @Is_Index, @Is_Multi_Send, @Dest_Number_Count, @Order_ID, @Content, @Count, @Submit_Time, 
                                     @Is_Scheduled_Sms, @Scheduled_Time, @Send_Time, @App_Type, @Sms_Status, @Visible, @Priority, 
                                     @Content_MD5, @Creator_ID, @Creator_Agent_Tel, @Create_Time, @Modify_Time,0,0)";
                return s6;
            }
        }

        /// <summary>
        /// Named-parameter form of the per-recipient insert, with 28 parameters. Like the summary
        /// form, it always lists Scheduled_Time and writes Is_Deleted and SyncStat as 0, so a row
        /// inserted through either property starts with SyncStat 0 whatever the caller does.
        /// </summary>
        public static string GetSaveSmsSql_SqlCeParameter
        {
            get
            {
                // Beyond the summary form's columns it adds Linkman_ID, Linkman_Name, Dest_Number,
                // Sender, Display_Number, Msg_ID, Server_ID and Network. Linkman_Name and
                // Dest_Number feed the Receiver column of every list, and Msg_ID is the key that
                // GetCancelScheduledSms matches on.
                return @"INSERT INTO T_SmsOutbox 
                                (ID, Is_Index, Is_Multi_Send, Dest_Number_Count, Order_ID, Linkman_ID, Linkman_Name, 
                                Dest_Number, Sender, Display_Number, Content, Count, Submit_Time, Is_Scheduled_Sms, 
                                Scheduled_Time, Send_Time, App_Type, Sms_Status, Msg_ID, Server_ID, Visible, Priority, 
                                Network, Content_MD5, Creator_ID, Creator_Agent_Tel, Create_Time, Modify_Time,Is_Deleted,SyncStat) 
                         VALUES 
                                (@ID, @Is_Index, @Is_Multi_Send, @Dest_Number_Count, @Order_ID, @Linkman_ID, @Linkman_Name, 
                                 @Dest_Number, @Sender, @Display_Number, @Content, @Count, @Submit_Time, @Is_Scheduled_Sms, 
                                 @Scheduled_Time, @Send_Time, @App_Type, @Sms_Status, @Msg_ID, @Server_ID, @Visible, @Priority, 
                                 @Network, @Content_MD5, @Creator_ID, @Creator_Agent_Tel, @Create_Time, @Modify_Time,0,0)";
            }
        }

        /// <summary>
        /// Builds the INSERT for one recipient's row. It follows the same quoting and date-format
        /// rules as GetMultiSendSql.
        /// </summary>
        public static string GetSaveSmsSql(
        string ID,
            int Is_Index,
            int IsMultiSend,
            int DestNumberCount,
            string OrderID,
            string LinkmanID,
            string LinkmanName,
            string DestNumber,
            string Sender,
            string DisplayNumber,
            string Content,
            int Count,
            string SubmitTime,
            int IsScheduleSms,
            string ScheduleTime,
            string SendTime,
            int AppType,
            int SmsStatus,
            string MsgID,
            string ServerID,
            int Visible,
            int Priority,
            string Network,
            string ContentMD5,
            string CreatorID,
            string CreatorAgentTel,
            DateTime CreateTime,
            DateTime ModifyTime, int Is_Deleted, int SyncStat)
        {
            string saveSmsSql;

            // Seventeen string parameters are escaped, among them the eight recipient columns that
            // the summary row lacks. As in GetMultiSendSql, the int and DateTime arguments are
            // left to string.Format.
            ID = EscapeSql(ID);
            OrderID = EscapeSql(OrderID);
            LinkmanID = EscapeSql(LinkmanID);
            LinkmanName = EscapeSql(LinkmanName);
            DestNumber = EscapeSql(DestNumber);
            Sender = EscapeSql(Sender);
            DisplayNumber = EscapeSql(DisplayNumber);
            Content = EscapeSql(Content);
            SubmitTime = EscapeSql(SubmitTime);
            // ScheduleTime is escaped before the emptiness test below. Doubling quotes can neither
            // empty a non-empty string nor fill an empty one, and null stays null, so the branch
            // taken is the same as for the raw value.
            ScheduleTime = EscapeSql(ScheduleTime);
            SendTime = EscapeSql(SendTime);
            MsgID = EscapeSql(MsgID);
            ServerID = EscapeSql(ServerID);
            Network = EscapeSql(Network);
            ContentMD5 = EscapeSql(ContentMD5);
            CreatorID = EscapeSql(CreatorID);
            CreatorAgentTel = EscapeSql(CreatorAgentTel);

            // Here s1 is the template without Scheduled_Time and s0 the one with it. This is the
            // reverse of GetMultiSendSql's naming.
            if (string.IsNullOrEmpty(ScheduleTime))
            {
                // Columns {5} to {9} are Linkman_ID through Display_Number, {13} is
                // Is_Scheduled_Sms and {14} is Send_Time. Because Scheduled_Time is absent from
                // this INSERT, it takes its column default rather than an empty string.
                string s1 = @"INSERT INTO T_SmsOutbox 
                (ID, Is_Index, Is_Multi_Send, Dest_Number_Count, Order_ID, Linkman_ID, Linkman_Name, 
                Dest_Number, Sender, Display_Number, Content, Count, Submit_Time, Is_Scheduled_Sms, 
                Send_Time, App_Type, Sms_Status, Msg_ID, Server_ID, Visible, Priority, 
                Network, Content_MD5, Creator_ID, Creator_Agent_Tel, Create_Time, Modify_Time,Is_Deleted,SyncStat ) 
                VALUES ('{0}', '{1}', '{2}', '{3}','{4}', '{5}', '{6}', '{7}', '{8}', '{9}', '{10}', '{11}', '{12}',
               '{13}', '{14}', '{15}', '{16}', '{17}',  '{18}', '{19}', '{20}', '{21}', '{22}', '{23}', '{24}', '{25}', '{26}', '{27}','{28}')";

                // 29 values fill {0} to {28}, with SendTime at {14}.
                saveSmsSql = string.Format(s1, ID, Is_Index, IsMultiSend, DestNumberCount, OrderID, LinkmanID, LinkmanName,
                    DestNumber, Sender, DisplayNumber, Content, Count, SubmitTime, IsScheduleSms, SendTime, AppType, SmsStatus, MsgID,
                    ServerID, Visible, Priority, Network, ContentMD5, CreatorID, CreatorAgentTel, CreateTime, ModifyTime, Is_Deleted, SyncStat);
                return saveSmsSql;
            }

            // The only added column is Scheduled_Time at {14}. Every later placeholder moves up by
            // one, so Visible goes from {19} to {20} and SyncStat from {28} to {29}. Only the
            // string is tested, so a non-empty ScheduleTime with IsScheduleSms 0 still takes this
            // branch.
            string s0 = @"INSERT INTO T_SmsOutbox 
                (ID, Is_Index, Is_Multi_Send, Dest_Number_Count, Order_ID, Linkman_ID, Linkman_Name, 
                Dest_Number, Sender, Display_Number, Content, Count, Submit_Time, Is_Scheduled_Sms, 
                Scheduled_Time, Send_Time, App_Type, Sms_Status, Msg_ID, Server_ID, Visible, Priority, 
                Network, Content_MD5, Creator_ID, Creator_Agent_Tel, Create_Time, Modify_Time,Is_Deleted,SyncStat ) 
                VALUES ('{0}', '{1}', '{2}', '{3}','{4}', '{5}', '{6}', '{7}', '{8}', '{9}', '{10}', '{11}', '{12}',
               '{13}', '{14}', '{15}', '{16}', '{17}',  '{18}', '{19}', '{20}', '{21}', '{22}', '{23}', '{24}', '{25}', '{26}', '{27}','{28}','{29}')";

            // 30 values fill {0} to {29}, with ScheduleTime at {14} and SendTime at {15}.
            saveSmsSql = string.Format(s0, ID, Is_Index, IsMultiSend, DestNumberCount, OrderID, LinkmanID, LinkmanName,
                DestNumber, Sender, DisplayNumber, Content, Count, SubmitTime, IsScheduleSms, ScheduleTime, SendTime, AppType, SmsStatus, MsgID,
                ServerID, Visible, Priority, Network, ContentMD5, CreatorID, CreatorAgentTel, CreateTime, ModifyTime, Is_Deleted, SyncStat);

            return saveSmsSql;
        }

        /// <summary>
        /// Counts the same rows GetAllSendSmsSql lists. Its WHERE must stay identical to that
        /// query's for the count and the list to agree. The left join to T_Linkman adds no
        /// condition.
        /// </summary>
        public static string GetAllSendSmsSqlCount
        {
            // GetAllSendSmsSql1 uses the identical WHERE, so its row count equals this value too.
            // A change to the WHERE of either list has to be made here as well.
            get
            {
                // The left join can only add rows, never remove them: an outbox row with no
                // matching contact still counts once. If two T_Linkman rows shared one id, each
                // outbox row matching it would count twice. T_Linkman.id must therefore be unique
                // for this count to equal the list length.
                return @"SELECT Count(*) 
                        FROM      T_SmsOutbox left join  T_Linkman on T_Linkman.id =  T_SmsOutbox.Linkman_ID
                        WHERE   ((T_SmsOutbox.Is_Index = 1) OR (T_SmsOutbox.Is_Index = 1 AND T_SmsOutbox.Is_Multi_Send = 0)) 
                            AND (T_SmsOutbox.Visible =0) ";
            }
        }
        /// <summary>
        /// Main outbox list: rows with Is_Index = 1 and Visible = 0, newest Submit_Time first. The
        /// second OR branch selects nothing beyond Is_Index = 1.
        /// </summary>
        public static string GetAllSendSmsSql
        {
            // For a group header, Receiver is str(Dest_Number_Count) followed by 人. A single send
            // shows Dest_Number, with Linkman_Name in parentheses when the name is not ''. A NULL
            // Linkman_Name fails both the = '' and the != '' tests, so it falls to ELSE and shows
            // Dest_Number alone.
            get
            {
                // The status label depends on the clock when the query runs. DATEDIFF(mi,
                // getdate(), Scheduled_Time) gives the minutes until the scheduled time and turns
                // negative once it has passed. Trace: a row scheduled for 10:30 with Sms_Status 1
                // gives 30 and '定时中' when run at 10:00, and -1 and '成功' when run at 10:31, with no
                // change to the row. A scheduled row that is not yet due and has Sms_Status 2
                // matches no WHEN and gets NULL.
                return @"SELECT  (CASE WHEN (T_SmsOutbox.Is_Index = 1 AND T_SmsOutbox.Is_Multi_Send = 1) THEN str(T_SmsOutbox.Dest_Number_Count) + '人' 
                                       WHEN (T_SmsOutbox.Is_Index = 1 AND T_SmsOutbox.Is_Multi_Send = 0 AND Linkman_Name='') THEN T_SmsOutbox.Dest_Number
                                       WHEN (T_SmsOutbox.Is_Index = 1 AND T_SmsOutbox.Is_Multi_Send = 0 AND Linkman_Name!='') THEN (T_SmsOutbox.Dest_Number + '(' +Linkman_Name  + ')') 
                                       ELSE T_SmsOutbox.Dest_Number END) AS Receiver, 
                                 (CASE WHEN T_SmsOutbox.Is_Scheduled_Sms = 0 THEN T_SmsOutbox.Send_Time WHEN T_SmsOutbox.Is_Scheduled_Sms = 1 THEN T_SmsOutbox.Scheduled_Time ELSE '' END) AS Send_Time, 
                                  T_SmsOutbox.Submit_Time AS Submit_Time, 
                                  T_SmsOutbox.Dest_Number_Count AS Dest_Number_Count,  
                                  T_SmsOutbox.Count AS Count, 
                                (CASE WHEN Is_Index = 1 AND Is_Multi_Send = 1 THEN '点击查看' ELSE 
                                 (CASE WHEN T_SmsOutbox.Is_Scheduled_Sms = 1 AND DATEDIFF(mi, getdate(), T_SmsOutbox.Scheduled_Time) < 0 AND T_SmsOutbox.Sms_Status in(1,2) THEN '成功'  
         WHEN T_SmsOutbox.Is_Scheduled_Sms = 1 AND DATEDIFF(mi, getdate(), T_SmsOutbox.Scheduled_Time) < 0 AND T_SmsOutbox.Sms_Status = 0 THEN '失败' 
         WHEN T_SmsOutbox.Is_Scheduled_Sms = 1 AND DATEDIFF(mi, getdate(), T_SmsOutbox.Scheduled_Time) >= 0 AND T_SmsOutbox.Sms_Status =0 THEN '失败'  
         WHEN T_SmsOutbox.Is_Scheduled_Sms = 1 AND DATEDIFF(mi, getdate(), T_SmsOutbox.Scheduled_Time) >= 0 AND T_SmsOutbox.Sms_Status =1 THEN '定时中' 
         WHEN T_SmsOutbox.Is_Scheduled_Sms = 0 THEN (CASE WHEN T_SmsOutbox.Sms_Status = 0 THEN '失败'  
                                                                                            WHEN T_SmsOutbox.Sms_Status = 1 THEN '定时中'  
                                                                                            WHEN T_SmsOutbox.Sms_Status = 2 THEN '成功' 
                                                                                            END) 
         END)  END)  AS Sms_Status, 
                                  T_SmsOutbox.Content AS Content, 
                                  T_SmsOutbox.ID AS ID, 
                                  T_SmsOutbox.Is_Index AS Is_Index, 
                                  T_SmsOutbox.Is_Multi_Send AS Is_Multi_Send,
                                  T_SmsOutbox.Order_ID AS Order_ID, 
                                  T_SmsOutbox.Msg_ID AS Msg_ID, 
                                  T_SmsOutbox.Linkman_ID AS Linkman_ID, 
                                  T_SmsOutbox.Is_Scheduled_Sms AS Is_Scheduled_Sms, 
                                  T_SmsOutbox.Scheduled_Time AS Scheduled_Time, 
                                  T_SmsOutbox.App_Type AS App_Type,  
                                  '0' AS IsChecked,  
                                  '0' AS Forward,  
                                  '0' AS Deled  
                        FROM      T_SmsOutbox
                        WHERE   ((T_SmsOutbox.Is_Index = 1) OR (T_SmsOutbox.Is_Index = 1 AND T_SmsOutbox.Is_Multi_Send = 0)) 
                            AND (T_SmsOutbox.Visible =0) 
                        ORDER BY Submit_Time DESC ";
            }
        }

        /// <summary>
        /// Returns only four columns, aliased SendTime and SubmitTime without underscores. Code
        /// reading this result therefore cannot use the column names that the other lists return.
        /// </summary>
        public static string GetSendSmsByLinkmanID
        {
            get
            {
                // Filters only on Visible = 0. It returns every visible row, index and detail rows
                // alike, in no defined order. SendTime picks Scheduled_Time whenever Sms_Status is
                // 1, whatever Is_Scheduled_Sms says. Status follows GetAllSendSmsSql's rules
                // without the group-header label.
                return @"SELECT    (CASE WHEN Sms_Status=1 THEN Scheduled_Time WHEN Sms_Status=2 THEN Send_Time ELSE Send_Time END) AS SendTime, 
                                  Submit_Time AS SubmitTime, 
                                 (CASE WHEN T_SmsOutbox.Is_Scheduled_Sms = 1 AND DATEDIFF(mi, getdate(), T_SmsOutbox.Scheduled_Time) < 0 AND T_SmsOutbox.Sms_Status in(1,2) THEN '成功'  
         WHEN T_SmsOutbox.Is_Scheduled_Sms = 1 AND DATEDIFF(mi, getdate(), T_SmsOutbox.Scheduled_Time) < 0 AND T_SmsOutbox.Sms_Status = 0 THEN '失败' 
         WHEN T_SmsOutbox.Is_Scheduled_Sms = 1 AND DATEDIFF(mi, getdate(), T_SmsOutbox.Scheduled_Time) >= 0 AND T_SmsOutbox.Sms_Status =0 THEN '失败'  
         WHEN T_SmsOutbox.Is_Scheduled_Sms = 1 AND DATEDIFF(mi, getdate(), T_SmsOutbox.Scheduled_Time) >= 0 AND T_SmsOutbox.Sms_Status =1 THEN '定时中' 
         WHEN T_SmsOutbox.Is_Scheduled_Sms = 0 THEN (CASE WHEN T_SmsOutbox.Sms_Status = 0 THEN '失败'  
                                                                                            WHEN T_SmsOutbox.Sms_Status = 1 THEN '定时中'  
                                                                                            WHEN T_SmsOutbox.Sms_Status = 2 THEN '成功' 
                                                                                            END) 
         END)  AS Sms_Status,  
                                    Content AS Content
           
                        FROM      T_SmsOutbox  
                        WHERE   (Visible =0)";
            }
        }

        /// <summary>
        /// The projection here is a full copy of GetAllSendSmsSql's, not a reference to it. Any
        /// change to the Receiver, Send_Time or status rules must be repeated in every list
        /// property, ordered and unordered, for the lists to keep showing the same labels.
        /// </summary>
        public static string GetNormalSmsSql
        {
            // For a scheduled row, Send_Time is its Scheduled_Time, so a send scheduled for later
            // shows that time before it has gone out. An Is_Scheduled_Sms value other than 0 or 1
            // gives an empty Send_Time.
            get
            {
                // Same columns and rules as GetAllSendSmsSql, narrowed to App_Type 0.
                return @"SELECT  (CASE WHEN (T_SmsOutbox.Is_Index = 1 AND T_SmsOutbox.Is_Multi_Send = 1) THEN str(T_SmsOutbox.Dest_Number_Count) + '人' 
                                       WHEN (T_SmsOutbox.Is_Index = 1 AND T_SmsOutbox.Is_Multi_Send = 0 AND Linkman_Name='') THEN T_SmsOutbox.Dest_Number
                                       WHEN (T_SmsOutbox.Is_Index = 1 AND T_SmsOutbox.Is_Multi_Send = 0 AND Linkman_Name!='') THEN (T_SmsOutbox.Dest_Number + '(' +Linkman_Name  + ')') 
                                       ELSE T_SmsOutbox.Dest_Number END) AS Receiver, 
                                 (CASE WHEN T_SmsOutbox.Is_Scheduled_Sms = 0 THEN T_SmsOutbox.Send_Time WHEN T_SmsOutbox.Is_Scheduled_Sms = 1 THEN T_SmsOutbox.Scheduled_Time ELSE '' END) AS Send_Time, 
                                  T_SmsOutbox.Submit_Time AS Submit_Time, 
                                  T_SmsOutbox.Dest_Number_Count AS Dest_Number_Count,  
                                  T_SmsOutbox.Count AS Count, 
                                (CASE WHEN Is_Index = 1 AND Is_Multi_Send = 1 THEN '点击查看' ELSE 
                                 (CASE WHEN T_SmsOutbox.Is_Scheduled_Sms = 1 AND DATEDIFF(mi, getdate(), T_SmsOutbox.Scheduled_Time) < 0 AND T_SmsOutbox.Sms_Status in(1,2) THEN '成功'  
         WHEN T_SmsOutbox.Is_Scheduled_Sms = 1 AND DATEDIFF(mi, getdate(), T_SmsOutbox.Scheduled_Time) < 0 AND T_SmsOutbox.Sms_Status = 0 THEN '失败' 
         WHEN T_SmsOutbox.Is_Scheduled_Sms = 1 AND DATEDIFF(mi, getdate(), T_SmsOutbox.Scheduled_Time) >= 0 AND T_SmsOutbox.Sms_Status =0 THEN '失败'  
         WHEN T_SmsOutbox.Is_Scheduled_Sms = 1 AND DATEDIFF(mi, getdate(), T_SmsOutbox.Scheduled_Time) >= 0 AND T_SmsOutbox.Sms_Status =1 THEN '定时中' 
         WHEN T_SmsOutbox.Is_Scheduled_Sms = 0 THEN (CASE WHEN T_SmsOutbox.Sms_Status = 0 THEN '失败'  
                                                                                            WHEN T_SmsOutbox.Sms_Status = 1 THEN '定时中'  
                                                                                            WHEN T_SmsOutbox.Sms_Status = 2 THEN '成功' 
                                                                                            END) 
         END)  END)  AS Sms_Status, 
                                  T_SmsOutbox.Content AS Content, 
                                  T_SmsOutbox.ID AS ID, 
                                  T_SmsOutbox.Is_Index AS Is_Index, 
                                  T_SmsOutbox.Is_Multi_Send AS Is_Multi_Send,
                                  T_SmsOutbox.Order_ID AS Order_ID, 
                                  T_SmsOutbox.Msg_ID AS Msg_ID, 
                                  T_SmsOutbox.Linkman_ID AS Linkman_ID, 
                                  T_SmsOutbox.Is_Scheduled_Sms AS Is_Scheduled_Sms, 
                                  T_SmsOutbox.Scheduled_Time AS Scheduled_Time, 
                                  T_SmsOutbox.App_Type AS App_Type, 
                                  '0' AS IsChecked,   
                                  '0' AS Forward,  
                                  '0' AS Deled  
                        FROM      T_SmsOutbox
                        WHERE   ((T_SmsOutbox.Is_Index = 1) OR (T_SmsOutbox.Is_Index = 1 AND T_SmsOutbox.Is_Multi_Send = 0)) 
                            AND (T_SmsOutbox.Visible =0) 
                            AND (T_SmsOutbox.App_Type =0)
                        ORDER BY T_SmsOutbox.Submit_Time DESC ";
            }
        }

        /// <summary>
        /// GetSearchSmsSql compares an SmsType's int value directly with App_Type. To return the
        /// same kind of rows as this list, it must be passed an SmsType that casts to 3.
        /// </summary>
        public static string GetConsumeSmsSql
        {
            // App_Type is compared with 3 as a number. Rows with any other App_Type, NULL
            // included, are left out because a comparison with NULL is not true.
            get
            {
                // Same columns and rules as GetAllSendSmsSql, narrowed to App_Type 3.
                return @"SELECT  (CASE WHEN (T_SmsOutbox.Is_Index = 1 AND T_SmsOutbox.Is_Multi_Send = 1) THEN str(T_SmsOutbox.Dest_Number_Count) + '人' 
                                      WHEN (T_SmsOutbox.Is_Index = 1 AND T_SmsOutbox.Is_Multi_Send = 0 AND Linkman_Name='')THEN T_SmsOutbox.Dest_Number
                                       WHEN (T_SmsOutbox.Is_Index = 1 AND T_SmsOutbox.Is_Multi_Send = 0 AND Linkman_Name!='')THEN (T_SmsOutbox.Dest_Number + '(' +Linkman_Name  + ')') 
                                       ELSE T_SmsOutbox.Dest_Number END) AS Receiver, 
                                 (CASE WHEN T_SmsOutbox.Is_Scheduled_Sms = 0 THEN T_SmsOutbox.Send_Time WHEN T_SmsOutbox.Is_Scheduled_Sms = 1 THEN T_SmsOutbox.Scheduled_Time ELSE '' END) AS Send_Time, 
                                  T_SmsOutbox.Submit_Time AS Submit_Time, 
                                  T_SmsOutbox.Dest_Number_Count AS Dest_Number_Count,  
                                  T_SmsOutbox.Count AS Count, 
                                (CASE WHEN Is_Index = 1 AND Is_Multi_Send = 1 THEN '点击查看' ELSE 
                                 (CASE WHEN T_SmsOutbox.Is_Scheduled_Sms = 1 AND DATEDIFF(mi, getdate(), T_SmsOutbox.Scheduled_Time) < 0 AND T_SmsOutbox.Sms_Status in(1,2) THEN '成功'  
         WHEN T_SmsOutbox.Is_Scheduled_Sms = 1 AND DATEDIFF(mi, getdate(), T_SmsOutbox.Scheduled_Time) < 0 AND T_SmsOutbox.Sms_Status = 0 THEN '失败' 
         WHEN T_SmsOutbox.Is_Scheduled_Sms = 1 AND DATEDIFF(mi, getdate(), T_SmsOutbox.Scheduled_Time) >= 0 AND T_SmsOutbox.Sms_Status =0 THEN '失败'  
         WHEN T_SmsOutbox.Is_Scheduled_Sms = 1 AND DATEDIFF(mi, getdate(), T_SmsOutbox.Scheduled_Time) >= 0 AND T_SmsOutbox.Sms_Status =1 THEN '定时中' 
         WHEN T_SmsOutbox.Is_Scheduled_Sms = 0 THEN (CASE WHEN T_SmsOutbox.Sms_Status = 0 THEN '失败'  
                                                                                            WHEN T_SmsOutbox.Sms_Status = 1 THEN '定时中'  
                                                                                            WHEN T_SmsOutbox.Sms_Status = 2 THEN '成功' 
                                                                                            END) 
         END)  END) AS Sms_Status, 
                                  T_SmsOutbox.Content AS Content, 
                                  T_SmsOutbox.ID AS ID, 
                                  T_SmsOutbox.Is_Index AS Is_Index, 
                                  T_SmsOutbox.Is_Multi_Send AS Is_Multi_Send,
                                  T_SmsOutbox.Order_ID AS Order_ID, 
                                  T_SmsOutbox.Msg_ID AS Msg_ID, 
                                  T_SmsOutbox.Linkman_ID AS Linkman_ID, 
                                  T_SmsOutbox.Is_Scheduled_Sms AS Is_Scheduled_Sms, 
                                  T_SmsOutbox.Scheduled_Time AS Scheduled_Time, 
                                  T_SmsOutbox.App_Type AS App_Type,  
                                  '0' AS IsChecked,  
                                  '0' AS Forward,  
                                  '0' AS Deled  
                        FROM      T_SmsOutbox
                        WHERE   ((T_SmsOutbox.Is_Index = 1) OR (T_SmsOutbox.Is_Index = 1 AND T_SmsOutbox.Is_Multi_Send = 0)) 
                            AND (T_SmsOutbox.Visible =0) 
                            AND (T_SmsOutbox.App_Type =3)
                        ORDER BY T_SmsOutbox.Submit_Time DESC  ";
            }
        }

        /// <summary>
        /// DATEDIFF with mi counts minute boundaries crossed, not whole minutes elapsed, so from
        /// 10:00:59 to 10:01:00 is 1. A row whose Scheduled_Time falls in the current minute gives
        /// 0 and still counts as not yet due.
        /// </summary>
        public static string GetStatisticsSmsSql
        {
            // Each WHEN repeats the Is_Scheduled_Sms and DATEDIFF tests, so at most one of them
            // can match a row. Reordering the WHEN lines therefore does not change any label.
            get
            {
                // Same columns and rules as GetAllSendSmsSql, narrowed to App_Type 4.
                return @"SELECT  (CASE WHEN (T_SmsOutbox.Is_Index = 1 AND T_SmsOutbox.Is_Multi_Send = 1) THEN str(T_SmsOutbox.Dest_Number_Count) + '人' 
                                      WHEN (T_SmsOutbox.Is_Index = 1 AND T_SmsOutbox.Is_Multi_Send = 0 AND Linkman_Name='')THEN T_SmsOutbox.Dest_Number
                                       WHEN (T_SmsOutbox.Is_Index = 1 AND T_SmsOutbox.Is_Multi_Send = 0 AND Linkman_Name!='')THEN (T_SmsOutbox.Dest_Number + '(' +Linkman_Name  + ')') 
                                       ELSE T_SmsOutbox.Dest_Number END) AS Receiver, 
                                 (CASE WHEN T_SmsOutbox.Is_Scheduled_Sms = 0 THEN T_SmsOutbox.Send_Time WHEN T_SmsOutbox.Is_Scheduled_Sms = 1 THEN T_SmsOutbox.Scheduled_Time ELSE '' END) AS Send_Time, 
                                  T_SmsOutbox.Submit_Time AS Submit_Time, 
                                  T_SmsOutbox.Dest_Number_Count AS Dest_Number_Count,  
                                  T_SmsOutbox.Count AS Count, 
                                (CASE WHEN Is_Index = 1 AND Is_Multi_Send = 1 THEN '点击查看' ELSE 
                                 (CASE WHEN T_SmsOutbox.Is_Scheduled_Sms = 1 AND DATEDIFF(mi, getdate(), T_SmsOutbox.Scheduled_Time) < 0 AND T_SmsOutbox.Sms_Status in(1,2) THEN '成功'  
         WHEN T_SmsOutbox.Is_Scheduled_Sms = 1 AND DATEDIFF(mi, getdate(), T_SmsOutbox.Scheduled_Time) < 0 AND T_SmsOutbox.Sms_Status = 0 THEN '失败' 
         WHEN T_SmsOutbox.Is_Scheduled_Sms = 1 AND DATEDIFF(mi, getdate(), T_SmsOutbox.Scheduled_Time) >= 0 AND T_SmsOutbox.Sms_Status =0 THEN '失败'  
         WHEN T_SmsOutbox.Is_Scheduled_Sms = 1 AND DATEDIFF(mi, getdate(), T_SmsOutbox.Scheduled_Time) >= 0 AND T_SmsOutbox.Sms_Status =1 THEN '定时中' 
         WHEN T_SmsOutbox.Is_Scheduled_Sms = 0 THEN (CASE WHEN T_SmsOutbox.Sms_Status = 0 THEN '失败'  
                                                                                            WHEN T_SmsOutbox.Sms_Status = 1 THEN '定时中'  
                                                                                            WHEN T_SmsOutbox.Sms_Status = 2 THEN '成功' 
                                                                                            END) 
         END)  END)  AS Sms_Status, 
                                  T_SmsOutbox.Content AS Content, 
                                  T_SmsOutbox.ID AS ID, 
                                  T_SmsOutbox.Is_Index AS Is_Index, 
                                  T_SmsOutbox.Is_Multi_Send AS Is_Multi_Send,
                                  T_SmsOutbox.Order_ID AS Order_ID, 
                                  T_SmsOutbox.Msg_ID AS Msg_ID, 
                                  T_SmsOutbox.Linkman_ID AS Linkman_ID, 
                                  T_SmsOutbox.Is_Scheduled_Sms AS Is_Scheduled_Sms, 
                                  T_SmsOutbox.Scheduled_Time AS Scheduled_Time, 
                                  T_SmsOutbox.App_Type AS App_Type,  
                                  '0' AS IsChecked,  
                                  '0' AS Forward,  
                                  '0' AS Deled  
                        FROM      T_SmsOutbox 
                        WHERE   ((T_SmsOutbox.Is_Index = 1) OR (T_SmsOutbox.Is_Index = 1 AND T_SmsOutbox.Is_Multi_Send = 0)) 
                            AND (T_SmsOutbox.Visible =0) 
                            AND (T_SmsOutbox.App_Type =4)
                        ORDER BY T_SmsOutbox.Submit_Time DESC  ";
            }
        }
        /// <summary>
        /// IsChecked, Forward and Deled are the text '0' on every row. They are not stored columns,
        /// so nothing written to T_SmsOutbox can change them.
        /// </summary>
        public static string GetHangUpSmsSql
        {
            // Group headers here always show the '点击查看' label, whatever their own Sms_Status,
            // while single sends get a computed status. GetHangUpSmsSql1 gives headers the
            // computed status instead.
            get
            {
                // Same columns and rules as GetAllSendSmsSql, narrowed to App_Type 5.
                return @"SELECT  (CASE WHEN (T_SmsOutbox.Is_Index = 1 AND T_SmsOutbox.Is_Multi_Send = 1) THEN str(T_SmsOutbox.Dest_Number_Count) + '人' 
                                      WHEN (T_SmsOutbox.Is_Index = 1 AND T_SmsOutbox.Is_Multi_Send = 0 AND Linkman_Name='')THEN T_SmsOutbox.Dest_Number
                                       WHEN (T_SmsOutbox.Is_Index = 1 AND T_SmsOutbox.Is_Multi_Send = 0 AND Linkman_Name!='')THEN (T_SmsOutbox.Dest_Number + '(' +Linkman_Name  + ')') 
                                       ELSE T_SmsOutbox.Dest_Number END) AS Receiver, 
                                 (CASE WHEN T_SmsOutbox.Is_Scheduled_Sms = 0 THEN T_SmsOutbox.Send_Time WHEN T_SmsOutbox.Is_Scheduled_Sms = 1 THEN T_SmsOutbox.Scheduled_Time ELSE '' END) AS Send_Time, 
                                  T_SmsOutbox.Submit_Time AS Submit_Time, 
                                  T_SmsOutbox.Dest_Number_Count AS Dest_Number_Count,  
                                  T_SmsOutbox.Count AS Count, 
                                (CASE WHEN Is_Index = 1 AND Is_Multi_Send = 1 THEN '点击查看' ELSE 
                                 (CASE WHEN T_SmsOutbox.Is_Scheduled_Sms = 1 AND DATEDIFF(mi, getdate(), T_SmsOutbox.Scheduled_Time) < 0 AND T_SmsOutbox.Sms_Status in(1,2) THEN '成功'  
         WHEN T_SmsOutbox.Is_Scheduled_Sms = 1 AND DATEDIFF(mi, getdate(), T_SmsOutbox.Scheduled_Time) < 0 AND T_SmsOutbox.Sms_Status = 0 THEN '失败' 
         WHEN T_SmsOutbox.Is_Scheduled_Sms = 1 AND DATEDIFF(mi, getdate(), T_SmsOutbox.Scheduled_Time) >= 0 AND T_SmsOutbox.Sms_Status =0 THEN '失败'  
         WHEN T_SmsOutbox.Is_Scheduled_Sms = 1 AND DATEDIFF(mi, getdate(), T_SmsOutbox.Scheduled_Time) >= 0 AND T_SmsOutbox.Sms_Status =1 THEN '定时中' 
         WHEN T_SmsOutbox.Is_Scheduled_Sms = 0 THEN (CASE WHEN T_SmsOutbox.Sms_Status = 0 THEN '失败'  
                                                                                            WHEN T_SmsOutbox.Sms_Status = 1 THEN '定时中'  
                                                                                            WHEN T_SmsOutbox.Sms_Status = 2 THEN '成功' 
                                                                                            END) 
         END)  END)  AS Sms_Status, 
                                  T_SmsOutbox.Content AS Content, 
                                  T_SmsOutbox.ID AS ID, 
                                  T_SmsOutbox.Is_Index AS Is_Index, 
                                  T_SmsOutbox.Is_Multi_Send AS Is_Multi_Send,
                                  T_SmsOutbox.Order_ID AS Order_ID, 
                                  T_SmsOutbox.Msg_ID AS Msg_ID, 
                                  T_SmsOutbox.Linkman_ID AS Linkman_ID, 
                                  T_SmsOutbox.Is_Scheduled_Sms AS Is_Scheduled_Sms, 
                                  T_SmsOutbox.Scheduled_Time AS Scheduled_Time, 
                                  T_SmsOutbox.App_Type AS App_Type,  
                                  '0' AS IsChecked,  
                                  '0' AS Forward,  
                                  '0' AS Deled  
                        FROM      T_SmsOutbox
                        WHERE   ((T_SmsOutbox.Is_Index = 1) OR (T_SmsOutbox.Is_Index = 1 AND T_SmsOutbox.Is_Multi_Send = 0)) 
                            AND (T_SmsOutbox.Visible =0) 
                            AND (T_SmsOutbox.App_Type =5)
                        ORDER BY T_SmsOutbox.Submit_Time DESC ";
            }
        }

        /// <summary>
        /// Rows reach this list only when GetDeleteSmsSql sets Visible to 1. No UPDATE in this
        /// class sets Visible back to 0.
        /// </summary>
        public static string GetTrashSmsSql
        {
            // ORDER BY names the column with its table prefix, so it sorts by the stored Send_Time
            // and not by the computed Send_Time alias. A scheduled row displays its Scheduled_Time
            // but sorts by its raw Send_Time.
            get
            {
                // Trash list: Visible = 1, ordered by Send_Time rather than Submit_Time, unlike
                // the other lists. Rows with Visible = 2 appear neither here nor in the outbox
                // lists.
                return @"SELECT  (CASE WHEN (T_SmsOutbox.Is_Index = 1 AND T_SmsOutbox.Is_Multi_Send = 1) THEN str(T_SmsOutbox.Dest_Number_Count) + '人' 
                                      WHEN (T_SmsOutbox.Is_Index = 1 AND T_SmsOutbox.Is_Multi_Send = 0 AND Linkman_Name='')THEN T_SmsOutbox.Dest_Number
                                       WHEN (T_SmsOutbox.Is_Index = 1 AND T_SmsOutbox.Is_Multi_Send = 0 AND Linkman_Name!='')THEN (T_SmsOutbox.Dest_Number + '(' +Linkman_Name  + ')') 
                                       ELSE T_SmsOutbox.Dest_Number END) AS Receiver,
                                 (CASE WHEN T_SmsOutbox.Is_Scheduled_Sms = 0 THEN T_SmsOutbox.Send_Time WHEN T_SmsOutbox.Is_Scheduled_Sms = 1 THEN T_SmsOutbox.Scheduled_Time ELSE '' END) AS Send_Time, 
                                  T_SmsOutbox.Submit_Time AS Submit_Time, 
                                  T_SmsOutbox.Dest_Number_Count AS Dest_Number_Count,  
                                  T_SmsOutbox.Count AS Count, 
                                (CASE WHEN Is_Index = 1 AND Is_Multi_Send = 1 THEN '点击查看' ELSE 
                                 (CASE WHEN T_SmsOutbox.Is_Scheduled_Sms = 1 AND DATEDIFF(mi, getdate(), T_SmsOutbox.Scheduled_Time) < 0 AND T_SmsOutbox.Sms_Status in(1,2) THEN '成功'  
         WHEN T_SmsOutbox.Is_Scheduled_Sms = 1 AND DATEDIFF(mi, getdate(), T_SmsOutbox.Scheduled_Time) < 0 AND T_SmsOutbox.Sms_Status = 0 THEN '失败' 
         WHEN T_SmsOutbox.Is_Scheduled_Sms = 1 AND DATEDIFF(mi, getdate(), T_SmsOutbox.Scheduled_Time) >= 0 AND T_SmsOutbox.Sms_Status =0 THEN '失败'  
         WHEN T_SmsOutbox.Is_Scheduled_Sms = 1 AND DATEDIFF(mi, getdate(), T_SmsOutbox.Scheduled_Time) >= 0 AND T_SmsOutbox.Sms_Status =1 THEN '定时中' 
         WHEN T_SmsOutbox.Is_Scheduled_Sms = 0 THEN (CASE WHEN T_SmsOutbox.Sms_Status = 0 THEN '失败'  
                                                                                            WHEN T_SmsOutbox.Sms_Status = 1 THEN '定时中'  
                                                                                            WHEN T_SmsOutbox.Sms_Status = 2 THEN '成功' 
                                                                                            END) 
         END)  END) AS Sms_Status, 
                                  T_SmsOutbox.Content AS Content, 
                                  T_SmsOutbox.ID AS ID, 
                                  T_SmsOutbox.Is_Index AS Is_Index, 
                                  T_SmsOutbox.Is_Multi_Send AS Is_Multi_Send,
                                  T_SmsOutbox.Order_ID AS Order_ID, 
                                  T_SmsOutbox.Msg_ID AS Msg_ID, 
                                  T_SmsOutbox.Linkman_ID AS Linkman_ID, 
                                  T_SmsOutbox.Is_Scheduled_Sms AS Is_Scheduled_Sms, 
                                  T_SmsOutbox.Scheduled_Time AS Scheduled_Time, 
                                  T_SmsOutbox.App_Type AS App_Type,  
                                  '0' AS IsChecked,  
                                  '0' AS Forward,  
                                  '0' AS Deled  
                        FROM      T_SmsOutbox
                        WHERE   ((T_SmsOutbox.Is_Index = 1) OR (T_SmsOutbox.Is_Index = 1 AND T_SmsOutbox.Is_Multi_Send = 0)) 
                            AND (T_SmsOutbox.Visible =1) 
                        ORDER BY T_SmsOutbox.Send_Time DESC";
            }
        }

        public static string GetSmsDetailSql
        {
            // Receiver here skips the Is_Index test because every row returned is a detail row. As
            // elsewhere, a NULL Linkman_Name falls through to the bare Dest_Number.
            get
            {
                // Per-recipient rows of one group send: Is_Index = 0 and Is_Multi_Send = 1 for
                // @OrderID, with @visible choosing outbox (0) or trash (1). Send_Time is the raw
                // column here even for scheduled rows. Status follows GetAllSendSmsSql's rules
                // without the group-header label.
                return @"SELECT (CASE  WHEN (Linkman_Name='') THEN T_SmsOutbox.Dest_Number
                                       WHEN (Linkman_Name!='') THEN (T_SmsOutbox.Dest_Number + '(' +Linkman_Name  + ')') 
                                       ELSE T_SmsOutbox.Dest_Number END) AS Receiver,  
                                   T_SmsOutbox.Send_Time AS Send_Time, 
                                   T_SmsOutbox.Dest_Number_Count AS Dest_Number_Count, 
                                   T_SmsOutbox.Count AS Count, 
                                  (CASE WHEN T_SmsOutbox.Is_Scheduled_Sms = 1 AND DATEDIFF(mi, getdate(), T_SmsOutbox.Scheduled_Time) < 0 AND T_SmsOutbox.Sms_Status in(1,2) THEN '成功'  
         WHEN T_SmsOutbox.Is_Scheduled_Sms = 1 AND DATEDIFF(mi, getdate(), T_SmsOutbox.Scheduled_Time) < 0 AND T_SmsOutbox.Sms_Status = 0 THEN '失败' 
         WHEN T_SmsOutbox.Is_Scheduled_Sms = 1 AND DATEDIFF(mi, getdate(), T_SmsOutbox.Scheduled_Time) >= 0 AND T_SmsOutbox.Sms_Status =0 THEN '失败'  
         WHEN T_SmsOutbox.Is_Scheduled_Sms = 1 AND DATEDIFF(mi, getdate(), T_SmsOutbox.Scheduled_Time) >= 0 AND T_SmsOutbox.Sms_Status =1 THEN '定时中' 
         WHEN T_SmsOutbox.Is_Scheduled_Sms = 0 THEN (CASE WHEN T_SmsOutbox.Sms_Status = 0 THEN '失败'  
                                                                                            WHEN T_SmsOutbox.Sms_Status = 1 THEN '定时中'  
                                                                                            WHEN T_SmsOutbox.Sms_Status = 2 THEN '成功' 
                                                                                            END) 
         END)  AS Sms_Status, 
                                   T_SmsOutbox.Content AS Content, 
                                  T_SmsOutbox.ID AS ID, 
                                  T_SmsOutbox.Is_Index AS Is_Index, 
                                  T_SmsOutbox.Is_Multi_Send AS Is_Multi_Send,
                                  T_SmsOutbox.Order_ID AS Order_ID, 
                                  T_SmsOutbox.Msg_ID AS Msg_ID, 
                                  T_SmsOutbox.Linkman_ID AS Linkman_ID, 
                                  T_SmsOutbox.Is_Scheduled_Sms AS Is_Scheduled_Sms, 
                                  T_SmsOutbox.Scheduled_Time AS Scheduled_Time, 
                                  T_SmsOutbox.App_Type AS App_Type    
                        FROM      T_SmsOutbox
                        WHERE   T_SmsOutbox.Is_Index=0  AND  T_SmsOutbox.Is_Multi_Send=1  AND  T_SmsOutbox.Order_ID=@OrderID  AND T_SmsOutbox.Visible =@visible    
                        ORDER BY T_SmsOutbox.Send_Time DESC";
            }
        }

        /// <summary>
        /// Builds a soft delete that sets Visible to 1 or 2 and SyncStat to 0 on every row with a
        /// listed Order_ID. A group's header and detail rows therefore move together. For ["A1",
        /// "B'2"] and "1" the text ends with WHERE  Order_ID IN('A1','B''2'). Any visible other
        /// than "1" or "2" returns an empty string. The statement is only returned, not run.
        /// </summary>
        public static string GetDeleteSmsSql(List<string> Order_ID, string visible)
        {
            // Collects the Order_ID IN(...) clause. Its text begins with a space, so it follows
            // WHERE without further padding.
            StringBuilder sbThirdCause = new StringBuilder(" Order_ID IN(");
            if (Order_ID != null && Order_ID.Count > 0)
            {
                // Each ID is escaped and quoted on its own, with a comma only before the next one,
                // so a, b and c give 'a','b','c'. A duplicate ID is written twice, which changes
                // nothing because the rows match either way.
                for (int i = 0; i < Order_ID.Count; i++)
                {
                    sbThirdCause.Append("'" + EscapeSql(Order_ID[i]) + "'");
                    if (i + 1 < Order_ID.Count)
                    {
                        sbThirdCause.Append(",");
                    }
                }
                sbThirdCause.Append(")");
            }

            string deleteSmsSql = string.Empty;
            // visible is compared as a string with ordinal equality. Only "1" and "2" are
            // accepted, so " 1" or "01" produce the empty result.
            if (visible == "1")
            {
                // This overload changes only Visible and SyncStat. Is_Scheduled_Sms, Sms_Status
                // and Scheduled_Time stay as they are, so a scheduled row moved to the trash keeps
                // its schedule and its '定时中' label until the time passes.
                deleteSmsSql = "UPDATE T_SmsOutbox SET  Visible=1, SyncStat=0  WHERE " + sbThirdCause.ToString();
            }
            else if (visible == "2")
            {
                // Visible=2 keeps the rows in the table but out of every list and search, because
                // those test only 0 or 1. GetMultiSendUUID and GetMultiSendUUIDIn do not test
                // Visible and still find these rows.
                deleteSmsSql = "UPDATE T_SmsOutbox SET  Visible=2, SyncStat=0  WHERE " + sbThirdCause.ToString();
            }

            return deleteSmsSql;
        }

        /// <summary>
        /// Runs the soft delete itself, one UPDATE per order, through DaoForSqlServerCe. Each
        /// entry's flag marks an order as scheduled, and scheduled orders also get Sms_Status = 0.
        /// Both kinds get Is_Scheduled_Sms = 0 and Scheduled_Time = NULL. Afterwards the lists show
        /// Send_Time and the unscheduled status labels for these rows. A null dictionary throws
        /// NullReferenceException at the foreach.
        /// </summary>
        public static int GetDeleteSmsSql(Dictionary<string, bool> orderIdIsSchedule, string visible)
        {
            // Rebuilt for each key before it runs, so every UPDATE carries only that key's
            // Order_ID.
            string deleteSmsSql = string.Empty;
            // An empty dictionary runs no statement and returns 0.
            int affectedCount = 0;
            // Every row with the order's ID is updated, so a group's header and detail rows move
            // together.
            foreach (string orderID in orderIdIsSchedule.Keys)
            {
                // The flag decides whether Sms_Status is reset too. Trace: a scheduled order still
                // waiting (Is_Scheduled_Sms 1, Sms_Status 1) with flag true ends as (0, 0) and
                // shows '失败'. An unscheduled order already sent (0, 2) with flag false stays at
                // status 2 and still shows '成功'.
                if (orderIdIsSchedule[orderID])
                {
                    if (visible == "1")
                    {
                        // Because Is_Scheduled_Sms becomes 0, GetMultiSendUUIDIn no longer returns
                        // this order's Msg_IDs afterwards.
                        deleteSmsSql = "UPDATE T_SmsOutbox SET  Visible=1, SyncStat=0, Is_Scheduled_Sms=0, Sms_Status=0, Scheduled_Time=null WHERE Order_ID='" + EscapeSql(orderID) + "'";
                    }
                    else if (visible == "2")
                    {
                        deleteSmsSql = "UPDATE T_SmsOutbox SET  Visible=2, SyncStat=0, Is_Scheduled_Sms=0, Sms_Status=0, Scheduled_Time=null WHERE Order_ID='" + EscapeSql(orderID) + "'";
                    }
                }
                else
                {
                    // Builds the same statement without Sms_Status=0, so the stored send result
                    // survives the move.
                    if (visible == "1")
                    {
                        deleteSmsSql = "UPDATE T_SmsOutbox SET  Visible=1, SyncStat=0, Is_Scheduled_Sms=0, Scheduled_Time=null WHERE Order_ID='" + EscapeSql(orderID) + "'";
                    }
                    else if (visible == "2")
                    {
                        deleteSmsSql = "UPDATE T_SmsOutbox SET  Visible=2, SyncStat=0, Is_Scheduled_Sms=0, Scheduled_Time=null WHERE Order_ID='" + EscapeSql(orderID) + "'";
                    }
                }
                // Runs one UPDATE per order as soon as it is built. Each result overwrites
                // affectedCount, so the method returns the row count of the last statement: orders
                // with 3 rows and then 1 row return 1. If a later call throws, the exception
                // propagates, and orders updated by earlier calls stay updated because this method
                // undoes nothing.
                affectedCount = AppMain.Instance.DaoForSqlServerCe.ExecuteSqlNonQuery(deleteSmsSql);
            }
            
            return affectedCount;
        }

        /// <summary>
        /// A group header (Is_Index = 1) matches when any of its detail rows with the wanted
        /// Visible value matches the text. The text is tested against Linkman_Name, Dest_Number or
        /// Content. The header's own Visible and text are not tested. A single send matches on its
        /// own row. Quotes are escaped but LIKE wildcards are not, so % or _ in the search text
        /// match any run of characters or any one character. A null or empty value gives LIKE '%%',
        /// which matches every non-NULL value.
        /// </summary>
        public static string GetSearchSmsSql(SmsType smsType, string searchValue)
        {
            // The escaped value goes into each WHERE form through string.Format, which reads
            // braces only in the format string, so { or } in the search text is copied as typed.
            // Each form uses {0} six times across the header subquery and the single-send branch.
            searchValue = EscapeSql(searchValue);

            // Unlike the category lists, Send_Time here is the raw column even for scheduled rows.
            // Group headers also get a status computed from their own columns instead of the
            // '点击查看' label.
            string unionSql = @"SELECT  (CASE WHEN (Is_Index = 1 AND Is_Multi_Send = 1) THEN str(Dest_Number_Count) + '人' 
                                      WHEN (Is_Index = 1 AND Is_Multi_Send = 0 AND Linkman_Name='')THEN Dest_Number
                                       WHEN (Is_Index = 1 AND Is_Multi_Send = 0 AND Linkman_Name!='')THEN (Dest_Number + '(' +Linkman_Name  + ')') 
                                       ELSE Dest_Number END) AS Receiver, 
                                  Send_Time AS Send_Time, 
                                  Submit_Time AS Submit_Time, 
                                  Dest_Number_Count AS Dest_Number_Count,  
                                  Count AS Count, 
                                 (CASE WHEN Is_Scheduled_Sms = 1 AND DATEDIFF(mi, getdate(), Scheduled_Time) < 0 AND Sms_Status in(1,2) THEN '成功'  
         WHEN Is_Scheduled_Sms = 1 AND DATEDIFF(mi, getdate(), Scheduled_Time) < 0 AND Sms_Status = 0 THEN '失败' 
         WHEN Is_Scheduled_Sms = 1 AND DATEDIFF(mi, getdate(), Scheduled_Time) >= 0 AND Sms_Status =0 THEN '失败'  
         WHEN Is_Scheduled_Sms = 1 AND DATEDIFF(mi, getdate(), Scheduled_Time) >= 0 AND Sms_Status =1 THEN '定时中' 
         WHEN Is_Scheduled_Sms = 0 THEN (CASE WHEN Sms_Status = 0 THEN '失败'  
                                                                                            WHEN Sms_Status = 1 THEN '定时中'  
                                                                                            WHEN Sms_Status = 2 THEN '成功' 
                                                                                            END) 
         END)  AS Sms_Status, 
                                  Content AS Content, 
                                  ID AS ID, 
                                  Is_Index AS Is_Index, 
                                  Is_Multi_Send AS Is_Multi_Send,
                                  Order_ID AS Order_ID, 
                                  Msg_ID AS Msg_ID, 
                                  Linkman_ID AS Linkman_ID, 
                                  Is_Scheduled_Sms AS Is_Scheduled_Sms, 
                                  Scheduled_Time AS Scheduled_Time, 
                                  App_Type AS App_Type, 
                                  '0' AS IsChecked,  
                                  '0' AS Forward,  
                                  '0' AS Deled    
                        FROM      T_SmsOutbox ";

            // The outer parentheses wrap both branches, so anything ANDed after this text applies
            // to headers and single sends alike. A NULL Linkman_Name fails only its own LIKE, and
            // the row can still match on Dest_Number or Content. DISTINCT does not change the
            // outcome, since IN tests membership and a header is returned once however many of its
            // details match.
            string subSql0 = string.Format(@"WHERE  ((Is_Index=1 AND 
                                                           Order_ID IN (SELECT DISTINCT Order_ID   
                                                                                FROM  T_SmsOutbox
                                                                                      WHERE Is_Index=0 AND 
				                                                                      Is_Multi_Send=1 AND 
                                                                                      Visible=0  AND 
                                                                            (Linkman_Name LIKE '%{0}%' OR Dest_Number LIKE '%{0}%' OR Content LIKE '%{0}%')
                                                                             )
                                                           ) 
                                                         OR 
                                                    (Is_Index=1 AND Is_Multi_Send=0 AND Visible=0 AND  
                                                        (Linkman_Name LIKE '%{0}%' OR Dest_Number LIKE '%{0}%' OR Content LIKE '%{0}%')
                                                    ))    ", searchValue);

            // Trash search tests Visible=1 in both the subquery and the single-send branch. No
            // App_Type condition is ever added to this form, so a trash search covers every
            // App_Type.
            string subSql1 = string.Format(@"WHERE  (Is_Index=1 AND 
                                                              Order_ID IN (SELECT DISTINCT Order_ID  
                                                                              FROM  T_SmsOutbox  
                                                                                    WHERE Is_Index=0 AND 
                                                                                    Is_Multi_Send=1 AND 
					                                                                Visible=1  AND 
					                                                        (Linkman_Name LIKE '%{0}%' OR Dest_Number LIKE '%{0}%' OR Content LIKE '%{0}%')
				                                                            ) 
                                                              ) 
                                                            OR 
                                                        (Is_Index=1 AND Is_Multi_Send=0 AND Visible=1 AND  
                                                            (Linkman_Name LIKE '%{0}%' OR Dest_Number LIKE '%{0}%' OR Content LIKE '%{0}%')
                                                         ) ", searchValue);


            // Appended last in every branch, after any App_Type condition, because ORDER BY must
            // follow the whole WHERE clause.
            string union2 =  @"   ORDER BY Submit_Time DESC ";

            // All and Trash differ only in the Visible value the subquery and the single-send
            // branch test: 0 and 1.
            switch (smsType)
            {
                // SmsType.All searches visible headers and single sends of every App_Type. This
                // case and Trash return before the cast below, so their enum values never reach
                // App_Type.
                case SmsType.All:
                    return unionSql + subSql0 + union2;
                // Swaps in subSql1, which tests Visible=1 instead of 0.
                case SmsType.Trash:
                    return unionSql + subSql1 + union2;
                // Trace for an SmsType whose int value is 3: the text becomes subSql0 followed by
                // AND(App_Type=3) and then the ORDER BY. For groups the condition tests the
                // header's own App_Type, not the details'.
                default:
                    // Any other SmsType is cast to int and compared with App_Type. Those enum
                    // values must therefore equal the stored codes, which are 0, 3, 4 and 5 in the
                    // category lists.
                    return unionSql + subSql0 + " AND(App_Type=" + ((int)smsType).ToString() + ")  " + union2;
            }
        }

        /// <summary>
        /// Returns Order_ID and Msg_ID for every row in one order. The OR lets rows with an
        /// empty-string Msg_ID through, and only NULL is excluded.
        /// </summary>
        public static string GetMultiSendUUID(string orderId)
        {
            // Unlike GetMultiSendUUIDIn, it does not test Is_Scheduled_Sms or use DISTINCT. Rows
            // already sent or cancelled come back too, and a Msg_ID shared by several rows of the
            // order appears once per row. Visible is not tested either, so rows in the trash or
            // with Visible 2 are included.
            return "SELECT   Order_ID, Msg_ID " +
                   " FROM  T_SmsOutbox  " +
                   " WHERE  Order_ID = '" + EscapeSql(orderId) + "'" +
                   "  AND (Msg_ID IS NOT NULL OR Msg_ID !='')";
        }

        /// <summary>
        /// orderId is a comma-separated list of order IDs, bare or quoted, normalised by
        /// QuoteSqlList: A1, 'B2' becomes IN ('A1','B2'). Only rows still flagged scheduled are
        /// returned. DISTINCT folds a Msg_ID shared by several rows into one.
        /// </summary>
        public static string GetMultiSendUUIDIn(string orderId)
        {
            // GetCancelScheduledSms and the dictionary overload of GetDeleteSmsSql both set
            // Is_Scheduled_Sms to 0, so once either has run for an order, that order's Msg_IDs
            // drop out of this query. Visible is not tested, so an order moved to the trash by the
            // list overload, which keeps the schedule, is still returned.
            return "SELECT  DISTINCT(Msg_ID) " +
                   " FROM  T_SmsOutbox  " +
                   " WHERE  Order_ID IN (" + QuoteSqlList(orderId) + ")" +
                   "  AND (Msg_ID IS NOT NULL OR Msg_ID !='') " +
                   " AND  Is_Scheduled_Sms=1 ";
        }

        /// <summary>
        /// Cancels by Msg_ID and touches every row carrying that ID. Scheduled_Time and Visible are
        /// kept. With Is_Scheduled_Sms back at 0 and status 0, the lists show the unscheduled
        /// failure label for these rows.
        /// </summary>
        public static string GetCancelScheduledSms(string uuid)
        {
            // Only rows carrying this exact Msg_ID change, and a group header matches only if it
            // carries the same Msg_ID. UpdateIndexRecord resets the header by Order_ID instead.
            // Without that reset the header keeps its scheduled status in GetAllSendSmsSql1 and in
            // search results, which compute a header's status from its own columns.
            return "UPDATE  T_SmsOutbox " +
                   " SET  Sms_Status=0, Is_Scheduled_Sms=0, SyncStat=0 " +
                   " WHERE  Msg_ID='" + EscapeSql(uuid) + "'";
        }

        /// <summary>
        /// Applies the same reset to the group's header row only; detail rows are left unchanged.
        /// GetCancelScheduledSms works on rows by Msg_ID instead.
        /// </summary>
        public static string UpdateIndexRecord(string orderId)
        {
            // Requires Is_Index=1 and Is_Multi_Send=1, so for a single send's Order_ID the
            // statement matches no row; such a row is reachable only through
            // GetCancelScheduledSms. As there, Scheduled_Time and Visible are kept.
            return "UPDATE  T_SmsOutbox " +
                   " SET  Sms_Status=0, Is_Scheduled_Sms=0, SyncStat=0 " +
                   " WHERE Is_Index=1 AND Is_Multi_Send=1 AND Order_ID='" + EscapeSql(orderId) + "'";
        }

        /// <summary>
        /// Same as GetAllSendSmsSql but with no ORDER BY and without the group-header '点击查看' label.
        /// A header therefore gets a status from its own Sms_Status and schedule columns. Its WHERE
        /// matches GetAllSendSmsSqlCount.
        /// </summary>
        public static string GetAllSendSmsSql1
        {
            // The text ends right after the last WHERE condition, followed by a trailing space, so
            // a caller can append more conditions or an ORDER BY. Without one, the row order is
            // not defined.
            get
            {
                // Here group headers get a status computed from their own columns. Trace: a header
                // with Is_Scheduled_Sms 0 and Sms_Status 2 shows '成功' instead of '点击查看', and after
                // UpdateIndexRecord has run it shows '失败'.
                return @"SELECT  (CASE WHEN (T_SmsOutbox.Is_Index = 1 AND T_SmsOutbox.Is_Multi_Send = 1) THEN str(T_SmsOutbox.Dest_Number_Count) + '人' 
                                       WHEN (T_SmsOutbox.Is_Index = 1 AND T_SmsOutbox.Is_Multi_Send = 0 AND Linkman_Name='') THEN T_SmsOutbox.Dest_Number
                                       WHEN (T_SmsOutbox.Is_Index = 1 AND T_SmsOutbox.Is_Multi_Send = 0 AND Linkman_Name!='') THEN (T_SmsOutbox.Dest_Number + '(' +Linkman_Name  + ')') 
                                       ELSE T_SmsOutbox.Dest_Number END) AS Receiver, 
                                 (CASE WHEN T_SmsOutbox.Is_Scheduled_Sms = 0 THEN T_SmsOutbox.Send_Time WHEN T_SmsOutbox.Is_Scheduled_Sms = 1 THEN T_SmsOutbox.Scheduled_Time ELSE '' END) AS Send_Time, 
                                  T_SmsOutbox.Submit_Time AS Submit_Time, 
                                  T_SmsOutbox.Dest_Number_Count AS Dest_Number_Count,  
                                  T_SmsOutbox.Count AS Count, 
                                 (CASE WHEN T_SmsOutbox.Is_Scheduled_Sms = 1 AND DATEDIFF(mi, getdate(), T_SmsOutbox.Scheduled_Time) < 0 AND T_SmsOutbox.Sms_Status in(1,2) THEN '成功'  
         WHEN T_SmsOutbox.Is_Scheduled_Sms = 1 AND DATEDIFF(mi, getdate(), T_SmsOutbox.Scheduled_Time) < 0 AND T_SmsOutbox.Sms_Status = 0 THEN '失败' 
         WHEN T_SmsOutbox.Is_Scheduled_Sms = 1 AND DATEDIFF(mi, getdate(), T_SmsOutbox.Scheduled_Time) >= 0 AND T_SmsOutbox.Sms_Status =0 THEN '失败'  
         WHEN T_SmsOutbox.Is_Scheduled_Sms = 1 AND DATEDIFF(mi, getdate(), T_SmsOutbox.Scheduled_Time) >= 0 AND T_SmsOutbox.Sms_Status =1 THEN '定时中' 
         WHEN T_SmsOutbox.Is_Scheduled_Sms = 0 THEN (CASE WHEN T_SmsOutbox.Sms_Status = 0 THEN '失败'  
                                                                                            WHEN T_SmsOutbox.Sms_Status = 1 THEN '定时中'  
                                                                                            WHEN T_SmsOutbox.Sms_Status = 2 THEN '成功' 
                                                                                            END) 
         END)  AS Sms_Status, 
                                  T_SmsOutbox.Content AS Content, 
                                  T_SmsOutbox.ID AS ID, 
                                  T_SmsOutbox.Is_Index AS Is_Index, 
                                  T_SmsOutbox.Is_Multi_Send AS Is_Multi_Send,
                                  T_SmsOutbox.Order_ID AS Order_ID, 
                                  T_SmsOutbox.Msg_ID AS Msg_ID, 
                                  T_SmsOutbox.Linkman_ID AS Linkman_ID, 
                                  T_SmsOutbox.Is_Scheduled_Sms AS Is_Scheduled_Sms, 
                                  T_SmsOutbox.Scheduled_Time AS Scheduled_Time, 
                                  T_SmsOutbox.App_Type AS App_Type,  
                                  '0' AS IsChecked,  
                                  '0' AS Forward,  
                                  '0' AS Deled  
                        FROM      T_SmsOutbox
                        WHERE   ((T_SmsOutbox.Is_Index = 1) OR (T_SmsOutbox.Is_Index = 1 AND T_SmsOutbox.Is_Multi_Send = 0)) 
                            AND (T_SmsOutbox.Visible =0) ";
            }
        }

        /// <summary>
        /// Rows with a NULL App_Type fail the = 0 comparison and are left out here.
        /// GetAllSendSmsSql1 has no App_Type filter and still includes them.
        /// </summary>
        public static string GetNormalSmsSql1
        {
            get
            {
                // Form of GetNormalSmsSql (App_Type 0) with no ORDER BY. It has the same status
                // difference as GetAllSendSmsSql1.
                return @"SELECT  (CASE WHEN (T_SmsOutbox.Is_Index = 1 AND T_SmsOutbox.Is_Multi_Send = 1) THEN str(T_SmsOutbox.Dest_Number_Count) + '人' 
                                       WHEN (T_SmsOutbox.Is_Index = 1 AND T_SmsOutbox.Is_Multi_Send = 0 AND Linkman_Name='') THEN T_SmsOutbox.Dest_Number
                                       WHEN (T_SmsOutbox.Is_Index = 1 AND T_SmsOutbox.Is_Multi_Send = 0 AND Linkman_Name!='') THEN (T_SmsOutbox.Dest_Number + '(' +Linkman_Name  + ')') 
                                       ELSE T_SmsOutbox.Dest_Number END) AS Receiver, 
                                 (CASE WHEN T_SmsOutbox.Is_Scheduled_Sms = 0 THEN T_SmsOutbox.Send_Time WHEN T_SmsOutbox.Is_Scheduled_Sms = 1 THEN T_SmsOutbox.Scheduled_Time ELSE '' END) AS Send_Time, 
                                  T_SmsOutbox.Submit_Time AS Submit_Time, 
                                  T_SmsOutbox.Dest_Number_Count AS Dest_Number_Count,  
                                  T_SmsOutbox.Count AS Count, 
                                 (CASE WHEN T_SmsOutbox.Is_Scheduled_Sms = 1 AND DATEDIFF(mi, getdate(), T_SmsOutbox.Scheduled_Time) < 0 AND T_SmsOutbox.Sms_Status in(1,2) THEN '成功'  
         WHEN T_SmsOutbox.Is_Scheduled_Sms = 1 AND DATEDIFF(mi, getdate(), T_SmsOutbox.Scheduled_Time) < 0 AND T_SmsOutbox.Sms_Status = 0 THEN '失败' 
         WHEN T_SmsOutbox.Is_Scheduled_Sms = 1 AND DATEDIFF(mi, getdate(), T_SmsOutbox.Scheduled_Time) >= 0 AND T_SmsOutbox.Sms_Status =0 THEN '失败'  
         WHEN T_SmsOutbox.Is_Scheduled_Sms = 1 AND DATEDIFF(mi, getdate(), T_SmsOutbox.Scheduled_Time) >= 0 AND T_SmsOutbox.Sms_Status =1 THEN '定时中' 
         WHEN T_SmsOutbox.Is_Scheduled_Sms = 0 THEN (CASE WHEN T_SmsOutbox.Sms_Status = 0 THEN '失败'  
                                                                                            WHEN T_SmsOutbox.Sms_Status = 1 THEN '定时中'  
                                                                                            WHEN T_SmsOutbox.Sms_Status = 2 THEN '成功' 
                                                                                            END) 
         END)  AS Sms_Status, 
                                  T_SmsOutbox.Content AS Content, 
                                  T_SmsOutbox.ID AS ID, 
                                  T_SmsOutbox.Is_Index AS Is_Index, 
                                  T_SmsOutbox.Is_Multi_Send AS Is_Multi_Send,
                                  T_SmsOutbox.Order_ID AS Order_ID, 
                                  T_SmsOutbox.Msg_ID AS Msg_ID, 
                                  T_SmsOutbox.Linkman_ID AS Linkman_ID, 
                                  T_SmsOutbox.Is_Scheduled_Sms AS Is_Scheduled_Sms, 
                                  T_SmsOutbox.Scheduled_Time AS Scheduled_Time, 
                                  T_SmsOutbox.App_Type AS App_Type, 
                                  '0' AS IsChecked,   
                                  '0' AS Forward,  
                                  '0' AS Deled  
                        FROM      T_SmsOutbox
                        WHERE   ((T_SmsOutbox.Is_Index = 1) OR (T_SmsOutbox.Is_Index = 1 AND T_SmsOutbox.Is_Multi_Send = 0)) 
                            AND (T_SmsOutbox.Visible =0) 
                            AND (T_SmsOutbox.App_Type =0) ";
            }
        }

        /// <summary>
        /// Only the App_Type constant, 3, and some spacing set this text apart from
        /// GetNormalSmsSql1. The two must be edited together whenever the projection changes.
        /// </summary>
        public static string GetConsumeSmsSql1
        {
            get
            {
                // Form of GetConsumeSmsSql (App_Type 3) with no ORDER BY. It has the same status
                // difference as GetAllSendSmsSql1.
                return @"SELECT  (CASE WHEN (T_SmsOutbox.Is_Index = 1 AND T_SmsOutbox.Is_Multi_Send = 1) THEN str(T_SmsOutbox.Dest_Number_Count) + '人' 
                                      WHEN (T_SmsOutbox.Is_Index = 1 AND T_SmsOutbox.Is_Multi_Send = 0 AND Linkman_Name='')THEN T_SmsOutbox.Dest_Number
                                       WHEN (T_SmsOutbox.Is_Index = 1 AND T_SmsOutbox.Is_Multi_Send = 0 AND Linkman_Name!='')THEN (T_SmsOutbox.Dest_Number + '(' +Linkman_Name  + ')') 
                                       ELSE T_SmsOutbox.Dest_Number END) AS Receiver, 
                                 (CASE WHEN T_SmsOutbox.Is_Scheduled_Sms = 0 THEN T_SmsOutbox.Send_Time WHEN T_SmsOutbox.Is_Scheduled_Sms = 1 THEN T_SmsOutbox.Scheduled_Time ELSE '' END) AS Send_Time, 
                                  T_SmsOutbox.Submit_Time AS Submit_Time, 
                                  T_SmsOutbox.Dest_Number_Count AS Dest_Number_Count,  
                                  T_SmsOutbox.Count AS Count, 
                                 (CASE WHEN T_SmsOutbox.Is_Scheduled_Sms = 1 AND DATEDIFF(mi, getdate(), T_SmsOutbox.Scheduled_Time) < 0 AND T_SmsOutbox.Sms_Status in(1,2) THEN '成功'  
         WHEN T_SmsOutbox.Is_Scheduled_Sms = 1 AND DATEDIFF(mi, getdate(), T_SmsOutbox.Scheduled_Time) < 0 AND T_SmsOutbox.Sms_Status = 0 THEN '失败' 
         WHEN T_SmsOutbox.Is_Scheduled_Sms = 1 AND DATEDIFF(mi, getdate(), T_SmsOutbox.Scheduled_Time) >= 0 AND T_SmsOutbox.Sms_Status =0 THEN '失败'  
         WHEN T_SmsOutbox.Is_Scheduled_Sms = 1 AND DATEDIFF(mi, getdate(), T_SmsOutbox.Scheduled_Time) >= 0 AND T_SmsOutbox.Sms_Status =1 THEN '定时中' 
         WHEN T_SmsOutbox.Is_Scheduled_Sms = 0 THEN (CASE WHEN T_SmsOutbox.Sms_Status = 0 THEN '失败'  
                                                                                            WHEN T_SmsOutbox.Sms_Status = 1 THEN '定时中'  
                                                                                            WHEN T_SmsOutbox.Sms_Status = 2 THEN '成功' 
                                                                                            END) 
         END)  AS Sms_Status, 
                                  T_SmsOutbox.Content AS Content, 
                                  T_SmsOutbox.ID AS ID, 
                                  T_SmsOutbox.Is_Index AS Is_Index, 
                                  T_SmsOutbox.Is_Multi_Send AS Is_Multi_Send,
                                  T_SmsOutbox.Order_ID AS Order_ID, 
                                  T_SmsOutbox.Msg_ID AS Msg_ID, 
                                  T_SmsOutbox.Linkman_ID AS Linkman_ID, 
                                  T_SmsOutbox.Is_Scheduled_Sms AS Is_Scheduled_Sms, 
                                  T_SmsOutbox.Scheduled_Time AS Scheduled_Time, 
                                  T_SmsOutbox.App_Type AS App_Type,  
                                  '0' AS IsChecked,  
                                  '0' AS Forward,  
                                  '0' AS Deled  
                        FROM      T_SmsOutbox
                        WHERE   ((T_SmsOutbox.Is_Index = 1) OR (T_SmsOutbox.Is_Index = 1 AND T_SmsOutbox.Is_Multi_Send = 0)) 
                            AND (T_SmsOutbox.Visible =0) 
                            AND (T_SmsOutbox.App_Type =3)  ";
            }
        }

        /// <summary>
        /// The App_Type 4 form. As in every list, a scheduled row whose Scheduled_Time is NULL gets
        /// a NULL status: DATEDIFF on NULL is NULL, so no WHEN matches.
        /// </summary>
        public static string GetStatisticsSmsSql1
        {
            get
            {
                // Form of GetStatisticsSmsSql (App_Type 4) with no ORDER BY. It has the same
                // status difference as GetAllSendSmsSql1.
                return @"SELECT  (CASE WHEN (T_SmsOutbox.Is_Index = 1 AND T_SmsOutbox.Is_Multi_Send = 1) THEN str(T_SmsOutbox.Dest_Number_Count) + '人' 
                                      WHEN (T_SmsOutbox.Is_Index = 1 AND T_SmsOutbox.Is_Multi_Send = 0 AND Linkman_Name='')THEN T_SmsOutbox.Dest_Number
                                       WHEN (T_SmsOutbox.Is_Index = 1 AND T_SmsOutbox.Is_Multi_Send = 0 AND Linkman_Name!='')THEN (T_SmsOutbox.Dest_Number + '(' +Linkman_Name  + ')') 
                                       ELSE T_SmsOutbox.Dest_Number END) AS Receiver, 
                                 (CASE WHEN T_SmsOutbox.Is_Scheduled_Sms = 0 THEN T_SmsOutbox.Send_Time WHEN T_SmsOutbox.Is_Scheduled_Sms = 1 THEN T_SmsOutbox.Scheduled_Time ELSE '' END) AS Send_Time, 
                                  T_SmsOutbox.Submit_Time AS Submit_Time, 
                                  T_SmsOutbox.Dest_Number_Count AS Dest_Number_Count,  
                                  T_SmsOutbox.Count AS Count, 
                                 (CASE WHEN T_SmsOutbox.Is_Scheduled_Sms = 1 AND DATEDIFF(mi, getdate(), T_SmsOutbox.Scheduled_Time) < 0 AND T_SmsOutbox.Sms_Status in(1,2) THEN '成功'  
         WHEN T_SmsOutbox.Is_Scheduled_Sms = 1 AND DATEDIFF(mi, getdate(), T_SmsOutbox.Scheduled_Time) < 0 AND T_SmsOutbox.Sms_Status = 0 THEN '失败' 
         WHEN T_SmsOutbox.Is_Scheduled_Sms = 1 AND DATEDIFF(mi, getdate(), T_SmsOutbox.Scheduled_Time) >= 0 AND T_SmsOutbox.Sms_Status =0 THEN '失败'  
         WHEN T_SmsOutbox.Is_Scheduled_Sms = 1 AND DATEDIFF(mi, getdate(), T_SmsOutbox.Scheduled_Time) >= 0 AND T_SmsOutbox.Sms_Status =1 THEN '定时中' 
         WHEN T_SmsOutbox.Is_Scheduled_Sms = 0 THEN (CASE WHEN T_SmsOutbox.Sms_Status = 0 THEN '失败'  
                                                                                            WHEN T_SmsOutbox.Sms_Status = 1 THEN '定时中'  
                                                                                            WHEN T_SmsOutbox.Sms_Status = 2 THEN '成功' 
                                                                                            END) 
         END)  AS Sms_Status, 
                                  T_SmsOutbox.Content AS Content, 
                                  T_SmsOutbox.ID AS ID, 
                                  T_SmsOutbox.Is_Index AS Is_Index, 
                                  T_SmsOutbox.Is_Multi_Send AS Is_Multi_Send,
                                  T_SmsOutbox.Order_ID AS Order_ID, 
                                  T_SmsOutbox.Msg_ID AS Msg_ID, 
                                  T_SmsOutbox.Linkman_ID AS Linkman_ID, 
                                  T_SmsOutbox.Is_Scheduled_Sms AS Is_Scheduled_Sms, 
                                  T_SmsOutbox.Scheduled_Time AS Scheduled_Time, 
                                  T_SmsOutbox.App_Type AS App_Type,  
                                  '0' AS IsChecked,  
                                  '0' AS Forward,  
                                  '0' AS Deled  
                        FROM      T_SmsOutbox 
                        WHERE   ((T_SmsOutbox.Is_Index = 1) OR (T_SmsOutbox.Is_Index = 1 AND T_SmsOutbox.Is_Multi_Send = 0)) 
                            AND (T_SmsOutbox.Visible =0) 
                            AND (T_SmsOutbox.App_Type =4)  ";
            }
        }
        /// <summary>
        /// The App_Type 5 form. On an unscheduled row, a Sms_Status outside 0 to 2 matches no inner
        /// WHEN and gives NULL, as does an Is_Scheduled_Sms outside 0 and 1.
        /// </summary>
        public static string GetHangUpSmsSql1
        {
            get
            {
                // Form of GetHangUpSmsSql (App_Type 5) with no ORDER BY. It has the same status
                // difference as GetAllSendSmsSql1.
                return @"SELECT  (CASE WHEN (T_SmsOutbox.Is_Index = 1 AND T_SmsOutbox.Is_Multi_Send = 1) THEN str(T_SmsOutbox.Dest_Number_Count) + '人' 
                                      WHEN (T_SmsOutbox.Is_Index = 1 AND T_SmsOutbox.Is_Multi_Send = 0 AND Linkman_Name='')THEN T_SmsOutbox.Dest_Number
                                       WHEN (T_SmsOutbox.Is_Index = 1 AND T_SmsOutbox.Is_Multi_Send = 0 AND Linkman_Name!='')THEN (T_SmsOutbox.Dest_Number + '(' +Linkman_Name  + ')') 
                                       ELSE T_SmsOutbox.Dest_Number END) AS Receiver, 
                                 (CASE WHEN T_SmsOutbox.Is_Scheduled_Sms = 0 THEN T_SmsOutbox.Send_Time WHEN T_SmsOutbox.Is_Scheduled_Sms = 1 THEN T_SmsOutbox.Scheduled_Time ELSE '' END) AS Send_Time, 
                                  T_SmsOutbox.Submit_Time AS Submit_Time, 
                                  T_SmsOutbox.Dest_Number_Count AS Dest_Number_Count,  
                                  T_SmsOutbox.Count AS Count, 
                                 (CASE WHEN T_SmsOutbox.Is_Scheduled_Sms = 1 AND DATEDIFF(mi, getdate(), T_SmsOutbox.Scheduled_Time) < 0 AND T_SmsOutbox.Sms_Status in(1,2) THEN '成功'  
         WHEN T_SmsOutbox.Is_Scheduled_Sms = 1 AND DATEDIFF(mi, getdate(), T_SmsOutbox.Scheduled_Time) < 0 AND T_SmsOutbox.Sms_Status = 0 THEN '失败' 
         WHEN T_SmsOutbox.Is_Scheduled_Sms = 1 AND DATEDIFF(mi, getdate(), T_SmsOutbox.Scheduled_Time) >= 0 AND T_SmsOutbox.Sms_Status =0 THEN '失败'  
         WHEN T_SmsOutbox.Is_Scheduled_Sms = 1 AND DATEDIFF(mi, getdate(), T_SmsOutbox.Scheduled_Time) >= 0 AND T_SmsOutbox.Sms_Status =1 THEN '定时中' 
         WHEN T_SmsOutbox.Is_Scheduled_Sms = 0 THEN (CASE WHEN T_SmsOutbox.Sms_Status = 0 THEN '失败'  
                                                                                            WHEN T_SmsOutbox.Sms_Status = 1 THEN '定时中'  
                                                                                            WHEN T_SmsOutbox.Sms_Status = 2 THEN '成功' 
                                                                                            END) 
         END)  AS Sms_Status, 
                                  T_SmsOutbox.Content AS Content, 
                                  T_SmsOutbox.ID AS ID, 
                                  T_SmsOutbox.Is_Index AS Is_Index, 
                                  T_SmsOutbox.Is_Multi_Send AS Is_Multi_Send,
                                  T_SmsOutbox.Order_ID AS Order_ID, 
                                  T_SmsOutbox.Msg_ID AS Msg_ID, 
                                  T_SmsOutbox.Linkman_ID AS Linkman_ID, 
                                  T_SmsOutbox.Is_Scheduled_Sms AS Is_Scheduled_Sms, 
                                  T_SmsOutbox.Scheduled_Time AS Scheduled_Time, 
                                  T_SmsOutbox.App_Type AS App_Type,  
                                  '0' AS IsChecked,  
                                  '0' AS Forward,  
                                  '0' AS Deled  
                        FROM      T_SmsOutbox
                        WHERE   ((T_SmsOutbox.Is_Index = 1) OR (T_SmsOutbox.Is_Index = 1 AND T_SmsOutbox.Is_Multi_Send = 0)) 
                            AND (T_SmsOutbox.Visible =0) 
                            AND (T_SmsOutbox.App_Type =5) ";
            }
        }

        /// <summary>
        /// Without an ORDER BY, the Send_Time sort of GetTrashSmsSql is lost here. Apart from
        /// Visible =1 the WHERE matches the outbox forms and has no App_Type filter, so trashed
        /// rows of every App_Type appear.
        /// </summary>
        public static string GetTrashSmsSql1
        {
            get
            {
                // Form of GetTrashSmsSql (Visible = 1) with no ORDER BY. It has the same status
                // difference as GetAllSendSmsSql1.
                return @"SELECT  (CASE WHEN (T_SmsOutbox.Is_Index = 1 AND T_SmsOutbox.Is_Multi_Send = 1) THEN str(T_SmsOutbox.Dest_Number_Count) + '人' 
                                      WHEN (T_SmsOutbox.Is_Index = 1 AND T_SmsOutbox.Is_Multi_Send = 0 AND Linkman_Name='')THEN T_SmsOutbox.Dest_Number
                                       WHEN (T_SmsOutbox.Is_Index = 1 AND T_SmsOutbox.Is_Multi_Send = 0 AND Linkman_Name!='')THEN (T_SmsOutbox.Dest_Number + '(' +Linkman_Name  + ')') 
                                       ELSE T_SmsOutbox.Dest_Number END) AS Receiver, 
                                 (CASE WHEN T_SmsOutbox.Is_Scheduled_Sms = 0 THEN T_SmsOutbox.Send_Time WHEN T_SmsOutbox.Is_Scheduled_Sms = 1 THEN T_SmsOutbox.Scheduled_Time ELSE '' END) AS Send_Time, 
                                  T_SmsOutbox.Submit_Time AS Submit_Time, 
                                  T_SmsOutbox.Dest_Number_Count AS Dest_Number_Count,  
                                  T_SmsOutbox.Count AS Count, 
                                 (CASE WHEN T_SmsOutbox.Is_Scheduled_Sms = 1 AND DATEDIFF(mi, getdate(), T_SmsOutbox.Scheduled_Time) < 0 AND T_SmsOutbox.Sms_Status in(1,2) THEN '成功'  
         WHEN T_SmsOutbox.Is_Scheduled_Sms = 1 AND DATEDIFF(mi, getdate(), T_SmsOutbox.Scheduled_Time) < 0 AND T_SmsOutbox.Sms_Status = 0 THEN '失败' 
         WHEN T_SmsOutbox.Is_Scheduled_Sms = 1 AND DATEDIFF(mi, getdate(), T_SmsOutbox.Scheduled_Time) >= 0 AND T_SmsOutbox.Sms_Status =0 THEN '失败'  
         WHEN T_SmsOutbox.Is_Scheduled_Sms = 1 AND DATEDIFF(mi, getdate(), T_SmsOutbox.Scheduled_Time) >= 0 AND T_SmsOutbox.Sms_Status =1 THEN '定时中' 
         WHEN T_SmsOutbox.Is_Scheduled_Sms = 0 THEN (CASE WHEN T_SmsOutbox.Sms_Status = 0 THEN '失败'  
                                                                                            WHEN T_SmsOutbox.Sms_Status = 1 THEN '定时中'  
                                                                                            WHEN T_SmsOutbox.Sms_Status = 2 THEN '成功' 
                                                                                            END) 
         END)  AS Sms_Status, 
                                  T_SmsOutbox.Content AS Content, 
                                  T_SmsOutbox.ID AS ID, 
                                  T_SmsOutbox.Is_Index AS Is_Index, 
                                  T_SmsOutbox.Is_Multi_Send AS Is_Multi_Send,
                                  T_SmsOutbox.Order_ID AS Order_ID, 
                                  T_SmsOutbox.Msg_ID AS Msg_ID, 
                                  T_SmsOutbox.Linkman_ID AS Linkman_ID, 
                                  T_SmsOutbox.Is_Scheduled_Sms AS Is_Scheduled_Sms, 
                                  T_SmsOutbox.Scheduled_Time AS Scheduled_Time, 
                                  T_SmsOutbox.App_Type AS App_Type,  
                                  '0' AS IsChecked,  
                                  '0' AS Forward,  
                                  '0' AS Deled  
                        FROM      T_SmsOutbox
                        WHERE   ((T_SmsOutbox.Is_Index = 1) OR (T_SmsOutbox.Is_Index = 1 AND T_SmsOutbox.Is_Multi_Send = 0)) 
                            AND (T_SmsOutbox.Visible =1) ";
            }
        }
    }
}

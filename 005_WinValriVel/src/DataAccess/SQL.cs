/*
 * Collects the table names of the local database as constants, so SQL text built elsewhere refers
 * to each table through one shared name instead of repeating the string literal.
 */
namespace DataAccess
{
    /// <summary>
    /// 数据库中的表名
    /// </summary>
    public static class SQL
    {
        /// <summary>
        /// Nested so callers write SQL.TableName.Task; each value is the exact table name used in
        /// SQL statements.
        /// </summary>
        public static class TableName
        {
            public const string Phone = "T_Phone";
            public const string Linkman = "T_Linkman";
            public const string Label = "T_Label";
            public const string LabelRelation = "T_Label_Relation";
            public const string BoundLog = "T_BoundLog";
            public const string BoundInfo = "T_BoundInfo";
            public const string Task = "T_Task";
            public const string SmsOutbox = "T_SmsOutbox";
            public const string ConsumeRecord = "T_Consume_Record";
            public const string ConsumeItem = "T_Consume_Item";
            public const string Product = "T_Product";
            public const string Promotion2 = "T_Promotion2";
            public const string Promotion2_Sms = "T_Promotion2_Sms";
            public const string Promotion2_HangUp = "T_Promotion2_HangUp";
            public const string YellowPage = "T_YellowPage";
        }
    }
}

/*
 * Turns a DataTable into JSON text by building JSONObject and JSONArray trees and passing them to
 * JSONConvert. Any other value goes to JSONConvert unchanged. Both public methods share ToArray,
 * which yields one JSONObject per row keyed by column name.
 */
using System.Data;

namespace ElraTra.Common.JSON
{
    /// <summary>
    /// DataTable写成JSON文本
    /// </summary>
    public class JSONUtilities
    {
        /// <summary>
        /// 以表名为键、各行为数组：{"表名":[{列:值,...},...]}
        /// </summary>
        public string stringFromObject(object value)
        {
            DataTable dt = value as DataTable;
            // A null value or a non-DataTable value fails the cast and goes to JSONConvert as it
            // is.
            if (dt == null)
                return new JSONConvert().SerializeObject(value);
            JSONObject obj = new JSONObject();
            // A table named T with two rows yields {"T":[{...},{...}]}, and an empty table yields
            // {"T":[]}.
            obj.Add(dt.TableName, ToArray(dt));
            return new JSONConvert().SerializeObject(obj);
        }

        /// <summary>
        /// 各行为数组：[{列:值,...},...]
        /// </summary>
        public string jsonStrFromDataTable(DataTable dt)
        {
            return new JSONConvert().SerializeObject(ToArray(dt));
        }

        private static JSONArray ToArray(DataTable dt)
        {
            JSONArray rows = new JSONArray();
            foreach (DataRow row in dt.Rows)
            {
                JSONObject item = new JSONObject();
                foreach (DataColumn column in dt.Columns)
                    item.Add(column.ColumnName, row[column]);
                rows.Add(item);
            }
            return rows;
        }
    }
}

/*
 * Parses a sync response made of a version number followed by a JSON object. It keeps the version
 * and the reported data size. When the JSON carries a key named after the table, it also keeps the
 * whole object as data to apply. Construct it with the table name, then call Decode; the
 * properties hold the outcome afterwards.
 */
namespace WinValriVel.Core.ServerRequest.Results
{
    using ElraTra.Common.JSON;
    using System;

    public class DataSyncResult : BaseResult
    {
        private string tableName;
        private int version;
        private string resultDataStr;
        private JSONObject resultDataJson;
        private int dataSize;

        /// <summary>
        /// Set to the decoded JSON only when that JSON has a key equal to tableName; otherwise it
        /// keeps whatever value it had before.
        /// </summary>
        private JSONObject needUpdateDataJson;

        public int Version
        {
            get { return this.version; }
            set { this.version = value; }
        }

        public int DataSize
        {
            get { return this.dataSize; }
            set { this.dataSize = value; }
        }

        public JSONObject NeedUpdateDataJSON
        {
            get { return this.needUpdateDataJson; }
            set { this.needUpdateDataJson = value; }
        }

        public DataSyncResult(string tableName)
        {
            this.tableName = tableName;
        }

        /// <summary>
        /// Returns false only for null or empty input, or when the JSON cannot be parsed. For
        /// example, "12{...}" gives version 12 and return code "0". A string that starts with '{'
        /// or has no brace takes the else branch, so its trimmed text becomes the return code.
        /// </summary>
        public bool Decode(string resultStr)
        {
            if (string.IsNullOrEmpty(resultStr))
            {
                return false;
            }

            int iIndex = resultStr.IndexOf('{');
            if (iIndex > 0)
            {
                string s1 = resultStr.Substring(0, iIndex).Trim();
                if (int.TryParse(s1, out this.version))
                {
                    // A negative version is still stored, but it leaves the inherited returnCode
                    // unchanged.
                    if (version >= 0)
                    {
                        this.returnCode = "0";
                    }

                    this.resultDataStr = resultStr.Substring(iIndex);
                    // Removes CRLF pairs before the text reaches the JSON parser.
                    this.resultDataStr = resultDataStr.Replace("\r\n", "");
                    
                    var supportClass = new JSONConvert();
                    this.resultDataJson = supportClass.DeserializeObject(resultDataStr);
                    supportClass = null;

                    if (this.resultDataJson == null)
                    {
                        return false;
                    }
                    if (resultDataJson.ContainsKey("dataSize"))
                    {
                        string size = resultDataJson["dataSize"].ToString();
                        // A dataSize value that does not parse as an integer falls back to 0.
                        if (!int.TryParse(size, out this.dataSize))
                        {
                            this.dataSize = 0;
                        }
                    }
                    if (resultDataJson.ContainsKey(this.tableName))
                    {
                        this.needUpdateDataJson = this.resultDataJson;
                    }
                }                
            }
            else
            {
                this.returnCode = resultStr.Trim();
                return true;
            }
            return true;
        }
    }
}

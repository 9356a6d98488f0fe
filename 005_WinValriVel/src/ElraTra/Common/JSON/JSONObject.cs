using System.Collections.Generic;

namespace ElraTra.Common.JSON
{
    /// <summary>
    /// JSON对象：键为名称，值为string、long、double、bool、null、JSONObject或JSONArray
    /// </summary>
    public class JSONObject : Dictionary<string, object>
    {
    }
}

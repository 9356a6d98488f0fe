using System.Collections.Generic;

namespace ElraTra.Common.JSON
{
    /// <summary>
    /// JSON数组
    /// </summary>
    public class JSONArray : List<object>
    {
    }
}

/*
 * Reads typed values out of a JSONObject by key. When the key is missing or its value is null or
 * unparsable, each getter returns a default: false for the two-argument GetBoolean, or the value
 * the caller passes.
 */
using System;

using ElraTra.Common.JSON;
namespace ValriVelCore.Helper
{
    public class JSONHelper {
        public static string GetString(JSONObject json, string key) { 
            // A null json, a missing key and a null value all yield null, which the other getters
            // treat as the signal to return their default.
            if( json!=null && json.ContainsKey(key) && json[key]!=null)
            {
                return json[key].ToString();
            }
            return null;
        }

        public static bool GetBoolean(JSONObject json, string key) {
            return GetBoolean(json, key, false);
        }

        public static bool GetBoolean(JSONObject json, string key, bool defautValue) { 
            string strValue = GetString(json, key); 
            if (strValue == null)
            {
                return defautValue;
            }
            else
            { 
              // Only the text "true", in any letter case, gives true. Any other present value,
              // such as "1" or "yes", gives false rather than the default.
              if(strValue.ToUpper().Equals("TRUE")){
                  return true;
              }
              return false;
            }
        }
        public static int GetInt(JSONObject json, string key, int defaultValue)
        {
            string strValue = GetString(json, key);
            if (strValue == null)
            {
                return defaultValue;
            }
            else
            { 
               int value = 0;
               // Text like "12.5", or a number outside the int range, fails TryParse and falls
               // back to defaultValue.
               if( int.TryParse(strValue,out value)){
                    return value;
               }
               return defaultValue;
            }
        }

        public static long GetLong(JSONObject json,string key,long defaultValue)
        {
            string strValue = GetString(json, key);
            if( strValue==null)
            {
                return defaultValue;
            }
            else {
                long value = 0;
                // Follows the same rule as GetInt, but over the long range.
                if( long.TryParse(strValue,out value)){
                    return value;
                }
                return defaultValue;
            }
        }

    }
}

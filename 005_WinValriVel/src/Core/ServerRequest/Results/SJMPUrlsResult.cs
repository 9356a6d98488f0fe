/*
 * Decodes a server reply whose "urls" array holds name/url objects into a list of
 * WapperObjectForSJMPUrl.
 */
namespace WinValriVel.Core.ServerRequest.Results
{
    using System.Collections.Generic;
    using ElraTra.Common.JSON;

	public class SJMPUrlsResult :  BaseResult
	{
        public List<WapperObjectForSJMPUrl> InnerList {
            get {return this.m_UrlList;}
            set {this.m_UrlList = value;}
        }

        private List<WapperObjectForSJMPUrl> m_UrlList = new List<WapperObjectForSJMPUrl>();

        public bool Decode(JSONObject json)
        {
            // The list is replaced before any checks, so a failed decode leaves InnerList empty
            // rather than holding earlier results.
            this.m_UrlList = new List<WapperObjectForSJMPUrl>();

            if (json == null)
            {
                return false;
            }
            if (!json.ContainsKey("urls"))
            {
                return false;
            }

            JSONArray jsonUrlExArray = json["urls"] as JSONArray;

            for (int i = 0; i < jsonUrlExArray.Count; i++)
            {
                JSONObject jsonUrlEx = jsonUrlExArray[i] as JSONObject;

                 // Each array element supplies its "name" and "url" fields through
                 // JSONHelper.GetString, and array order is kept.
                 this.InnerList.Add(new WapperObjectForSJMPUrl(ValriVelCore.Helper.JSONHelper.GetString(jsonUrlEx, "name"), ValriVelCore.Helper.JSONHelper.GetString(jsonUrlEx, "url")));
            }
            return true;
        }
	}
}

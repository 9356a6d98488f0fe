/*
 * Holds one named URL as a name/URL pair; both values are set by the constructor and can be
 * changed later through the properties.
 */
namespace WinValriVel.Core.ServerRequest.Results
{
	public class WapperObjectForSJMPUrl
	{
	    private string m_Name;
        private string m_URL;

        public string Name { get {return  this.m_Name; }set { this.m_Name = value; }}
        public string URL { get {return  this.m_URL; }set { this.m_URL = value; }}

        public WapperObjectForSJMPUrl(string name, string url)
        {
            this.Name = name;
            this.URL = url;
         }
    }
}

/*
 * Holds the portal address and an address list parsed from a server reply. Assigning PortalList
 * copies each element of the JSON array into a new string list, which AddressList then exposes.
 * AddressList stays null until PortalList has been set to a non-null array.
 */
using System.Collections.Generic;
using ElraTra.Common.JSON;

namespace WinValriVel.Core.ServerRequest.Results
{
    public class GetPortalResult : BaseResult
    {
        private string portal;
        /// <summary>
        /// 主地址，在N+2中用来替换Url
        /// </summary>
        public string Portal
        {
            get
            {
                return portal;
            }
            set
            {
                portal = value;
            }
        }
        
        /// <summary>
        /// This list is filled only through the PortalList setter, since AddressList has no setter.
        /// </summary>
        private List<string> addressList;
                /// <summary>
        /// 地址列表返回的格式,
        /// [{"Priority":9999,"Host":"...","Port":80,"Status":0},...]    
        /// </summary>
        public List<string> AddressList
        {
            get
            {
                return this.addressList;
            }
        }
        /// <summary>
        /// 列表的具体实现
        /// </summary>
        public JSONArray PortalList
        {
            set
            {
                this.portalList = value;
                // A null assignment is stored but leaves the previously built AddressList
                // untouched.
                if (this.portalList != null)
                {
                    this.addressList = new List<string>();
                    foreach (string item in portalList)
                    {
                        addressList.Add(item);
                    }
                }
            }
        }
        private JSONArray portalList;
    }
}

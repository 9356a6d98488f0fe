// Part of the platform stand-in: the SOAP SMS gateway (ws/SendSMSService: sendSMS, cancelScheduledSMS)
// and the SMS status report (getSmsStatus.do). Each SMS is recorded with a uuid; a receiver that is
// not an 11-digit mobile number starting with 1 is refused with return code 2.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Security;
using System.Text;
using System.Text.RegularExpressions;
using System.Web.Script.Serialization;
using System.Xml;

namespace PlatformServer
{
    public static class SmsGateway
    {
        private const string Ns = "http://ws.sms.elratra.com/";

        public static Dictionary<string, object> Config(string baseUrl)
        {
            Dictionary<string, object> split = new Dictionary<string, object>
            {
                { "length", 70 }, { "encoding", "UTF-16BE" }, { "multiAttached", false }, { "attachedRule", "FIRST" }, { "attachedContent", "" }
            };
            return new Dictionary<string, object>
            {
                { "url", baseUrl + "smsgw" },
                { "splitConfig", new Dictionary<string, object> { { "chinaMobile", split }, { "chinaUnicom", split }, { "chinaTelecom", split } } }
            };
        }

        private static IEnumerable<XmlElement> Children(XmlElement parent, string name)
        {
            return parent.ChildNodes.OfType<XmlElement>().Where(e => e.LocalName == name);
        }

        private static string Text(XmlElement parent, string name)
        {
            XmlElement e = Children(parent, name).FirstOrDefault();
            return e == null ? null : e.InnerText;
        }

        public static string Handle(Platform platform, HttpApi.Request r)
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(r.Body);
            XmlElement call = doc.GetElementsByTagName("*").OfType<XmlElement>().FirstOrDefault(e => e.LocalName == "sendSMS" || e.LocalName == "cancelScheduledSMS");
            if (call == null)
                return null;
            XmlElement arg = Children(call, "arg0").First();
            StringBuilder result = new StringBuilder();
            if (call.LocalName == "sendSMS")
            {
                string entId = Text(arg, "tenantId");
                DateTime? scheduled = null;
                string extInfo = Text(arg, "extInfo");
                if (!string.IsNullOrEmpty(extInfo))
                {
                    Dictionary<string, object> ext = (Dictionary<string, object>)new JavaScriptSerializer().DeserializeObject(extInfo);
                    if (ext.ContainsKey("scht") && !string.IsNullOrEmpty(Convert.ToString(ext["scht"])))
                        scheduled = DateTime.ParseExact(Convert.ToString(ext["scht"]), "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
                }
                result.Append("<return>");
                foreach (XmlElement pack in Children(arg, "smsPacks"))
                {
                    string receiver = Text(pack, "receiver") ?? "";
                    bool valid = Regex.IsMatch(receiver, "^1[0-9]{10}$");
                    string uuid = valid ? platform.AddSms(entId, receiver, Text(pack, "content"), Text(pack, "sender"), scheduled) : "";
                    Console.WriteLine("  SMS to {0}: {1}", receiver, valid ? Text(pack, "content") : "refused, invalid number");
                    result.AppendFormat("<receiptPacks><localId>{0}</localId><returnCode>{1}</returnCode><uuid>{2}</uuid></receiptPacks>",
                        SecurityElement.Escape(Text(pack, "localId")), valid ? 0 : 2, uuid);
                }
                result.Append("</return>");
            }
            else
            {
                // Returns the uuids that could not be cancelled: unknown, or not scheduled in the future.
                foreach (XmlElement uuid in Children(arg, "uuids"))
                {
                    Dictionary<string, object> sms = platform.Sms(uuid.InnerText);
                    DateTime? scheduled = sms == null ? null : (DateTime?)sms["scheduled"];
                    if (sms == null || scheduled == null || scheduled.Value <= DateTime.Now)
                        result.AppendFormat("<return>{0}</return>", SecurityElement.Escape(uuid.InnerText));
                    else
                        sms["canceled"] = true;
                }
            }
            return "<?xml version=\"1.0\" encoding=\"UTF-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>"
                + "<ns2:" + call.LocalName + "Response xmlns:ns2=\"" + Ns + "\">" + result + "</ns2:" + call.LocalName + "Response></soap:Body></soap:Envelope>";
        }

        /// <summary>
        /// "1": delivered (reported once); "0": cancelled; "2": still waiting for its scheduled time; "": no new report.
        /// </summary>
        public static string Status(Platform platform, HttpApi.Request r)
        {
            Dictionary<string, object> sms = platform.Sms(r.Form["uuid"]);
            if (sms == null)
                return "";
            if ((bool)sms["canceled"])
                return "0";
            DateTime? scheduled = (DateTime?)sms["scheduled"];
            if (scheduled != null && scheduled.Value > DateTime.Now)
                return "2";
            // the delivery report is handed out once; after it there is no new report
            if (sms.ContainsKey("reported"))
                return "";
            sms["reported"] = true;
            return "1";
        }
    }
}

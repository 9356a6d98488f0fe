//------------------------------------------------------------------------------
// 短信网关Web服务（ws/SendSMSService）的客户端代理：sendSMS下发短信，cancelScheduledSMS取消定时短信。
//------------------------------------------------------------------------------
using System.ComponentModel;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace WinValriVel.SmsSenderService
{
    [DesignerCategory("code")]
    [WebServiceBinding(Name = "SMSServiceDefaultImpServiceSoapBinding", Namespace = "http://ws.sms.elratra.com/")]
    public partial class SMSServiceDefaultImpService : SoapHttpClientProtocol
    {
        /// <summary>
        /// Document literal, wrapped: arg0 is serialized inside a sendSMS element in the service
        /// namespace, and the reply's return element is read back as smsResponse.
        /// </summary>
        [SoapDocumentMethod("", RequestNamespace = "http://ws.sms.elratra.com/", ResponseNamespace = "http://ws.sms.elratra.com/",
            Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("return", Form = XmlSchemaForm.Unqualified)]
        public smsResponse sendSMS([XmlElement(Form = XmlSchemaForm.Unqualified)] SMSRequest arg0)
        {
            // Invoke makes a synchronous SOAP call over HTTP and throws on a SOAP fault, so
            // results[0] is read only on success.
            object[] results = this.Invoke("sendSMS", new object[] { arg0 });
            return (smsResponse)results[0];
        }

        [SoapDocumentMethod("", RequestNamespace = "http://ws.sms.elratra.com/", ResponseNamespace = "http://ws.sms.elratra.com/",
            Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("return", Form = XmlSchemaForm.Unqualified)]
        public string[] cancelScheduledSMS([XmlElement(Form = XmlSchemaForm.Unqualified)] CancelScheduledSMSRequest arg0)
        {
            // Same call pattern as sendSMS, using the cancel request and a string array result.
            object[] results = this.Invoke("cancelScheduledSMS", new object[] { arg0 });
            return (string[])results[0];
        }
    }

    [XmlType(Namespace = "http://ws.sms.elratra.com/")]
    public partial class SMSRequest
    {
        /// <summary>
        /// Unqualified form writes these child elements without the service namespace. Only the
        /// wrapper element carries it.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string domainId;
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string extInfo;
        /// <summary>
        /// XmlElement on an array writes each pack as its own repeated smsPacks element, with no
        /// enclosing element.
        /// </summary>
        [XmlElement("smsPacks", Form = XmlSchemaForm.Unqualified)] public SMSPack[] smsPacks;
        /// <summary>
        /// Serialized as an ordinary field in the request body. The proxy's Url property decides
        /// where the call itself goes.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string smsgwURL;
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string tel;
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string tenantId;
    }

    [XmlType(Namespace = "http://ws.sms.elratra.com/")]
    public partial class SMSPack
    {
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string content;
        /// <summary>
        /// ReceiptPack has a localId field too, beside returnCode and uuid.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string localId;
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string receiver;
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string sender;
    }

    [XmlType(Namespace = "http://ws.sms.elratra.com/")]
    public partial class smsResponse
    {
        [XmlElement("receiptPacks", Form = XmlSchemaForm.Unqualified)] public ReceiptPack[] receiptPacks;
    }

    [XmlType(Namespace = "http://ws.sms.elratra.com/")]
    public partial class ReceiptPack
    {
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string localId;
        /// <summary>
        /// Declared as int, so a missing returnCode element deserializes as 0.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public int returnCode;
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string uuid;
    }

    [XmlType(Namespace = "http://ws.sms.elratra.com/")]
    public partial class CancelScheduledSMSRequest
    {
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string smsgwURL;
        /// <summary>
        /// Each entry becomes a separate uuids element, in array order.
        /// </summary>
        [XmlElement("uuids", Form = XmlSchemaForm.Unqualified)] public string[] uuids;
    }
}

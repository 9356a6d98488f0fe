/*
 * Bridges a WinForms host and a hosted HTML page: it keeps references to the host form and page
 * document plus longitude and latitude strings, and calls named JavaScript functions in a given
 * document. The class is COM-visible so COM callers, such as page script, can reach its public
 * members. Both invoke helpers return silently on missing input and swallow any script error, so a
 * caller gets no signal that a call failed.
 */
namespace WinValriVel.Core.MapObjectForScript
{
    using System;
    using System.Windows.Forms;
    using System.Runtime.InteropServices;

    using WinValriVel.ConfigForm;

    [ComVisibleAttribute(true)]
    public class MapObjectForScripting
    {
        private FormSetMap formSetMap;

        private HtmlDocument htmlDocument;

        private string longitude = string.Empty;

        private string latitude = string.Empty;

        public MapObjectForScripting()
        {
        }

        /// <summary>
        /// Get or Set HostForm
        /// </summary>
        public FormSetMap HostForm
        {
            get { return formSetMap; }
            set { formSetMap = value; }
        }

        /// <summary>
        /// Get or Set htmlDocument
        /// </summary>
        public HtmlDocument HtmlDocument
        {
            get { return htmlDocument; }
            set { htmlDocument = value; }
        }

        /// <summary>
        /// Get or Set longitude
        /// </summary>
        public string Longitude
        {
            get { return longitude; }
            set { longitude = value; }
        }

        /// <summary>
        /// Get or Set latitude
        /// </summary>
        public string Latitude
        {
            get { return latitude; }
            set { latitude = value; }
        }

        /// <summary>
        /// InvokeJavaScriptFromWinForm(HtmlDocument htmlDocument, string jsMethod)
        /// </summary>
        public void InvokeJavaScriptFromWinForm(HtmlDocument htmlDocument, string jsMethod)
        {
            try
            {
                // Uses the htmlDocument argument, not the HtmlDocument property, so the stored
                // document takes part only if the caller passes it in.
                if (htmlDocument == null || string.IsNullOrEmpty(jsMethod))
                {
                    return;
                }

                htmlDocument.InvokeScript(jsMethod);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// InvokeJavaScriptFromWinForm(HtmlDocument htmlDocument, string jsMethod, object[] jsParams)
        /// </summary>
        public void InvokeJavaScriptFromWinForm(HtmlDocument htmlDocument, string jsMethod, object[] jsParams)
        {
            try
            {
                // An empty parameter array returns without calling the script; a null array throws
                // here and the catch swallows it.
                if (htmlDocument == null || string.IsNullOrEmpty(jsMethod) || jsParams.Length == 0)
                {
                    return;
                }

                htmlDocument.InvokeScript(jsMethod, jsParams);
            }
            catch (Exception)
            {
            }
        }
    }
}

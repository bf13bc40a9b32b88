using System.Net;

namespace EGGNEXT_FW48
{
    /// <summary>
    /// Page of the NEC PC tab. Without a login it links to the account registration page.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.TextTemplating", "16.0.0.0")]
    public class Necpc : BuyBase
    {
        public string AcRegisterUrl;
        public bool IsNecpc;
        public bool IsLogined;

        public Necpc(string acRegisterUrl, bool isNecpc, bool isLogined)
        {
            AcRegisterUrl = acRegisterUrl;
            IsNecpc = isNecpc;
            IsLogined = isLogined;
        }

        /// <summary>
        /// Create the template output
        /// </summary>
        public virtual string TransformText()
        {
            this.Write("<!DOCTYPE html>\r\n<html>\r\n<body>\r\n<div id=\"necpc\" data-necpc=\"");
            this.Write(IsNecpc ? "true" : "false");
            this.Write("\">\r\n");
            if (!IsLogined)
            {
                string url = WebUtility.HtmlEncode(this.ToStringHelper.ToStringWithCulture(AcRegisterUrl));
                this.Write("<a href=\"" + url + "\">" + url + "</a>\r\n");
            }
            this.Write("</div>\r\n</body>\r\n</html>\r\n");
            return this.GenerationEnvironment.ToString();
        }
    }
}

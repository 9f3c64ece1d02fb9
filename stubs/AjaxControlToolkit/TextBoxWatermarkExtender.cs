// Stand-in for the toolkit's watermark extender, which NuGet does not serve here: it gives the
// target TextBox the watermark as its placeholder text and renders nothing of its own.
using System;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace AjaxControlToolkit
{
    public class TextBoxWatermarkExtender : Control
    {
        public string TargetControlID { get; set; }

        public string WatermarkText { get; set; }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            TextBox target = NamingContainer.FindControl(TargetControlID) as TextBox;
            target.Attributes["placeholder"] = WatermarkText;
        }
    }
}

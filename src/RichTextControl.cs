// Rich text editor: an editable div whose HTML the browser keeps in a hidden input named with the control's UniqueID.
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace aspNetControls
{
	public class RichTextControl : WebControl
	{
		public string getHtml()
		{
			return Page.Request.Form[UniqueID];
		}

		protected override void Render(HtmlTextWriter writer)
		{
			string html = getHtml();
			writer.Write("<div contenteditable=\"true\" style=\"border:1px solid gray;min-height:3em\" oninput=\"this.nextSibling.value=this.innerHTML\">" + html + "</div>");
			writer.Write("<input type=\"hidden\" name=\"" + UniqueID + "\" value=\"" + HttpUtility.HtmlAttributeEncode(html) + "\"/>");
		}
	}
}

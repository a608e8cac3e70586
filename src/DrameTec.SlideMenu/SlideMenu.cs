using System.Web.UI;

namespace DrameTec.SlideMenu
{
	/// <summary>
	/// A menu of Parent headings; clicking a Parent slides open the Child items that follow it.
	/// </summary>
	public class SlideMenu : Control
	{
		/// <summary>
		/// Writes each item as a row; the Child rows after a Parent stand in a group that starts hidden.
		/// </summary>
		protected override void Render(HtmlTextWriter writer)
		{
			// Every Parent opens a group, even when no Child follows it.
			writer.AddAttribute(HtmlTextWriterAttribute.Id, ClientID);
			writer.RenderBeginTag(HtmlTextWriterTag.Div);
			bool inGroup = false;
			foreach(Control control in Controls)
			{
				SlideMenuItem item = control as SlideMenuItem;
				if(item == null)
					continue;
				if(item._itemType == 0)
				{
					// A new Parent closes the group left open by the previous Parent.
					if(inGroup)
						writer.RenderEndTag();
					writer.AddAttribute(HtmlTextWriterAttribute.Class, "SlideMenuParent");
					// The toggle targets the next sibling element, so the hidden group div must be
					// rendered straight after this Parent's div.
					writer.AddAttribute(HtmlTextWriterAttribute.Onclick, "var g=this.nextElementSibling.style;g.display=g.display=='none'?'':'none';");
				}
				else
					writer.AddAttribute(HtmlTextWriterAttribute.Class, "SlideMenuChild");
				writer.RenderBeginTag(HtmlTextWriterTag.Div);
				// An item with any Click handler links to a postback of itself instead of its Url.
				AddAttribute(writer, HtmlTextWriterAttribute.Href, item._eventCount > 0 ? Page.ClientScript.GetPostBackClientHyperlink(item, "") : item.Url);
				AddAttribute(writer, HtmlTextWriterAttribute.Target, item.UrlTarget);
				AddAttribute(writer, HtmlTextWriterAttribute.Title, item.UrlTitle);
				AddAttribute(writer, HtmlTextWriterAttribute.Onclick, item.OnClientClick);
				writer.RenderBeginTag(HtmlTextWriterTag.A);
				item.RenderControl(writer);
				writer.RenderEndTag();
				writer.RenderEndTag();
				if(item._itemType == 0)
				{
					writer.AddStyleAttribute(HtmlTextWriterStyle.Display, "none");
					writer.RenderBeginTag(HtmlTextWriterTag.Div);
					inGroup = true;
				}
			}
			if(inGroup)
				writer.RenderEndTag();
			writer.RenderEndTag();
		}

		/// <summary>
		/// Adds the attribute for the next tag only when its value is not empty.
		/// </summary>
		private static void AddAttribute(HtmlTextWriter writer, HtmlTextWriterAttribute key, string value)
		{
			if(value != string.Empty)
				writer.AddAttribute(key, value);
		}
	}
}

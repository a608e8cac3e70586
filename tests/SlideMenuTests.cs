/*
 * Tests check that posting back an item raises Click with that item as sender, and that SlideMenu
 * renders each Parent followed by a hidden group of the Child items after it.
 */
using System.IO;
using System.Text.RegularExpressions;
using System.Web.UI;
using DrameTec.SlideMenu;
using Xunit;

public class SlideMenuTests
{
	[Fact]
	public void PostBackRaisesClickWithTheItem()
	{
		foreach(SlideMenuItem item in new SlideMenuItem[] { new Child(), new Parent() })
		{
			object sender = null;
			item.Click += (s, e) => sender = s;
			((IPostBackEventHandler)item).RaisePostBackEvent("");
			Assert.Same(item, sender);
		}
	}

	[Fact]
	public void RendersParentsWithHiddenGroupsOfChildren()
	{
		// The menu needs a Page because Render builds postback links through Page.ClientScript.
		Page page = new Page();
		SlideMenu menu = new SlideMenu { ID = "m" };
		page.Controls.Add(menu);
		// A Child before any Parent renders outside every group.
		menu.Controls.Add(new Child { InnerHtml = "c0" });
		// Render skips controls that are not SlideMenuItem, so this text never appears.
		menu.Controls.Add(new LiteralControl("skipped"));
		menu.Controls.Add(new Parent { InnerHtml = "p1", Url = "a.aspx?x=1&y=2", UrlTarget = "_blank", UrlTitle = "T", OnClientClick = "go()" });
		Child click = new Child { ID = "k", InnerHtml = "c1" };
		click.Controls.Add(new LiteralControl("<b>!</b>"));
		// With a handler attached, the expected href is a postback link instead of the item's Url.
		click.Click += (s, e) => { };
		menu.Controls.Add(click);
		// A trailing Parent still opens a hidden group, which stays empty, and its unset
		// attributes are left out.
		menu.Controls.Add(new Parent { InnerHtml = "p2" });
		StringWriter html = new StringWriter();
		menu.RenderControl(new HtmlTextWriter(html));
		string parent = "<div class=\"SlideMenuParent\" onclick=\"var g=this.nextElementSibling.style;g.display=g.display==&#39;none&#39;?&#39;&#39;:&#39;none&#39;;\">";
		// Collapsing whitespace between tags makes the comparison ignore the writer's indentation.
		Assert.Equal("<div id=\"m\"><div class=\"SlideMenuChild\"><a>c0</a></div>"
			+ parent + "<a href=\"a.aspx?x=1&amp;y=2\" target=\"_blank\" title=\"T\" onclick=\"go()\">p1</a></div><div style=\"display:none;\">"
			+ "<div class=\"SlideMenuChild\"><a href=\"javascript:__doPostBack(&#39;k&#39;,&#39;&#39;)\">c1<b>!</b></a></div></div>"
			+ parent + "<a>p2</a></div><div style=\"display:none;\"></div></div>", Regex.Replace(html.ToString(), @">\s+<", "><"));
	}
}

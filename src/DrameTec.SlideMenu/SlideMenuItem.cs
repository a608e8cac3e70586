using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Web.UI;
using System.Web.UI.Design;

namespace DrameTec.SlideMenu
{
	/// <summary>
	/// Base class for the Parent and Child menu items. Acts as a no-tag template item for the tags placed inside the SlideMenu control.
	/// </summary>
	[ToolboxItem(false)]
	public abstract class SlideMenuItem : Control, IPostBackEventHandler, INamingContainer	
	{

		/// <summary>
		/// Only the identity of this object matters: it is the key under which Click handlers are
		/// stored in the Events list.
		/// </summary>
		public static readonly object EventClick = new object();
		internal int _eventCount;
		/// <summary>
		/// Set by the subclass constructors: 0 for Parent, 1 for Child.
		/// </summary>
		internal int _itemType;


		/// <summary>
		/// The delegate for the Click event.
		/// </summary>
		public event ClickEventHandler Click
		{
			add 
			{
				Events.AddHandler(EventClick, value);
				// Counts every handler added, including the same delegate added twice. Removing a
				// handler leaves it unchanged.
				_eventCount++;
			}
			remove 
			{
				Events.RemoveHandler(EventClick, value); 
			}
		}

		///<summary>Raises the Click event.</summary>
		/// <param name="e">A descendent of EventArgs that contains the event data.</param>
		protected virtual void OnClick(EventArgs e)
		{
			// Handlers added under the same key are combined into one delegate. It is null when no
			// handler is registered.
			ClickEventHandler handler = (ClickEventHandler)Events[EventClick];
			if (handler != null) handler(this, e);
		}

		/// <summary>
		/// Raises the Click event when the item posts back to the server.
		/// </summary>
		public void RaisePostBackEvent(string eventArgument)
		{
			// The postback argument is ignored. Every postback to this item raises Click with
			// empty event data.
			OnClick(EventArgs.Empty);
		}

		/// <summary>
		/// Stops events of child controls from bubbling further up.
		/// </summary>
		protected override bool OnBubbleEvent(object sender, EventArgs e)
		{
			// Returning true marks the event as handled, so events from controls inside the item
			// go no higher.
			return true;
		}


		#region Public Properties
		/// <summary>
		/// Gets or sets an HTML source code or text to be displayed for the SlideMenu item.
		/// </summary>
		[DefaultValue(""),
		Category("Behavior"),
		Bindable(true),
		Description("Text or any client side code to display.")]
		public string InnerHtml
		{
			get
			{
				// Each getter returns an empty string when the key is absent or was set to null,
				// so callers never get null.
				if(ViewState["InnerHTML"] != null)
					return (string) ViewState["InnerHTML"];
				return string.Empty;
			}
			set
			{
				ViewState["InnerHTML"] = value;
			}
		}


		/// <summary>
		/// Gets or sets an url for this SlideMenu item.
		/// </summary>
		[DefaultValue(""),
		Category("Behavior"),
		Bindable(true),
		Editor(typeof(UrlEditor), typeof(UITypeEditor)),
		Description("URL to open when user clicks.")]
		public string Url
		{
			get
			{
				if(ViewState["Url"] != null)
					return (string) ViewState["Url"];
				return string.Empty;
			}
			set
			{
				ViewState["Url"] = value;
			}
		}


		/// <summary>
		/// Gets or sets a JavaScript code that will be executed when the SlideMenu item is clicked (on the client).
		/// </summary>
		[DefaultValue(""),
		Category("Behavior"),
		Bindable(true),
		Description("Client side code to run when user clicks.")]
		public string OnClientClick
		{
			get
			{
				if(ViewState["OnClientClick"] != null)
					return (string) ViewState["OnClientClick"];
				return string.Empty;
			}
			set
			{
				ViewState["OnClientClick"] = value;
			}
		}


		/// <summary>
		/// Gets or sets a name of the target frame for this SlideMenu item, if Url is used.
		/// </summary>
		[DefaultValue(""),
		Category("Behavior"),
		Bindable(true),
		Description("URL target frame name.")]
		public string UrlTarget
		{
			get
			{
				if(ViewState["UrlTarget"] != null)
					return (string) ViewState["UrlTarget"];
				return string.Empty;
			}
			set
			{
				ViewState["UrlTarget"] = value;
			}
		}


		/// <summary>
		/// Gets or sets a title for this SlideMenu item.
		/// The text will be displayed as a tooltip on the client.
		/// </summary>
		[DefaultValue(""),
		Category("Behavior"),
		Bindable(true),
		Description("Title for the URL.")]
		public string UrlTitle
		{
			get
			{
				if(ViewState["UrlTitle"] != null)
					return (string) ViewState["UrlTitle"];
				return string.Empty;
			}
			set
			{
				ViewState["UrlTitle"] = value;
			}
		}

		#endregion


		/// <summary>
		/// Writes the HTML source code of the SlideMenu item to the output.
		/// </summary>
		protected override void Render(HtmlTextWriter writer)
		{
			// The text is written as-is, without encoding, before any child controls.
			if(InnerHtml != string.Empty)
				writer.Write(InnerHtml);
			
			base.Render (writer);
		}
	}
}

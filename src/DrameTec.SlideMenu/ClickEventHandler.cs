using System;

namespace DrameTec.SlideMenu
{
	/// <summary>
	/// Represents the method that handles the Click event of a SlideMenu item.
	/// </summary>
	public delegate void ClickEventHandler(object sender, EventArgs e);
}

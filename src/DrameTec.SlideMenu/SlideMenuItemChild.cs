namespace DrameTec.SlideMenu
{
	/// <summary>
	/// Class for the Child tags.
	/// </summary>
	public class Child : SlideMenuItem
	{
		public Child()
		{
			// Marks the item as a Child. Parent uses 0.
			_itemType = 1;
		}
	}
}

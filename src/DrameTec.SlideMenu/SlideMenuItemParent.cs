namespace DrameTec.SlideMenu
{
	/// <summary>
	/// Class for the Parent tags.
	/// </summary>
	public class Parent : SlideMenuItem
	{
		public Parent()
		{
			// Marks the item as a Parent. Child uses 1.
			_itemType = 0;
		}
	}
}

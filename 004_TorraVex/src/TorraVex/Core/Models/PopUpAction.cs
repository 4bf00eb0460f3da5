/*
 * Pairs an item of any type with an integer menu order; the constructor sets both properties.
 */
namespace TorraVex.Core.Models
{
	public class PopUpAction<T>
	{
		private T _item;

		public T Item {
			get { return _item; }
			set { _item = value; }
		}

		private int _menuItemOrder;

		public int MenuItemOrder {
			get { return _menuItemOrder; }
			set { _menuItemOrder = value; }
		}

		public PopUpAction (T item,
			int itemOrder)
		{
			Item = item;
			MenuItemOrder = itemOrder;
		}
	}
}

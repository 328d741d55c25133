// Stand-in for the game's ItemDrop and Inventory.
using System.Collections.Generic;

public class ItemDrop
{
	public class ItemData
	{
		public SharedData m_shared = new();

		public class SharedData
		{
			public bool m_useDurability;
		}
	}
}

public class Inventory
{
	public List<ItemDrop.ItemData> m_inventory = [];

	/// <summary>
	/// Always appends; the game checks the slot.
	/// </summary>
	public bool AddItem(ItemDrop.ItemData item, int amount, int x, int y)
	{
		m_inventory.Add(item);
		return true;
	}
}

/*
 * Checks that Awake's patch on AddItem makes an Indestructible item wear, with ModifyDurability
 * 100, and leaves a plain item alone.
 */
using System.Reflection;
using EpicLoot;
using Xunit;

public class IndestructibleTests
{
	[Fact]
	public void AwakePatchesAddItemToSwapIndestructible()
	{
		typeof(ZenviNo.ZenviNo).GetMethod("Awake", BindingFlags.NonPublic | BindingFlags.Instance)!.Invoke(new ZenviNo.ZenviNo(), null);
		// Both items share this object, so the opposite asserts below need first to end up with
		// its own.
		var shared = new ItemDrop.ItemData.SharedData();
		var first = new ItemDrop.ItemData { m_shared = shared };
		var second = new ItemDrop.ItemData { m_shared = shared };
		first.GetMagicEffects().Add(new MagicItemEffect(MagicEffectType.Indestructible, 0));
		var inventory = new Inventory();
		inventory.AddItem(first, 1, 0, 0);
		inventory.AddItem(second, 1, 1, 0);
		// Adding first again must not add a second ModifyDurability.
		inventory.AddItem(first, 1, 0, 0);

		Assert.True(first.m_shared.m_useDurability);
		Assert.False(second.m_shared.m_useDurability);
		Assert.Equal([new MagicItemEffect(MagicEffectType.ModifyDurability, 100)], first.GetMagicEffects());
		Assert.False(Indestructible.MakeItemIndestructible(first));
	}
}

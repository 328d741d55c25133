using System.Collections.Generic;
using System.Reflection;
using HarmonyLib;
using JetBrains.Annotations;
using ItemData = ItemDrop.ItemData;

// ReSharper disable InconsistentNaming

namespace EpicLoot;
using Inventory = global::Inventory;

[HarmonyPatch(typeof(Indestructible))]
public static class Indestructible
{
	private static readonly MethodInfo? memberwiseCloner = AccessTools.DeclaredMethod(typeof(object), "MemberwiseClone");

	private static ItemData.SharedData Clone(this ItemData.SharedData sharedData) => 
		(ItemData.SharedData)memberwiseCloner.Invoke(sharedData, new object[] {});

	public static bool MakeItemIndestructible(ItemData? item)
	{
		// Items without the Indestructible effect are left untouched and report false.
		if (!item.HasMagicEffect(MagicEffectType.Indestructible)) return false;

		List<MagicItemEffect> MagicEffects = item.GetMagicEffects();
		// m_shared is shared by every item of this kind, so it is cloned first to confine the
		// durability change to this item. The clone is shallow: reference fields inside still
		// point to shared objects.
		item.m_shared = Clone(item.m_shared); // clone shared data for the given item to make it unique.
		item.m_shared.m_useDurability = true; // make item degrade
		MagicItemEffect effect = new MagicItemEffect(MagicEffectType.ModifyDurability, 100);
		MagicItemEffect indestructible = new MagicItemEffect(MagicEffectType.Indestructible, 0);
		MagicEffects.Remove(indestructible); // remove Indestructible itemEffect
		MagicEffects.Add(effect); // add new ModifyDurability (100%) effect
		return true;
	}

	/// <summary>
	/// Runs before the four-argument AddItem overload on every call. The result is ignored, so the item
	/// is always added.
	/// </summary>
	[HarmonyPatch(typeof(Inventory), nameof(Inventory.AddItem), [typeof(ItemData), typeof(int), typeof(int), typeof(int)])]
	public static class Indestructible_Inventory_AddItem_Patch
	{
		[UsedImplicitly]
		public static void Prefix(Inventory __instance, ref ItemData item)
		{
			MakeItemIndestructible(item);
		}
	}

}

// Stand-in for the magic-effect types of the loot mod the patch works on.
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace EpicLoot;

public static class MagicEffectType
{
	public const string Indestructible = "Indestructible";
	public const string ModifyDurability = "ModifyDurability";
}

public record struct MagicItemEffect(string EffectType, float Value);

public static class MagicItemExtensions
{
	private static readonly ConditionalWeakTable<ItemDrop.ItemData, List<MagicItemEffect>> Effects = new();

	public static List<MagicItemEffect> GetMagicEffects(this ItemDrop.ItemData item) => Effects.GetOrCreateValue(item);

	public static bool HasMagicEffect(this ItemDrop.ItemData item, string effectType) =>
		item.GetMagicEffects().Exists(effect => effect.EffectType == effectType);
}

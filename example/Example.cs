// Plays the host's part: wakes the plug-in as BepInEx would, then lets an inventory take items.
#:project ../src/ZenviNo.csproj
#:property PublishAot=false
using System.Reflection;
using EpicLoot;

typeof(ZenviNo.ZenviNo).GetMethod("Awake", BindingFlags.NonPublic | BindingFlags.Instance)!.Invoke(new ZenviNo.ZenviNo(), null);
var shared = new ItemDrop.ItemData.SharedData();
var sword = new ItemDrop.ItemData { m_shared = shared };
sword.GetMagicEffects().Add(new MagicItemEffect(MagicEffectType.Indestructible, 0));
var inventory = new Inventory();
inventory.AddItem(sword, 1, 0, 0);
inventory.AddItem(new ItemDrop.ItemData { m_shared = shared }, 1, 1, 0);
foreach (var item in inventory.m_inventory)
	Console.WriteLine($"wears: {item.m_shared.m_useDurability}, effects: [{string.Join(", ", item.GetMagicEffects())}]");

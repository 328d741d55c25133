/*
 * BepInEx plugin, loaded after its declared Jotunn dependency, that applies every Harmony patch
 * attribute in its own assembly when Unity calls Awake.
 */
using System.Reflection;
using BepInEx;
using HarmonyLib;
using JetBrains.Annotations;
using UnityEngine;
using ItemData = ItemDrop.ItemData;

namespace ZenviNo;

[BepInPlugin(PluginGUID, PluginName, PluginVersion)]
[BepInDependency("com.jotunn.jotunn")]
// ReSharper disable once UnusedType.Global
public class ZenviNo : BaseUnityPlugin
{
	public const string PluginGUID = "dalmelor.ZenviNo";
	public const string PluginName = "ZenviNo";
	public const string PluginVersion = "0.0.1";

	private Harmony? _harmony;

	[UsedImplicitly]
	private void Awake()
	{
		// The Harmony id reuses the plugin GUID, which groups these patches under one owner.
		_harmony = Harmony.CreateAndPatchAll(Assembly.GetExecutingAssembly(), PluginGUID);
	}

}

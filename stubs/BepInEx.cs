// Stand-in for Unity's MonoBehaviour and BepInEx's plug-in types and Harmony call.
using System;
using System.Reflection;

namespace UnityEngine
{
	/// <summary>
	/// Unity calls a MonoBehaviour's Awake itself; this empty stub never does.
	/// </summary>
	public class MonoBehaviour;
}

namespace BepInEx
{
	public class BaseUnityPlugin : UnityEngine.MonoBehaviour;

	public class BepInPlugin(string guid, string name, string version) : Attribute;

	public class BepInDependency(string guid) : Attribute;
}

namespace HarmonyLib
{
	public static class HarmonyExtensions
	{
		extension(Harmony)
		{
			public static Harmony CreateAndPatchAll(Assembly assembly, string id)
			{
				var harmony = new Harmony(id);
				harmony.PatchAll(assembly);
				return harmony;
			}
		}
	}
}

// Stand-in for the Unity engine, which is not rebuilt here: only the members that
// src/ScriptHandPselect.cs calls, plus GameObject.activeSelf, which the start and the tests read.
using System;

namespace UnityEngine
{
    public class MonoBehaviour
    {
    }

    public class GameObject
    {
        // An object starts active, as in Unity.
        public bool activeSelf { get; private set; } = true;

        public void SetActive(bool value)
        {
            activeSelf = value;
        }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.Error.WriteLine(message);
        }
    }

    public static class Random
    {
        // Like Unity's int overload, the upper bound is left out.
        public static int Range(int minInclusive, int maxExclusive)
        {
            return System.Random.Shared.Next(minInclusive, maxExclusive);
        }
    }
}

namespace UnityEngine.UI
{
    public class Text
    {
        public string text;
    }
}

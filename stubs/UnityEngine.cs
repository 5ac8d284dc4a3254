// Stand-in for Unity and Unity Ads.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class MonoBehaviour
    {
        public void SendMessage(string methodName) =>
            GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, null);
    }

    public class GameObject
    {
        public bool activeSelf;
        public void SetActive(bool value) => activeSelf = value;
    }

    public static class PlayerPrefs
    {
        /// <summary>
        /// Values live only in memory for this process, unlike Unity, which keeps PlayerPrefs
        /// between sessions.
        /// </summary>
        static readonly Dictionary<string, int> ints = new();
        public static int GetInt(string key) => ints.GetValueOrDefault(key);
        public static void SetInt(string key, int value) => ints[key] = value;
    }
}

namespace UnityEngine.UI
{
    public class Text { public string text; }
}

namespace UnityEngine.Advertisements
{
    public enum ShowResult { Skipped, Finished }

    public class ShowOptions { public System.Action<ShowResult> resultCallback; }

    public static class Advertisement
    {
        public static ShowResult result = ShowResult.Finished;
        public static void Show(string placementId, ShowOptions options) => options.resultCallback(result);
    }
}

// Stand-in for Unity and the Boo and UnityScript runtimes.
using System;
using System.Collections;

namespace UnityEngine
{
    public class MonoBehaviour
    {
    }

    public static class Application
    {
        /// <summary>
        /// Built from the working directory here, whereas Unity gives the player's own
        /// StreamingAssets folder.
        /// </summary>
        public static string streamingAssetsPath => Environment.CurrentDirectory + "/StreamingAssets";
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
    }
}

namespace Boo.Lang.Runtime
{
    public static class RuntimeServices
    {
        public static object Coerce(object value, Type type) => Convert.ChangeType(value, type);

        public static int UnboxInt32(object value) => Convert.ToInt32(value);
    }
}

namespace UnityScript.Lang
{
    public static class UnityRuntimeServices
    {
        public static IEnumerator GetEnumerator(object value) => ((IEnumerable)value).GetEnumerator();

        public static void Update(IEnumerator enumerator, object value)
        {
        }
    }
}

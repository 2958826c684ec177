/*
 * Maps view names to integer tags and forwards web-view add and remove requests to native
 * functions linked into the player, which identify each view by its tag. A static table shared by
 * all calls holds the name-to-tag pairs. Adding a view reuses the name's tag or assigns a new one,
 * and removing calls native code only for a known name.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class WebViewUnity : MonoBehaviour
{
    [NonSerialized]
    private static  bool isClearCache;

    private string lastRequestedUrl;

    private bool loadRequest;

    [NonSerialized]
    private static  Hashtable dicViews;

    public static object getTagForName(string viewname)
    {
        if (dicViews == null)
        {
            dicViews = new Hashtable();
            // Zero is the "no tag" result, both when the table is missing and when the name is
            // absent.
            return 0;
        }
        return dicViews.ContainsKey(viewname) ? dicViews[viewname] : 0;
    }

    public static int createNewTagForName(string viewname)
    {
        // Tags start at 10, and a new tag is one above the largest stored: with tags 10 and 12
        // stored, the next is 13.
        int tag = 10;
        if (dicViews == null)
        {
            dicViews = new Hashtable();
        }
        IEnumerator enumerator = UnityRuntimeServices.GetEnumerator(dicViews.Keys);
        while (enumerator.MoveNext())
        {
            object obj = enumerator.Current;
            if (!(obj is string))
            {
                obj = RuntimeServices.Coerce(obj, typeof(string));
            }
            string name = (string)obj;
            int usedTag = RuntimeServices.UnboxInt32(dicViews[name]);
            UnityRuntimeServices.Update(enumerator, name);
            if (tag <= usedTag)
            {
                tag = usedTag + 1;
            }
        }
        dicViews[viewname] = tag;
        Debug.Log("createNewTagForName -- [" + tag + "](" + viewname + ")");
        return tag;
    }

    [DllImport("__Internal")]
    private static extern void _AddWebRect(string url, int left, int top, int width, int height, int tag);

    [DllImport("__Internal")]
    private static extern void _RemoveWebRect(int tag);

    public static void AddWebRect(string url, int left, int top, int width, int height, string viewname)
    {
        int tag = (int)getTagForName(viewname);
        // A nonzero tag is reused, so adding a view under the same name again sends the same tag.
        _AddWebRect(url, left, top, width, height, tag == 0 ? createNewTagForName(viewname) : tag);
    }

    public static void AddBundleWebRect(string pathname, string filename, string filetype, int left, int top, int width, int height, string viewname)
    {
        AddWebRect($"file://{Application.streamingAssetsPath}/{pathname}/{filename}.{filetype}", left, top, width, height, viewname);
    }

    public static void RemoveWebRectByName(string viewname)
    {
        int tag = (int)getTagForName(viewname);
        if (tag != 0)
        {
            // The name keeps its table entry after removal, so a later add with that name reuses
            // the tag.
            _RemoveWebRect(tag);
        }
    }
}

/*
 * Checks how names map to numeric tags, and resets the shared static view map before each test.
 */
#:package xunit.v3@4.0.3
#:project ../WebViewUnity.csproj
using System.Reflection;
using Xunit;
using static WebViewUnity;

public class WebViewUnityTests
{
    public WebViewUnityTests()
    {
        // xUnit builds a new instance for each test, so this sets the private static field to null
        // each time.
        typeof(WebViewUnity).GetField("dicViews", BindingFlags.NonPublic | BindingFlags.Static)!.SetValue(null, null);
    }

    [Fact]
    public void TagJob()
    {
        Assert.Equal(0, getTagForName("a"));
        Assert.Equal(10, createNewTagForName("a"));
        Assert.Equal(11, createNewTagForName("b"));
        Assert.Equal(10, getTagForName("a"));
    }

    [Fact]
    public void WebViewJobs()
    {
        AddWebRect("u", 0, 0, 1, 1, "v");
        // A repeated name must keep its first tag, so w below still gets 11.
        AddWebRect("u", 0, 0, 1, 1, "v");
        AddBundleWebRect("p", "f", "t", 0, 0, 1, 1, "w");
        RemoveWebRectByName("x");
        Assert.Equal(10, getTagForName("v"));
        Assert.Equal(11, getTagForName("w"));
        Assert.Equal(0, getTagForName("x"));
    }
}

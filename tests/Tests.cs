#:package xunit.v3@4.0.3
#:project ../WebViewUnity.csproj
using System.Reflection;
using Xunit;

public class WebViewUnityTests
{
    [Fact]
    public void TagJob()
    {
        typeof(WebViewUnity).GetField("dicViews", BindingFlags.NonPublic | BindingFlags.Static)!.SetValue(null, null);
        Assert.Equal(0, WebViewUnity.getTagForName("a"));
        Assert.Equal(10, WebViewUnity.createNewTagForName("a"));
        Assert.Equal(11, WebViewUnity.createNewTagForName("b"));
        Assert.Equal(10, WebViewUnity.getTagForName("a"));
    }
}

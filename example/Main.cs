/*
 * Adds one web rect from a URL and one from bundle files, then removes the first by name.
 */
#:project ../WebViewUnity.csproj
WebViewUnity.AddWebRect("http://example.com/", 0, 0, 320, 50, "banner");
WebViewUnity.AddBundleWebRect("html", "help", "html", 0, 50, 320, 400, "help");
WebViewUnity.RemoveWebRectByName("banner");

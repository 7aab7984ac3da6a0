/*
 * These tests check the HTML that ListLabelWebViewer renders: an object tag whose attributes,
 * param elements and fallback text each sit on their own line ending in a newline. They also check
 * the property defaults of a new control.
 */
using System.IO;
using System.Web.UI;
using System.Web.UI.WebControls;
using evrilix.ListLabel13;
using Xunit;

public class WebViewerTests
{
    /// <summary>
    /// RenderControl writes through an HtmlTextWriter into a StringWriter, so the full markup comes
    /// back as one string.
    /// </summary>
    static string Render(ListLabelWebViewer viewer)
    {
        StringWriter text = new StringWriter();
        viewer.RenderControl(new HtmlTextWriter(text));
        return text.ToString();
    }

    [Fact]
    public void RendersTheObjectTagWithItsParamsAndFallbackText()
    {
        ListLabelWebViewer viewer = new ListLabelWebViewer
        {
            ID = "viewer1",
            FileURL = "reports/invoice.ll",
            CabFileVersion = "13,1,0,0",
            Width = Unit.Percentage(100),
            Height = Unit.Pixel(500),
            ShowThumbnails = false,
            ActiveXNotSupportedText = "<p>No ActiveX.</p>"
        };

        string html = Render(viewer);

        Assert.Contains(" id=\"viewer1\"\n name=\"viewer1\"\n", html);
        // The codebase joins CabFileURL, #version= and CabFileVersion.
        Assert.Contains(" codebase=\"cmll13v.cab#version=13,1,0,0\"\n", html);
        Assert.Contains(" width=\"100%\"\n height=\"500px\"\n", html);
        Assert.Contains(" <param name=\"FileURL\" value=\"reports/invoice.ll\">\n", html);
        Assert.Contains(" <param name=\"ToolbarEnabled\" value=\"True\">\n <param name=\"ShowThumbnails\" value=\"False\">\n", html);
        // The Enabled param comes last, followed by the fallback text, which is emitted unescaped,
        // and the closing tag.
        Assert.EndsWith(" <param name=\"Enabled\" value=\"True\">\n<p>No ActiveX.</p>\n</object>\n", html);
    }

    [Fact]
    public void NewControlHasTheViewerDefaults()
    {
        ListLabelWebViewer viewer = new ListLabelWebViewer();

        Assert.Equal("", viewer.FileURL);
        Assert.Equal("cmll13v.cab", viewer.CabFileURL);
        Assert.Equal("13,0,0,0", viewer.CabFileVersion);
        Assert.Equal(Unit.Pixel(400), viewer.Width);
        Assert.Equal(Unit.Pixel(300), viewer.Height);
        Assert.True(viewer.ToolBarEnabled);
        Assert.True(viewer.ShowThumbnails);
        // Without ActiveXNotSupportedText set, a default message is rendered before the closing
        // tag.
        Assert.Contains("<p>It seems as if you have ActiveX support disabled in your Browser's security page.</p>\n</object>", Render(viewer));
    }
}

/*
 * Tests pin down what CyborgX.Controller hands the host: its name, Cyborg branding, a 200 by 150
 * picture from both image calls, and two views in order, BmpView then GridPlusView.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Saitek.Branding;
using Saitek.Interfaces;
using Xunit;

public class ControllerTests
{
    /// <summary>
    /// The first view must show this text for every skin ID the last test tries.
    /// </summary>
    private const string defaultSkinNamespace = "CyborgX._48fa7494_a60b_4238_b32f_043129ba03c5";
    private readonly IProfileDevice device = new CyborgX.Controller();

    [Fact]
    public void GetNameNamesTheDevice()
    {
        Assert.Equal("Cyborg X", device.GetName(null));
    }

    [Fact]
    public void GetBrandingIsCyborg()
    {
        Assert.Equal(Brand.Cyborg, device.GetBranding(null));
    }

    [Fact]
    public void GetImage1And2GiveTheEmbeddedPicture()
    {
        Assert.Equal(new Size(200, 150), device.GetImage1("any").Size);
        Assert.Equal(new Size(200, 150), device.GetImage2("any").Size);
    }

    [Fact]
    public void ViewsGiveBmpViewWithSkinAndIconThenGridPlusView()
    {
        // The casts to Label match the stub helper's view type; only the first view carries skin
        // text and a 32 by 32 icon.
        Label[] views = device.Views(null).Cast<Label>().ToArray();
        Assert.Equal(new[] { "BmpView", "GridPlusView" }, views.Select(view => view.Name));
        Assert.Equal(Color.Black, views[0].BackColor);
        Assert.Equal(defaultSkinNamespace, views[0].Text);
        Assert.Equal(new Size(32, 32), views[0].Image.Size);
        Assert.Empty(views[1].Text);
        Assert.Null(views[1].Image);
    }

    [Fact]
    public void SkinIDsGiveTheDefaultSkinNamespace()
    {
        CyborgX.Controller controller = new CyborgX.Controller();
        // Null, empty, a matching ID, another ID and the parameterless overload must all give the
        // same namespace.
        foreach (var views in new[] { controller.Views(null), controller.Views(""), controller.Views("48fa7494-a60b-4238-b32f-043129ba03c5"),
            controller.Views("00000000-0000-0000-0000-000000000000"), controller.Views() })
            Assert.Equal(defaultSkinNamespace, ((Label)views[0]).Text);
    }
}

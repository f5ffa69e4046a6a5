/*
 * Walks the menu to the purchase screen and checks a purchase with the IAP stub's Paid flag off
 * and on. Results are read from TextMesh labels, goodClient and the proxml PlayerPrefs key.
 */
using UnityEngine;
using Xunit;
using static Play;

public class PurchaseTests
{
    static void ToTheBuyButton()
    {
        Fresh();
        // ResetAchat comes before Cube7. Without it, the last test finds goodClient already "ok".
        Steps("click:CubeIntro", "click:ResetAchat", "click:Cube7");
        Assert.Equal(11, InroductionScript.EcranAffiche);
    }

    [Fact]
    public void UnpaidPurchaseOpensNothing()
    {
        ToTheBuyButton();
        Steps("click:Cube_achat", "frames:1");
        Assert.NotNull(Obj("GoIAP"));
        Assert.Equal("I P ", Text("TextDebug"));
        Assert.Equal("coin_package", Text("TextProduit"));
        Assert.Equal("pp", Script_VelraTro.goodClient);
        Assert.Equal("pp", PlayerPrefs.GetString("proxml"));
        // Unpaid, Cube4 leaves the screen at 11 and VerrouPlan5 at z -10.
        Steps("click:Cube4");
        Assert.Equal(11, InroductionScript.EcranAffiche);
        Assert.Equal(-10f, Obj("VerrouPlan5").transform.localPosition.z);
    }

    [Fact]
    public void PaidPurchaseMakesAGoodClientAndOpensCampaigns4And5()
    {
        ToTheBuyButton();
        // Fresh puts Paid back to false, so it must be set after the reset and before the click.
        sdkbox.IAP.Paid = true;
        Steps("click:Cube_achat", "frames:1");
        Assert.Equal("I P A ", Text("TextDebug"));
        Assert.Equal("ok", Script_VelraTro.goodClient);
        Assert.Equal("ok", PlayerPrefs.GetString("proxml"));
        // Once paid, Cube5 reaches screen 70.
        Steps("click:Cube5");
        Assert.Equal(70, InroductionScript.EcranAffiche);
    }

    [Fact]
    public void GoodClientsBuyButtonDoesNothingOffAndroid()
    {
        Fresh();
        Steps("click:CubeIntro", "click:Cube7", "click:Cube_achat", "frames:1");
        Assert.Null(Obj("GoIAP"));
        Assert.Equal("ok", Script_VelraTro.goodClient);
    }
}

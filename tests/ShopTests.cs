/*
 * Tests drive the shop scene through a command host that returns output lines. Each test seeds the
 * silver and gold totals in PlayerPrefs, loads the scene and runs one frame. It then issues click,
 * show and pref commands and checks the lines that come back. The skins fall into three price
 * groups: 1–12 cost 500 silver, 13–24 cost 750 silver and 25–36 cost 1000 gold.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>The shop scene: buying skins, the coin totals and the buttons and markers that follow them.</summary>
public class ShopTests
{
    static Host Shop(int silver, int gold)
    {
        var host = new Host();
        // The coin prefs are written before "load Shop", so the scene starts with these totals.
        PlayerPrefs.SetInt("ScoreSilber", silver);
        PlayerPrefs.SetInt("ScoreGold", gold);
        host.Lines("load Shop", "frames 1");
        return host;
    }

    [Fact]
    public void BuyingASkinTakesItsPriceSavesItAndShowsItsMarker()
    {
        var host = Shop(1200, 2500);
        // Silver goes 1200 − 500 − 500 = 200 for SW1 and SW2, and gold goes 2500 − 1000 = 1500 for
        // SW25. SW3 is never clicked.
        var lines = host.Lines("click BalleKaufen1.SW1kaufen", "click BalleKaufen1.SW2kaufen", "click BalleKaufen1.SW25kaufen",
            "show BalleKaufen1", "pref SW1gekauft", "pref SW3gekauft");
        Assert.Contains("SilberMunzenScoreText: \"200\"", lines);
        Assert.Contains("GoldMunzenScoreText: \"1500\"", lines);
        foreach (int n in new[] { 1, 2, 3, 25 })
            Assert.Contains($"Image{n}: " + (n == 3 ? "off" : "on"), lines);
        // The last two lines are the pref outputs: "1" for the bought SW1 and "0" for the unbought
        // SW3.
        Assert.Equal(new[] { "1", "0" }, lines.TakeLast(2));
        Assert.Equal(new[] { "200", "1500" }, host.Lines("pref ScoreSilber", "pref ScoreGold"));
    }

    [Fact]
    public void EverySkinTakesItsGroupsPriceInItsCoin()
    {
        var host = Shop(100000, 100000);
        for (int n = 1; n <= 36; n++)
        {
            // Each pass reads the balance before the click, so each price is checked on its own.
            var (coin, price) = n <= 12 ? ("ScoreSilber", 500) : n <= 24 ? ("ScoreSilber", 750) : ("ScoreGold", 1000);
            int before = int.Parse(host.Lines($"pref {coin}").Single());
            host.Lines($"click BalleKaufen1.SW{n}kaufen");
            Assert.Equal(new[] { $"{before - price}", "1" }, host.Lines($"pref {coin}", $"pref SW{n}gekauft"));
        }
        // The totals after all 36 purchases are 100000 − 6000 − 9000 = 85000 silver and 100000 −
        // 12000 = 88000 gold.
        Assert.Equal(new[] { $"{100000 - 12 * 500 - 12 * 750}", $"{100000 - 12 * 1000}" },
            host.Lines("pref ScoreSilber", "pref ScoreGold"));
    }

    [Fact]
    public void EachPriceGroupIsDisabledOnlyBelowItsPrice()
    {
        // 500 silver covers only the first group, and 999 gold is one short of 1000.
        var lines = Shop(500, 999).Lines("show genugGEld");
        for (int n = 1; n <= 36; n++)
            Assert.Contains($"btn{n}: " + (n <= 12 ? "interactable" : "not interactable"), lines);

        lines = Shop(750, 1000).Lines("show genugGEld");
        for (int n = 1; n <= 36; n++)
            Assert.Contains($"btn{n}: interactable", lines);

        // 749 is one under 750, which splits btn12 from btn13.
        lines = Shop(749, 0).Lines("show genugGEld");
        Assert.Contains("btn12: interactable", lines);
        Assert.Contains("btn13: not interactable", lines);
        Assert.Contains("btn1: not interactable", Shop(499, 1000).Lines("show genugGEld"));
    }

    [Fact]
    public void BoughtMarkersAreRestoredFromSavedFlags()
    {
        var host = new Host();
        for (int n = 1; n <= 36; n += 2)
            PlayerPrefs.SetInt($"SW{n}gekauft", 1);
        // A stored 2 still leaves Image2 off, so only the value 1 counts as bought.
        PlayerPrefs.SetInt("SW2gekauft", 2);
        var lines = host.Lines("load Shop", "frames 1", "show Kaufsw1kontrolle");
        for (int n = 1; n <= 36; n++)
            Assert.Contains($"Image{n}: " + (n % 2 == 1 ? "on" : "off"), lines);
    }

    [Fact]
    public void CoinTotalsAreShownAndGoldPlusAddsAThousandOfEach()
    {
        var host = Shop(40, 250);
        var lines = host.Lines("show sdgsg");
        Assert.Contains("GoldMunzenScoreText: \"250\"", lines);
        Assert.Contains("SilberMunzenScoreText: \"40\"", lines);
        // The click adds no output line, so only the two prefs come back: 250 + 1000 gold and 40 +
        // 1000 silver.
        Assert.Equal(new[] { "1250", "1040" }, host.Lines("click sdgsg.GoldPlus", "pref ScoreGold", "pref ScoreSilber"));
    }

    [Fact]
    public void ConfirmPanelIsHiddenAtStart()
    {
        // With zero coins, all four confirmation fields are off right after loading.
        var lines = Shop(0, 0).Lines("show Balleschwarzweiß");
        foreach (var field in new[] { "SUrePanel", "QuestionText", "YesBTN", "NoBTN" })
            Assert.Contains($"{field}: off", lines);
    }
}

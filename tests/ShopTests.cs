using System.Linq;
using UnityEngine.UI;
using Xunit;

public class ShopTests : EngineTest
{
    const string Card = "1000+500(12.00f ￥)";

    /// <summary>
    /// Only buttons whose label exactly matches the card count, so a card added twice counts 2.
    /// </summary>
    static int Cards() { return Active().Count(g => g.GetComponent<Button>() != null && g.GetComponentInChildren<Text>().text == Card); }

    [Fact]
    public void ShopListsEachItemOnceOnEveryOpening()
    {
        StartSigned();
        Click("游戏商店");
        Assert.Equal(1, Cards());

        // Leaving and reopening must not append the items a second time.
        Click("返回");
        Assert.True(Shows("IGGSDK Demo"));
        Click("游戏商店");
        Assert.Equal(1, Cards());
    }

    [Fact]
    public void BuyingAnItemEndsInTheStoresUnpaidAnswer()
    {
        StartSigned();
        Click("游戏商店");
        Click(Card);
        Assert.True(Logged("PlatformStore purchase:16670 -> unpaid"));
        Assert.True(Logged("OnItemBuy:code:1 message:unpaid: no billing on this device UserCalcel:False"));
    }

    [Fact]
    public void BuyingBeforeItemsAreLoadedIsRefusedWithoutAStoreCall()
    {
        // A fresh IGGPayment has no loaded items, so buyItem must refuse with false.
        var item = new IGGGameItem("16670", 1000, 500, MelsaNia.JALVEDORGameItemType.JALVEDORGameItemTypeCash, MelsaNia.JALVEDORGameItemFlag.JALVEDORGameItemFlagNew);
        bool answered = false;
        Assert.False(new IGGPayment().buyItem(item, (e, cancel) => answered = true, null));
        // A frame runs so any deferred listener call would have happened before the check.
        UnityEngine.Engine.RunFrame();
        Assert.False(answered);
        Assert.False(Logged("PlatformStore purchase"));
    }
}

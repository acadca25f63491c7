/*
 * Shows purchasable items. The first onShow starts payment initialization, and its callback
 * OnGameItemLoad builds one button per item and sets mLoadItem, so later shows skip
 * initialization. A click looks the item up again by id in the payment's current list and starts
 * the purchase, whose result OnItemBuy only logs.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;

public class IGGSDKShopUI : IGGSDKBaseUITemplate<IGGSDKShopUI>
{
    public Transform mContent;
    public GameObject mItemTemplate;
    /// <summary>
    /// Set only once the items have arrived. While initialization is still pending it stays false,
    /// so showing the screen again in that time calls initialize again.
    /// </summary>
    bool mLoadItem = false;
    public override void onBindUI()
    {
    }
    public override void onShow()
    {
        mItemTemplate.SetActive(false);
        // Items are built in OnGameItemLoad, once: after they have arrived, showing the screen
        // again keeps the cards already there.
        if (!mLoadItem)
        {
            Debug.Log("IGGPayment.shareInstance().initialize");
            IGGPayment.shareInstance().initialize(OnGameItemLoad);
        }
    }
    public override void onHide()
    {
    }
    void OnGameItemLoad(List<IGGGameItem> gameItems)
    {
        mLoadItem = true;
        Debug.Log(string.Format("OnGameItemLoad: {0}", gameItems.Count));
        for (int i = 0; i < gameItems.Count; i++)
        {
            GameObject card = Instantiate(mItemTemplate);
            // Setting parent directly keeps world position.
            card.transform.parent = mContent;
            card.SetActive(true);
            // The currency is set to USD before the formatted price is read, so the label shows
            // that currency.
            gameItems[i].getPurchase().setCurrency(MelsaNia.Currency.USD);
            string price = gameItems[i].getPurchase().getFormattedPrice();
            Debug.Log(gameItems[i].ToString());
            card.GetComponentInChildren<Text>().text = string.Format("{0}({1} {2})", gameItems[i].getTitle(), price, gameItems[i].getPurchase().getCurrencyDisplay());
            // Copied into a local on each iteration so every listener keeps its own id; a lambda
            // using i would see the loop's final value.
            string pcid = gameItems[i].getId();
            card.GetComponent<Button>().onClick.AddListener(delegate ()
            {
                onBuyItem(pcid);
            });
        }
    }
    /// <summary>
    /// Only the first item with a matching id is tried. If buyItem returns false the toast is
    /// shown, and in either case the loop stops. An id that is not in the list does nothing.
    /// </summary>
    void onBuyItem(string pcId)
    {
        List<IGGGameItem> gameItems = IGGPayment.shareInstance().GetIGGGameItems();
        for (int i = 0; i < gameItems.Count; i++)
        {
            if (gameItems[i].getId() == pcId)
            {
                if (IGGPayment.shareInstance().buyItem(gameItems[i], OnItemBuy, null))
                {
                    break;
                }
                else
                {
                    IGGSDKUtils.shareInstance().ShowToast("pay do not ready!");
                }
                break;
            }
        }
    }
    public void OnItemBuy(JALVEDORException ex, bool bUserCancel)
    {
        Debug.LogFormat("OnItemBuy:{0} UserCalcel:{1}", ex.ToString(), bUserCancel);
    }
}

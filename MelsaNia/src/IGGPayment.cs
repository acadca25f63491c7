using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 支付: 加载游戏商品, 购买交给平台商店
/// </summary>
public class IGGPayment : JALVEDORObject {
    private static IGGPayment _instance = null;
    private List<IGGGameItem> mGameItems = new List<IGGGameItem>();
    private bool mInitialized = false;

    public class GameItemsListener {
        public delegate void Listener(List<IGGGameItem> gameItems);
    }

    public class PurchaseListener {
        public delegate void Listener(JALVEDORException exception, bool bUserCancel);
    }

    public static IGGPayment shareInstance() {
        if (_instance == null) {
            _instance = new IGGPayment();
        }
        return _instance;
    }

    /// <summary>
    /// 加载商品列表, 在主线程回调
    /// </summary>
    public void initialize(GameItemsListener.Listener listener) {
        // The list always holds exactly one item built from JALVEDORDefault, and calling this
        // again replaces the list.
        mGameItems = new List<IGGGameItem> { new IGGGameItem(MelsaNia.JALVEDORDefault.GameItemID, MelsaNia.JALVEDORDefault.GameItemPoint, MelsaNia.JALVEDORDefault.GameItemFreePoint, MelsaNia.JALVEDORDefault.GameItemType, MelsaNia.JALVEDORDefault.GameItemFlag) };
        mInitialized = true;
        // The local captures this list, so the callback receives it even if a later initialize
        // replaces mGameItems.
        List<IGGGameItem> items = mGameItems;
        // mInitialized is already true here, so buyItem can start a purchase before this listener
        // has run.
        IGGSDK.shareInstance().RunInMainThread(() => listener(items));
    }

    public List<IGGGameItem> GetIGGGameItems() {
        return mGameItems;
    }

    /// <summary>
    /// 未初始化时返回false; 否则交给平台商店, 结果在之后的帧回调
    /// </summary>
    public bool buyItem(IGGGameItem item, PurchaseListener.Listener listener, IGGPaymentPayload payload) {
        if (!mInitialized) {
            // false means no purchase started, and the listener is never called.
            return false;
        }
        PlatformStore.shareInstance().purchase(item.getId(), (bool paid, string message) => {
            // bUserCancel is always false. A failed payment carries code "1" and the store's
            // message.
            listener(paid ? new JALVEDORException() : new JALVEDORException("1", message), false);
        });
        return true;
    }
}

public class IGGGameItem : JALVEDORObject {
    private string mId;
    private int mPoint;
    private int mFreePoint;
    private MelsaNia.JALVEDORGameItemType mType;
    private MelsaNia.JALVEDORGameItemFlag mFlag;
    private IGGGameItemPurchase mPurchase = new IGGGameItemPurchase();

    public IGGGameItem(string id, int point, int freePoint, MelsaNia.JALVEDORGameItemType type, MelsaNia.JALVEDORGameItemFlag flag) {
        mId = id;
        mPoint = point;
        mFreePoint = freePoint;
        mType = type;
        mFlag = flag;
    }

    public string getId() {
        return mId;
    }

    public string getTitle() {
        // For example, point 100 and free point 20 give the title "100+20".
        return string.Format("{0}+{1}", mPoint, mFreePoint);
    }

    public IGGGameItemPurchase getPurchase() {
        return mPurchase;
    }

    public override string ToString() {
        return string.Format("id:{0} title:{1} type:{2} flag:{3} purchase:{4}", mId, getTitle(), mType, mFlag, mPurchase);
    }
}

/// <summary>
/// 商品价格
/// </summary>
public class IGGGameItemPurchase : JALVEDORObject {
    /// <summary>
    /// USD until setCurrency is called.
    /// </summary>
    private MelsaNia.Currency mCurrency = MelsaNia.Currency.USD;

    public void setCurrency(MelsaNia.Currency currency) {
        mCurrency = currency;
    }

    public string getFormattedPrice() {
        // The price and its display string come from shared defaults, so every item and every
        // currency shows the same values.
        return MelsaNia.JALVEDORDefault.FormattedPrice;
    }

    public string getCurrencyDisplay() {
        return MelsaNia.JALVEDORDefault.CurrencyDisplay;
    }

    public override string ToString() {
        return string.Format("{0} {1}{2}", mCurrency, getCurrencyDisplay(), getFormattedPrice());
    }
}

/// <summary>
/// 购买附带的游戏数据
/// </summary>
public class IGGPaymentPayload : JALVEDORObject {
}

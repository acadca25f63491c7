using UnityEngine;

/// <summary>
/// 评星: 按运营设置(JALVEDORDefault.AppRatingMode)回调关闭、简易或标准评星
/// </summary>
public class IGGAppRating : JALVEDORObject {

    public class AppRatingListener {
        public delegate void OnDisabled(IGGAppRatingStatus status);
        public delegate void OnError(JALVEDORException exception);
        public delegate void OnMinimized(IGGMinimizedAppRating rating);
        public delegate void OnStandard(IGGStarndardAppRating rating);
    }

    public class RatingListener {
        public delegate void Listener(JALVEDORException exception);
        public delegate void URLListener(string url);
    }

    public void requestReview(AppRatingListener.OnDisabled onDisabled, AppRatingListener.OnError onError, AppRatingListener.OnMinimized onMinimized, AppRatingListener.OnStandard onStandard) {
        // The mode is read once at call time. A change to AppRatingMode after this call does not
        // affect the callback already queued.
        MelsaNia.JALVEDORAppRatingMode mode = MelsaNia.JALVEDORDefault.AppRatingMode;
        // Exactly one of the four callbacks runs, on a later Update on the main thread.
        IGGSDK.shareInstance().RunInMainThread(() => {
            if (mode == MelsaNia.JALVEDORAppRatingMode.Disable) {
                onDisabled(new IGGAppRatingStatus(mode));
            } else if (mode == MelsaNia.JALVEDORAppRatingMode.Minimized) {
                onMinimized(new IGGMinimizedAppRating());
            } else if (mode == MelsaNia.JALVEDORAppRatingMode.Standard) {
                onStandard(new IGGStarndardAppRating());
            } else {
                // Any mode other than the three handled values reaches onError with code "1".
                onError(new JALVEDORException("1", "unknown app rating mode " + mode));
            }
        });
    }

    /// <summary>
    /// 打开本游戏在商店的评分页
    /// </summary>
    internal static void openStoreReview(RatingListener.Listener listener) {
        // The game id is appended to the query as it is.
        Application.OpenURL("http://store.example/review?g_id=" + IGGSDK.shareInstance().getGameId());
        // The listener runs at once and always gets a new exception, whatever happens to the store
        // page.
        listener(new JALVEDORException());
    }
}

public class IGGAppRatingStatus : JALVEDORObject {
    private MelsaNia.JALVEDORAppRatingMode mMode;

    public IGGAppRatingStatus(MelsaNia.JALVEDORAppRatingMode mode) {
        mMode = mode;
    }

    public override string ToString() {
        return "mode:" + mMode;
    }
}

/// <summary>
/// 简易评星: 直接前往评分
/// </summary>
public class IGGMinimizedAppRating : JALVEDORObject {
    public void goRating(IGGAppRating.RatingListener.Listener listener) {
        IGGAppRating.openStoreReview(listener);
    }
}

/// <summary>
/// 标准评星: 喜欢则前往评分, 不喜欢则网页或内置建议
/// </summary>
public class IGGStarndardAppRating : JALVEDORObject {
    public void like(IGGAppRating.RatingListener.Listener listener) {
        IGGAppRating.openStoreReview(listener);
    }

    public void getFeedbackWebPageURL(IGGAppRating.RatingListener.URLListener listener) {
        // The configured URL is passed back synchronously and is not checked here.
        listener(MelsaNia.JALVEDORDefault.FeedbackWebPageURL);
    }

    public void feedback(IGGAppRatingFeedback feedback, IGGAppRating.RatingListener.Listener listener) {
        // The feedback is only logged. The listener is called synchronously, and nothing is sent.
        Debug.Log("IGGAppRating feedback:" + feedback);
        listener(new JALVEDORException());
    }
}

public class IGGAppRatingFeedback : JALVEDORObject {
    private int mStar;
    private string mContent;
    private string mCategory;

    public IGGAppRatingFeedback(int star, string content, string category) {
        mStar = star;
        mContent = content;
        mCategory = category;
    }

    public override string ToString() {
        return string.Format("star:{0} content:{1} category:{2}", mStar, mContent, mCategory);
    }
}

/// <summary>
/// 客服与论坛地址, 由当前游戏ID和当前会话的IGGID生成
/// </summary>
public class IGGURLBundle : JALVEDORObject {
    private static IGGURLBundle _instance = null;

    public class URLListener {
        public delegate void Listener(JALVEDORException exception, string url);
    }

    public static IGGURLBundle shareInstance() {
        if (_instance == null) {
            _instance = new IGGURLBundle();
        }
        return _instance;
    }

    public void forumURL(URLListener.Listener listener) {
        answer("http://forum.example/index.php", listener);
    }

    public void livechatURL(URLListener.Listener listener) {
        answer("http://livechat.example/chat.php", listener);
    }

    public void paymentLivechatURL(URLListener.Listener listener) {
        answer("http://livechat.example/payment.php", listener);
    }

    public void serviceURL(URLListener.Listener listener) {
        answer("http://service.example/ticket.php", listener);
    }

    private void answer(string page, URLListener.Listener listener) {
        string url = string.Format("{0}?g_id={1}&iggid={2}", page, IGGSDK.shareInstance().getGameId(), JALVEDORSession.currentSession.getJALVEDORId());
        // The url is built on the calling thread. Only the listener call is moved to the main
        // thread.
        IGGSDK.shareInstance().RunInMainThread(() => listener(new JALVEDORException(), url));
    }
}

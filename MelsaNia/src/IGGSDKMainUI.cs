/*
 * Builds the SDK demo's main menu. onBindUI clones the hidden item template once per entry through
 * AddMenuItem. Each entry's action calls one SDK feature and reports the outcome with a toast, a
 * message box, a browser page or a log line. onShow refreshes the account labels and asks the
 * Wegamers SDK whether its entry should be visible and marked, using the mWegamer item that
 * onBindUI stored. The upload and download entries share state through mDownloadUrl, so a download
 * relies on an earlier successful upload.
 */
using System.Text;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;

public class IGGSDKMainUI : IGGSDKBaseUITemplate<IGGSDKMainUI>
{
    public Text mIGGID;
    public Text mLoginType;
    public GameObject mItemTemplate;

    /// <summary>
    /// The menu item that AddMenuItem returns for the Wegamer entry. The CheckState callbacks in
    /// UpdateAccount show, hide and relabel it, so they rely on onBindUI having run first.
    /// </summary>
    private GameObject mWegamer;
    /// <summary>
    /// Holds the data returned by the last successful upload. The download entry passes it as is,
    /// so it is null until an upload has succeeded.
    /// </summary>
    private string mDownloadUrl;

    public override void onShow()
    {
        UpdateAccount();
    }
    public override void onHide()
    {
    }
    void UpdateAccount()
    {
        // The template is only a source for clones, so it stays hidden; AddMenuItem activates each
        // clone itself.
        mItemTemplate.SetActive(false);
        mIGGID.text = string.Format("IGGID:{0} GameID:{1}", JALVEDORSession.currentSession.getJALVEDORId(), IGGSDK.shareInstance().getGameId());
        mLoginType.text = string.Format("LoginType:{0}", JALVEDORSession.currentSession.getLoginType());

        // The current id is passed twice. The first callback toggles the Wegamer entry's
        // visibility. The second switches its label between plain black text and a red, marked
        // text, depending on bHasRed.
        WegamersSDK.shareInstance().CheckState(JALVEDORSession.currentSession.getJALVEDORId(), JALVEDORSession.currentSession.getJALVEDORId()
          , "YOUR_WEGAMERS_APP_ID", "YOUR_WEGAMERS_APP_KEY", WeGamersSDKParams.SkinType.SKIN_DARK, delegate (bool bShowBtn) {
              mWegamer.gameObject.SetActive(bShowBtn);
          }, delegate (bool bHasRed)
          {
              Text text = mWegamer.GetComponentInChildren<Text>();
              if (bHasRed)
              {
                  text.text = "Wegamer(消息)";
                  text.color = Color.red;
              }
              else
              {
                  text.text = "Wegamer";
                  text.color = Color.black;
              }
          });
    }

    /// <summary>
    /// Clones the template as the last child of the template's own parent, so entries follow the
    /// order of the calls. It activates the clone, sets its label and wires its click to action.
    /// The clone is returned so a caller can keep it, as mWegamer does.
    /// </summary>
    GameObject AddMenuItem(string menuName, UnityAction action)
    {
        GameObject go = Object.Instantiate<GameObject>(mItemTemplate, mItemTemplate.transform.parent);
        go.SetActive(true);
        Text text = go.GetComponentInChildren<Text>();
        Button button = go.GetComponentInChildren<Button>();
        text.text = menuName;
        button.onClick.AddListener(() =>
        {
            action();
        });
        return go;
    }
    public override void onBindUI()
    {
        AddMenuItem("账户中心", () =>
        {

            // The account info screen opens only once the profile has loaded without error; a
            // failure is dropped without any message.
            JALVEDORAccountManagementGuideline.shareInstance().loadUserFromServerOrCache(delegate (JALVEDORException exception, JALVEDORUserProfile userProfile)
             {
                 if (exception.isNone())
                 {
                     IGGSDKBaseUITemplate<IGGSDKAccountInfoUI>.ShowUI(null);
                 }
             });
        });
        AddMenuItem("游戏商店", () => { IGGSDKBaseUITemplate<IGGSDKShopUI>.ShowUI(null); });

        AddMenuItem("账号失效", () =>
        {
            // Ends the local session; the session-expired prompt follows. This screen's labels are
            // not refreshed until onShow runs again.
            JALVEDORSession.invalidateCurrentSession();
        });

        AddMenuItem("协议列表", () =>
        {
            IGGSDK.shareInstance().getAgreementSigning();
            // Each agreement's ToString is appended with no separator, so the toast shows them all
            // run together, while the log gets one line per agreement. An empty list gives an
            // empty toast.
            IGGSDK.shareInstance().getAgreementSigning().requestAssignedAgreements(delegate (JALVEDORException exception, IGGAssignedAgreements assignedAgreements)
            {
                if (exception.isNone())
                {
                    List<IGGAgreement> arr = assignedAgreements.getAgreements();
                    StringBuilder sb = new StringBuilder();
                    for (int i = 0; i < arr.Count; i++)
                    {
                        IGGAgreement agreement = arr[i];
                        sb.Append(agreement.ToString());
                        Debug.Log(agreement.ToString());
                    }
                    IGGSDKUtils.shareInstance().ShowToast(sb.ToString());
                }
                else
                {
                    Debug.Log(exception.ToString());
                }

            });
        });
        AddMenuItem("终止协议(CN)", () =>
        {

            IGGAgreementSigning mIGGAgreementSigning = IGGSDK.shareInstance().getAgreementSigning();
            // The termination request returns the signed agreements and a localized alert. The
            // agreements are only logged, and the alert's texts fill a confirmation box. terminate
            // is called only when the player confirms, and its outcome is shown as a toast.
            mIGGAgreementSigning.termination().requestAssignedAgreements(delegate (JALVEDORException exception, IGGAgreementSignedFile signingFile, IGGAgreementTerminationAlert alert)
            {
                if (exception.isNone())
                {
                    List<IGGAgreement> arr = signingFile.getAgreements();
                    for (int i = 0; i < arr.Count; i++)
                    {
                        Debug.Log(arr[i].ToString());
                    }
                    IGGSDKUtils.shareInstance().ShowMsgBox(alert.getLocalizedCaption(), alert.getLocalizedTitle(), alert.getLocalizedActionDismiss(), delegate (bool bSure)
                    {
                        if (bSure)
                        {
                            mIGGAgreementSigning = IGGSDK.shareInstance().getAgreementSigning();
                            mIGGAgreementSigning.termination().terminate(delegate (JALVEDORException ex)
                            {
                                if (ex.isNone())
                                {
                                    IGGSDKUtils.shareInstance().ShowToast("agreement terrminate success");
                                }
                                else
                                {
                                    IGGSDKUtils.shareInstance().ShowToast("agreement terrminate error:" + ex.ToString());
                                }
                            });
                        }
                    });
                }
                else
                {
                    Debug.Log(exception.ToString());
                }
            });
        });

        AddMenuItem("切换语言", () =>
        {
            // Cycles to the next game id in gameItems and wraps at the end. With ids [A, B, C] and
            // C current (index 2 = Count - 1), ChangeGame(A) runs; with A current, ChangeGame(B)
            // runs. If no entry matches, nothing changes, yet the screen still closes and
            // restarts.
            List<JALVEDORGameConfig.GamesItem> gamesitem = IGGSDK.shareInstance().gameItems;
            for (int i = 0; i < gamesitem.Count; ++i)
            {
                if (gamesitem[i].GameId == IGGSDK.shareInstance().getGameId())
                {
                    if (i == gamesitem.Count - 1)
                    {
                        IGGSDK.shareInstance().ChangeGame(gamesitem[0].GameId);
                        break;
                    }
                    else
                    {
                        IGGSDK.shareInstance().ChangeGame(gamesitem[i + 1].GameId);
                        break;
                    }
                }
            }
            CloseUI();
            IGGSDKUI.self.Restart();
        });

        mWegamer = AddMenuItem("Wegamer", () =>
        {
            WegamersSDK.shareInstance().startBrowser();
        });
        AddMenuItem("游戏论坛", () =>
        {
            // The four URL entries below share one pattern: the SDK resolves the link
            // asynchronously, and the browser opens only when no error came back. An error shows
            // nothing.
            IGGURLBundle.shareInstance().forumURL(delegate (JALVEDORException exception, string url)
            {
                if (exception.isNone())
                {
                    IGGSDKUtils.shareInstance().OpenBrowser(url);
                }
            });

        });

        AddMenuItem("普通客服", () =>
        {
            IGGURLBundle.shareInstance().livechatURL(delegate (JALVEDORException exception, string url)
            {
                if (exception.isNone())
                {
                    IGGSDKUtils.shareInstance().OpenBrowser(url);
                }
            });

        });
        AddMenuItem("支付客服", () =>
        {
            IGGURLBundle.shareInstance().paymentLivechatURL(delegate (JALVEDORException exception, string url)
            {
                if (exception.isNone())
                {
                    IGGSDKUtils.shareInstance().OpenBrowser(url);
                }
            });
        });
        AddMenuItem("提交问题", () =>
        {
            IGGURLBundle.shareInstance().serviceURL(delegate (JALVEDORException exception, string url)
            {
                if (exception.isNone())
                {
                    IGGSDKUtils.shareInstance().OpenBrowser(url);
                }
            });
        });

        AddMenuItem("测试推送", () =>
        {
            // Builds a push-test request from the game id and the current id and opens it in the
            // browser. The doubled braces are string.Format escapes that put literal braces around
            // the JSON in m_data.
            string url = string.Format("http://push.example/api/send_msg.php?g_id={0}&m_push_type=2&m_iggid_file={1}&m_time_to_send=0&m_display=0&m_by_timezone=0&m_msg=test5&m_data={{%22test%22:%201,%20%22id%22:%201236}}",
                                       IGGSDK.shareInstance().getGameId(), JALVEDORSession.currentSession.getJALVEDORId());
            IGGSDKUtils.shareInstance().OpenBrowser(url);
        });
        AddMenuItem("语言翻译", () =>
        {
            Debug.Log("onTranslate");
            // Translates a fixed Chinese sample into English and toasts only the entry at index 0
            // of the returned set.
            JALVEDORTranslator translator = new JALVEDORTranslator(MelsaNia.JALVEDORLanguage.Zh_CN, MelsaNia.JALVEDORLanguage.En);
            translator.translateText(new JALVEDORTranslationSource("我是谁"), delegate (JALVEDORTranslationSet set)
            {
                JALVEDORTranslation translation = set.getByIndex(0);
                IGGSDKUtils.shareInstance().ShowToast(translation.ToString());
            }, null);
        });
        AddMenuItem("举报玩家", () =>
        {
            // bSussessed reports whether the request went through at all, and only then is
            // requestReturn read. Its error code 0 counts as a successful report; any other code
            // shows the server's message.
            IGGInGameReporting.shareInstance().ReportComplain("119737175", "test", ".-_~我test report", delegate (bool bSussessed, IGGInGameReporting.WebRequestReturn requestReturn)
            {
                if (bSussessed)
                {
                    if (requestReturn.error.code == 0)
                    {
                        IGGSDKUtils.shareInstance().ShowToast("举报成功");
                    }
                    else
                    {
                        IGGSDKUtils.shareInstance().ShowToast("举报失败:" + requestReturn.error.message);
                    }
                }
                else
                {
                    IGGSDKUtils.shareInstance().ShowToast("举报失败:连接错误");
                }
            });
        });
        AddMenuItem("评分(运营设置)", () =>
        {
            // requestReview takes four callbacks: one for when rating is switched off, one for
            // errors, one for the minimized flow, and one for the standard flow. The minimized
            // flow goes straight to goRating, and the standard flow runs its own dialogs.
            IGGSDK.shareInstance().getAppRating().requestReview(delegate (IGGAppRatingStatus status)
            {
                IGGSDKUtils.shareInstance().ShowToast("评星关闭状态（通知运营打开）");
            }
            , delegate (JALVEDORException exception)
            {
                Debug.Log("OnError:" + exception.ToString());
            }
            , delegate (IGGMinimizedAppRating rating)
            {
                Debug.Log("OnMinimizedAppRating");
                rating.goRating(delegate (JALVEDORException exception)
                {
                    Debug.Log(exception.ToString());
                }
                );
            }
            , delegate (IGGStarndardAppRating rating)
            {
                // A positive answer leads to a second box, whose confirm calls like. A negative
                // answer offers either the feedback web page in the browser or in-app feedback
                // with fixed test values.
                IGGSDKUtils.shareInstance().ShowMsgBox("喜歡我們遊戲嗎？我們為所有玩家提供最好的體驗！", "标准评星", "喜歡", "不喜歡", delegate (bool bSure)
                {
                    if (bSure)
                    {
                        IGGSDKUtils.shareInstance().ShowMsgBox("因為你，我們不斷成長！請為我們評分！", "标准评星", "前往評分", delegate (bool bSure2)
                        {
                            if (bSure2)
                            {
                                rating.like(delegate (JALVEDORException ex)
                                {

                                });
                            }
                        });
                    }
                    else
                    {
                        IGGSDKUtils.shareInstance().ShowMsgBox("非常抱歉，沒有提供最好的體驗給您，有什麼意見可以提供給我們嗎？", "标准评星", "网页建议", "内置建议", delegate (bool bSure2)
                        {
                            if (bSure2)
                            {
                                rating.getFeedbackWebPageURL(delegate (string url)
                                {
                                    IGGSDKUtils.shareInstance().OpenBrowser(url);
                                });
                            }
                            else
                            {
                                rating.feedback(new IGGAppRatingFeedback(5, "test", "1"), delegate (JALVEDORException ex)
                                {
                                    if (ex.isNone())
                                    {
                                        IGGSDKUtils.shareInstance().ShowToast("内置建议完成");
                                    }
                                });
                            }
                        });
                    }
                });
                Debug.Log("OnStarndardAppRating");
            });
        });
    AddMenuItem("上传战报", () =>
    {
        // The first button picks storage time Three, and the other leaves it at None. The payload
        // is a fixed text followed by the milliseconds since the Unix epoch, so each upload
        // differs; for example, 1.5 seconds after the epoch gives 1500.
        IGGSDKUtils.shareInstance().ShowMsgBox("选择上传战报类型？", "战报", "临时", "永久", delegate (bool bSure)
     {
         MelsaNia.IGGStorageTime storageTime = MelsaNia.IGGStorageTime.None;
         if (bSure)
         {
             storageTime = MelsaNia.IGGStorageTime.Three;
         }
         System.TimeSpan ts = System.DateTime.UtcNow - System.DateTime.UnixEpoch;
         string timeStamp = System.Convert.ToInt64(ts.TotalMilliseconds).ToString();
         IGGStorageService.shareInstance().UploadFile(storageTime, "iggsdkdemofile.txt", delegate (bool successed, IGGStorageService.WebRequestReturn respon)
         {
             // respon is read here only when successed is true. On failure it may be null, which
             // the else branch checks before reading its fields. On success the returned data is
             // kept in mDownloadUrl for the download entry.
             if (successed && respon.errcode == 0)
             {
                 IGGSDKUtils.shareInstance().ShowMsgBox(string.Format("战报上传完成:{0}", respon.data), "", "", null);
                 mDownloadUrl = respon.data;
             }
             else
             {
                 if (respon != null)
                 {
                     IGGSDKUtils.shareInstance().ShowToast(string.Format("战报上传失败:code:{0} message:{1}", respon.errcode, respon.errmsg));
                 }
                 else
                 {
                     IGGSDKUtils.shareInstance().ShowToast("战报上传失败:网络问题");
                 }
             }
         }, Encoding.UTF8.GetBytes("测试战报数据:"+ timeStamp), true);
     });
    });

        AddMenuItem("下载战报", () =>
        {
            IGGStorageService.shareInstance().DownloadFile(mDownloadUrl, delegate (bool successed, IGGStorageService.WebRequestReturn respon)
            {
                if (successed && respon.errcode == 0)
                {
                    // On success, respon.data is read as a local file path, and the file's bytes
                    // are decoded as UTF-8 to show the report text. A failure goes through the
                    // same null check on respon as the upload.
                    byte[] bytes = System.IO.File.ReadAllBytes(respon.data);
                    IGGSDKUtils.shareInstance().ShowMsgBox(string.Format("战报下载完成:{0}", Encoding.UTF8.GetString(bytes)), "", "", null);
                }
                else
                {
                    if (respon != null)
                    {
                        IGGSDKUtils.shareInstance().ShowToast(string.Format("战报下载失败:code:{0} message:{1}", respon.errcode, respon.errmsg));
                    }
                    else
                    {
                        IGGSDKUtils.shareInstance().ShowToast("战报下载失败:网络问题");
                    }
                }
            },false);
        });

         AddMenuItem("EC", () =>
        {
            // initialize is called on every click, each time before the event is pushed.
            EventCollectionHelper.sharedInstance().initialize();
            EventCollectionHelper.sharedInstance().push("account.init", "somekey", "somevalue", MelsaNia.IGGEventEscalation.LEVEL_1);
        });
    }
}

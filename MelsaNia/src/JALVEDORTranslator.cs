using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Networking;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

/// <summary>
/// Translates chat text through a web service, one request per text, and reports the result through
/// callbacks.
/// </summary>
public class JALVEDORTranslator : JALVEDORObject
{
    private string mSource;
    private string mTarget;

    public JALVEDORTranslator(string sourceLanguage, string targetLanguage)
    {
        mSource = sourceLanguage;
        mTarget = targetLanguage;
    }

    /// <summary>
    /// Sends one text as a form post whose "texts" field is a JSON array holding only that text.
    /// Callbacks run when the request completes. listener2 gets the failing source wrapped in a
    /// one-item list.
    /// </summary>
    public void translateText(JALVEDORTranslationSource source, JALVEDORTranslatorListener.Listener1 listener1, JALVEDORTranslatorListener.Listener2 listener2 = null)
    {
        string gameId = IGGSDK.shareInstance().getGameId();

        // Sorted keys give a fixed field order: gameId, target, texts.
        SortedDictionary<string, string> mapBody = new SortedDictionary<string, string>();
        mapBody.Add("gameId", gameId);
        mapBody.Add("target", mTarget);
        List<string> text = new List<string>();
        text.Add(source.getText());
        mapBody.Add("texts", JsonConvert.SerializeObject(text));

        var www = UnityWebRequest.Post("http://translate.example/api/translate.php", new Dictionary<string, string>(mapBody));

        var request = www.SendWebRequest();
        request.completed += ((asyncOperation) =>
        {
            // Transport and HTTP failures are reported with code "1" and an empty message.
            if (www.isNetworkError || www.isHttpError)
            {
                Debug.LogError("Send Error: " + www.error);

                List<JALVEDORTranslationSource> sources = new List<JALVEDORTranslationSource>();
                sources.Add(source);

                if (listener2 != null) listener2(new JALVEDORException("1", ""), sources);
            }
            else
            {
                // A body that is not a JSON object makes Parse throw inside the completion
                // callback, and no listener is called.
                JObject jb = JObject.Parse(request.webRequest.downloadHandler.text);

                // The service reports its own errors in an "error" object with "code" and
                // "message", even on a successful HTTP status.
                JToken errorMessage = jb.GetValue("error");
                if (errorMessage != null)
                {
                    string code = errorMessage.Value<string>("code");
                    string message = errorMessage.Value<string>("message");
                    List<JALVEDORTranslationSource> sources = new List<JALVEDORTranslationSource>();
                    sources.Add(source);
                    if (listener2 != null) listener2(new JALVEDORException(code, message), sources);
                }
                else
                {
                    JToken jToken = jb.GetValue("data");
                    // Only the first entry of "data" is read, because one text is sent per
                    // request.
                    string targetStr = jToken.First.Value<string>("t");
                    JALVEDORTranslationSet sets = new JALVEDORTranslationSet(MelsaNia.JALVEDORTranslationType.NORMAL);
                    // The key is always "0", so a caller of the batch methods reads this through
                    // getByIndex(0).
                    sets.AddTranslation("0", new JALVEDORTranslation(targetStr, mTarget, mSource, source.getText()));
                    listener1(sets);
                }
            }
            www.Dispose();
            return;
        });
    }

    /// <summary>
    /// Results are keyed by list position, for example "0", "1", "2", whatever order the replies
    /// arrive in. listener1 fires once, after the last reply. It never fires for an empty list or
    /// if any text fails; each failed text reaches listener2.
    /// </summary>
    public void translateTexts(List<JALVEDORTranslationSource> list, JALVEDORTranslatorListener.Listener1 listener1, JALVEDORTranslatorListener.Listener2 listener2 = null)
    {
        JALVEDORTranslationSet sets = new JALVEDORTranslationSet(MelsaNia.JALVEDORTranslationType.NORMAL);
        int nCount = 0;
        for (int i = 0; i < list.Count; i++)
        {
            // Copies the loop index so each callback keeps its own position and not the final
            // value of i.
            var idx = i;
            this.translateText(list[i], (set) =>
            {
                sets.AddTranslation(idx.ToString(), set.getByIndex(0));

                if (++nCount == list.Count)
                {
                    listener1(sets);
                }
            }, listener2);
        }
    }

    /// <summary>
    /// Same as translateTexts, but results are keyed by each source's name. A duplicate name
    /// reaches AddTranslation again for that key.
    /// </summary>
    public void translateNamedTexts(List<JALVEDORTranslationNamedSource> list, JALVEDORTranslatorListener.Listener1 listener1, JALVEDORTranslatorListener.Listener2 listener2 = null)
    {

        JALVEDORTranslationSet sets = new JALVEDORTranslationSet(MelsaNia.JALVEDORTranslationType.NAME);
        int nCount = 0;
        for (int i = 0; i < list.Count; i++)
        {
            JALVEDORTranslationNamedSource nameSource = list[i];
            JALVEDORTranslationSource source = new JALVEDORTranslationSource(nameSource.getText());
            this.translateText(source, (set) =>
            {
                sets.AddTranslation(nameSource.getName(), set.getByIndex(0));

                if (++nCount == list.Count)
                {
                    listener1(sets);
                }
            }, listener2);
        }
    }

    public class JALVEDORTranslatorListener
    {
        public delegate void Listener1(JALVEDORTranslationSet set);
        public delegate void Listener2(JALVEDORException ex, List<JALVEDORTranslationSource> sources);
    };
}

using System.Collections.Generic;

/// <summary>
/// 待翻译的文本
/// </summary>
public class JALVEDORTranslationSource : JALVEDORObject {
    private string mText;

    public JALVEDORTranslationSource(string text) {
        mText = text;
    }

    public string getText() {
        return mText;
    }
}

/// <summary>
/// 带名字的待翻译文本, 结果以名字为键
/// </summary>
public class JALVEDORTranslationNamedSource : JALVEDORObject {
    private string mName;
    private string mText;

    public JALVEDORTranslationNamedSource(string name, string text) {
        mName = name;
        mText = text;
    }

    public string getName() {
        return mName;
    }

    public string getText() {
        return mText;
    }
}

/// <summary>
/// 翻译结果集; 同一个键保留最后加入的结果
/// </summary>
public class JALVEDORTranslationSet : JALVEDORObject {
    private MelsaNia.JALVEDORTranslationType mType;
    private Dictionary<string, JALVEDORTranslation> mTranslations = new Dictionary<string, JALVEDORTranslation>();

    public JALVEDORTranslationSet(MelsaNia.JALVEDORTranslationType type) {
        mType = type;
    }

    public void AddTranslation(string key, JALVEDORTranslation translation) {
        mTranslations[key] = translation;
    }

    /// <summary>
    /// 读取键为i的结果, 没有时返回null
    /// </summary>
    public JALVEDORTranslation getByIndex(int i) {
        JALVEDORTranslation translation;
        return mTranslations.TryGetValue(i.ToString(), out translation) ? translation : null;
    }
}

public class JALVEDORTranslation : JALVEDORObject {
    private string mText;
    private string mTargetLanguage;
    private string mSourceLanguage;
    private string mSourceText;

    public JALVEDORTranslation(string text, string targetLanguage, string sourceLanguage, string sourceText) {
        mText = text;
        mTargetLanguage = targetLanguage;
        mSourceLanguage = sourceLanguage;
        mSourceText = sourceText;
    }

    public string getText() {
        return mText;
    }

    public override string ToString() {
        return string.Format("{0}({1}) -> {2}({3})", mSourceText, mSourceLanguage, mText, mTargetLanguage);
    }
}

/// <summary>
/// SDK error. The code JALVEDORDefault.ExceptionCode ("0") means no error; any other code is an
/// occurred error with its message.
/// </summary>
public class JALVEDORException : JALVEDORObject {
    private string mCode;
    private string mMessage;

    public JALVEDORException() : this(MelsaNia.JALVEDORDefault.ExceptionCode, "") {
    }

    public JALVEDORException(string code, string message) {
        mCode = code;
        mMessage = message;
    }

    public bool isNone() {
        return mCode == MelsaNia.JALVEDORDefault.ExceptionCode;
    }

    public bool isOccurred() {
        return !isNone();
    }

    public string getCode() {
        return mCode;
    }

    /// <summary>
    /// 底层异常; 没有时返回"无"异常, 不会返回null
    /// </summary>
    public JALVEDORException getUnderlyingException() {
        return new JALVEDORException();
    }

    public override string ToString() {
        return string.Format("code:{0} message:{1}", mCode, mMessage);
    }
}

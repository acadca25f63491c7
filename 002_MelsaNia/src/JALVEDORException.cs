/// <summary>
/// SDK error. The code JALVEDORDefault.ExceptionCode ("0") means no error; any other code is an
/// occurred error with its message.
/// </summary>
public class JALVEDORException : JALVEDORObject {
    private string mCode;
    private string mMessage;
    private JALVEDORException mUnderlying;

    public JALVEDORException() : this(MelsaNia.JALVEDORDefault.ExceptionCode, "") {
    }

    public JALVEDORException(string code, string message) : this(code, message, null) {
    }

    public JALVEDORException(string code, string message, JALVEDORException underlying) {
        mCode = code;
        mMessage = message;
        mUnderlying = underlying;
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

    public string getMessage() {
        return mMessage;
    }

    /// <summary>
    /// 底层异常; 没有时返回"无"异常, 不会返回null
    /// </summary>
    public JALVEDORException getUnderlyingException() {
        return mUnderlying ?? new JALVEDORException();
    }

    public override string ToString() {
        return string.Format("code:{0} message:{1}", mCode, mMessage);
    }
}

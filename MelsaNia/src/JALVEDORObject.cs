/// <summary>
/// Base of the SDK's entity classes. isNull tells an empty answer (nothing loaded, nothing to sign)
/// from a real one.
/// </summary>
public class JALVEDORObject {
    public virtual bool isNull() {
        return false;
    }
}

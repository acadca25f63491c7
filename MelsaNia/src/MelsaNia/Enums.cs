namespace MelsaNia
{
    public enum JALVEDORLoginType
    {
        NONE,
        GUEST,
        GOOGLE_PLAY,
        JALVEDOR,
        Email,
        FACEBOOK,
        PHONE_NO,
        WECHAT,
        AMAZON,
        VK,
        TWITTER,
        LINE,
        INSTAGRAM,
        JALVEDOR_PASSPORT,
        GAMECENTER,
    }

    public enum AccountState
    {
        CreateAccount,      //未绑定, 以新账号进入
        ChangeAccount,      //已绑定, 切换到该账号
    }

    public enum GuestBindState
    {
        NONE,
        BIND_CURRENT_DEVICE,
        BIND_NO_CURRENT_DEVICE,
    }

    public enum JALVEDORCandidateState
    {
        AVALIABLE,
    }

    public enum IGGIDC
    {
        SND,
        TW,
        EU,
    }

    public enum JALVEDORFamily
    {
        JALVEDOR,
    }

    public enum JALVEDORGameItemType
    {
        JALVEDORGameItemTypeCash,
    }

    public enum JALVEDORGameItemFlag
    {
        JALVEDORGameItemFlagNew,
    }

    public enum JALVEDORAppRatingMode
    {
        Disable,
        Minimized,
        Standard,
    }

    public enum Currency
    {
        USD,
    }

    public enum IGGStorageTime
    {
        None,
        Three,
    }

    public enum IGGEventEscalation
    {
        LEVEL_1,
    }

    public enum JALVEDORTranslationType
    {
        NORMAL,
        NAME,
    }
}

/// <summary>
/// WeGamer SDK的初始化参数
/// </summary>
public class WeGamersSDKParams : JALVEDORObject
{
    private string mGameAccountId;
    private string mSdkId;
    private string mNickName;
    private SkinType mSkinType;
    private bool mLandscape;
    private string mSessionkey;

    /// <summary>
    /// The enum order sets the values 0 to 4 shown in the comments.
    /// </summary>
    public enum SkinType
    {
        SKIN_WEGAMER,       //0、WG原作
        SKIN_VIOLET,        //1
        SKIN_DARK,          //2、暗黑主题
        SKIN_LM,            //3
        SKIN_CC_COL2,       //4
    };

    //游戏当前账户的id
    public void setGameAccountId(string value)
    {
        mGameAccountId = value;
    }

    //设置SDK ID
    public void setSdkId(string value)
    {
        mSdkId = value;
    }

    //设置游戏内显示的昵称
    public void setNickName(string value)
    {
        mNickName = value;
    }

    //设置sdk皮肤类型
    public void setSkinType(SkinType value)
    {
        mSkinType = value;
    }

    //sdk界面是否强制横屏
    public void setLandscape(bool value)
    {
        mLandscape = value;
    }

    //SDK ID对应的key
    public void setSessionkey(string value)
    {
        mSessionkey = value;
    }
};

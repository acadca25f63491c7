namespace MelsaNia
{
    /// <summary>
    /// Login provider keys as lowercase strings. Fields are static but neither const nor readonly,
    /// so an assignment anywhere changes the value for every later reader.
    /// </summary>
    public class ThirdAccountPlatformType
    {
        public static string GUEST = "guest";                       //Í¨∫Úµ«¬º
        public static string GAMECENTER = "applegamecenter";        //Ã´π˚GAME CENTER µÁ¬º
        /// <summary>
        /// Name and value differ: GOOGLE_PLAY holds "googleplus", so match on the string.
        /// </summary>
        public static string GOOGLE_PLAY = "googleplus";            //πŸ∑¢GOOGLE PLUS µÁ¬º
        public static string FACEBOOK = "facebook";                 //FACEBOOKµÁ¬º(FACEBOOK≤ªªÿµ˜,≤ª∑µªÿtoken,Õ¨“ª”√ªßªÿµ˜–Ão)
        public static string WECHAT = "wechat";                     //Œ¢—∂µÁ¬º
        public static string AMAZON = "amazon";                     //AMAZON µÁ¬º
        public static string VK = "vk";                             //VK µÁ¬º
        public static string TWITTER = "twitter";                   //TWITTER µÁ¬º
        public static string LINE = "line";                         //LINE µÁ¬º
        public static string INSTAGRAM = "instagram";               //INSTAGRAM µÁ¬º
        public static string JALVEDOR = "jalvedor";                           //IGGµÁ¬º
        public static string PHONE_NO = "phone_no";                 //PHONE NO µÁ¬º
        public static string EMAIL = "email";                       //EMAIL µÁ¬º
        public static string IGGACCOUNT = "iggaccount";             //IGGACCOUNT µÁ¬º
        public static string ALL_TYPE = "all_type";                 //≤‚ ‘”√
    }
}

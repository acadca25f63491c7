/*
 * Lists language codes as public static strings, one field per language, each named after its code
 * with a capital first letter. Most values are lowercase two-letter ISO 639-1 codes. A few use
 * three letters or a region suffix, and the first entry is not a language code at all. Referring
 * to a field instead of a string literal turns a misspelt code into a compile error.
 */
namespace MelsaNia
{
    /// <summary>
    /// Every member is a static string field and the class declares no methods, so it serves only
    /// as a table of names.
    /// </summary>
    public class JALVEDORLanguage
    {
        /// <summary>
        /// auto is not an ISO 639 code, so a lookup keyed on standard language tags would not find
        /// it.
        /// </summary>
        public static string auto = "auto";                 //自动
        /// <summary>
        /// The entries after auto are ordered by the Chinese language name in pinyin, not by code,
        /// so a new code belongs where its Chinese name sorts.
        /// </summary>
        public static string Sq = "sq";                     //阿尔巴尼亚语
        public static string Ar = "ar";                     //阿拉伯语
        public static string Am = "am";                     //阿姆哈拉语
        public static string Az = "az";                     //阿塞拜疆语
        public static string Ga = "ga";                     //爱尔兰语
        public static string Et = "et";                     //爱沙尼亚语
        public static string Eu = "eu";                     //巴斯克语
        public static string Be = "be";                     //白俄罗斯语
        public static string Bg = "bg";                     //保加利亚语
        /// <summary>
        /// The name Is compiles because C# keywords are case-sensitive; the lowercase is would be
        /// the keyword.
        /// </summary>
        public static string Is = "is";                     //冰岛语
        public static string Pl = "pl";                     //波兰语
        public static string Bs = "bs";                     //波斯尼亚语
        public static string Fa = "fa";                     //波斯语
        public static string Af = "af";                     //布尔语（南非荷兰语）
        public static string Da = "da";                     //丹麦语
        public static string De = "de";                     //德语
        public static string Ru = "ru";                     //俄语
        public static string Fr = "fr";                     //法语
        /// <summary>
        /// tl is the ISO 639-1 code for Tagalog. Filipino has no two-letter code, only the
        /// three-letter fil.
        /// </summary>
        public static string Tl = "tl";                     //菲律宾语
        public static string Fi = "fi";                     //芬兰语
        public static string Fy = "fy";                     //弗里西语
        public static string Km = "km";                     //高棉语
        public static string Ka = "ka";                     //格鲁吉亚语
        public static string Gu = "gu";                     //古吉拉特语
        public static string Kk = "kk";                     //哈萨克语
        public static string Ht = "ht";                     //海地克里奥尔语
        public static string Ko = "ko";                     //韩语
        public static string Ha = "ha";                     //豪萨语
        public static string Nl = "nl";                     //荷兰语
        public static string Ky = "ky";                     //吉尔吉斯语
        public static string Gl = "gl";                     //加利西亚语
        public static string Ca = "ca";                     //加泰罗尼亚语
        public static string Cs = "cs";                     //捷克语
        public static string Kn = "kn";                     //卡纳达语
        public static string Co = "co";                     //科西嘉语
        public static string Hr = "hr";                     //克罗地亚语
        public static string Ku = "ku";                     //库尔德语
        public static string La = "la";                     //拉丁语
        public static string Lv = "lv";                     //拉脱维亚语
        public static string Lo = "lo";                     //老挝语
        public static string Lt = "lt";                     //立陶宛语
        public static string Lb = "lb";                     //卢森堡语
        public static string Ro = "ro";                     //罗马尼亚语
        public static string Mg = "mg";                     //马尔加什语
        public static string Mt = "mt";                     //马耳他语
        public static string Mr = "mr";                     //马拉地语
        public static string Ml = "ml";                     //马拉雅拉姆语
        public static string Ms = "ms";                     //马来语
        public static string Mk = "mk";                     //马其顿语
        public static string Mi = "mi";                     //毛利语
        public static string Mn = "mn";                     //蒙古语
        public static string Bn = "bn";                     //孟加拉语
        public static string My = "my";                     //缅甸语
        /// <summary>
        /// Hmong, Cebuano and Hawaiian have no ISO 639-1 code, so hmn, ceb and haw are three-letter
        /// codes, and code that assumes two-letter values will mishandle them.
        /// </summary>
        public static string Hmn = "hmn";                   //苗语
        public static string Xh = "xh";                     //南非科萨语
        public static string Zu = "zu";                     //南非祖鲁语
        public static string Ne = "ne";                     //尼泊尔语
        /// <summary>
        /// no is the general Norwegian code; the two written forms have their own codes, nb and nn,
        /// which do not match it.
        /// </summary>
        public static string No = "no";                     //挪威语
        public static string Pa = "pa";                     //旁遮普语
        public static string Pt = "pt";                     //葡萄牙语
        public static string Ps = "ps";                     //普什图语
        public static string Ny = "ny";                     //齐切瓦语
        public static string Ja = "ja";                     //日语
        public static string Sv = "sv";                     //瑞典语
        public static string Sm = "sm";                     //萨摩亚语
        public static string Sr = "sr";                     //塞尔维亚语
        public static string St = "st";                     //塞索托语
        public static string Si = "si";                     //僧加罗语
        public static string Eo = "eo";                     //世界语
        public static string Sk = "sk";                     //斯洛伐克语
        public static string Sl = "sl";                     //斯洛文尼亚语
        public static string Sw = "sw";                     //斯瓦希里语
        public static string Gd = "gd";                     //苏格兰盖尔语
        /// <summary>
        /// Three letters, like hmn above.
        /// </summary>
        public static string Ceb = "ceb";                   //宿务语
        public static string So = "so";                     //索马里语
        public static string Tg = "tg";                     //塔吉克语
        public static string Te = "te";                     //泰卢固语
        public static string Ta = "ta";                     //泰米尔语
        public static string Th = "th";                     //泰语
        public static string Tr = "tr";                     //土耳其语
        public static string Cy = "cy";                     //威尔士语
        public static string Ur = "ur";                     //乌尔都语
        public static string Uk = "uk";                     //乌克兰语
        public static string Uz = "uz";                     //乌兹别克语
        public static string Es = "es";                     //西班牙语
        /// <summary>
        /// iw is the withdrawn ISO 639-1 code for Hebrew. The current code is he, so this value
        /// does not equal a current Hebrew tag.
        /// </summary>
        public static string Iw = "iw";                     //希伯来语
        public static string El = "el";                     //希腊语
        /// <summary>
        /// Another three-letter code; value lengths in this list are 2, 3, 4 (auto) and 5.
        /// </summary>
        public static string Haw = "haw";                   //夏威夷语
        public static string Sd = "sd";                     //信德语
        public static string Hu = "hu";                     //匈牙利语
        public static string Sn = "sn";                     //修纳语
        public static string Hy = "hy";                     //亚美尼亚语
        public static string Ig = "ig";                     //伊格博语
        public static string It = "it";                     //意大利语
        public static string Yi = "yi";                     //意第绪语
        public static string Hi = "hi";                     //印地语
        public static string Su = "su";                     //印尼巽他语
        /// <summary>
        /// Indonesian uses its current code id here, while the Hebrew entry keeps the older iw.
        /// </summary>
        public static string Id = "id";                     //印尼语
        /// <summary>
        /// The current ISO 639-1 code for Javanese is jv, so jw does not equal it.
        /// </summary>
        public static string Jw = "jw";                     //印尼爪哇语
        public static string En = "en";                     //英语
        public static string Yo = "yo";                     //约鲁巴语
        public static string Vi = "vi";                     //越南语
        /// <summary>
        /// The underscore in the field name stands for the hyphen in the value, because a hyphen is
        /// not allowed in a C# identifier. The value keeps the uppercase region, so a
        /// case-sensitive comparison of zh-CN with zh-cn fails.
        /// </summary>
        public static string Zh_CN = "zh-CN";               //中文简体
        /// <summary>
        /// Only Chinese is split by region; every other entry carries the language alone.
        /// </summary>
        public static string Zh_TW = "zh-TW";               //中文繁体
    }
}

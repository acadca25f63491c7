/*
 * Error codes are kept as numeric strings, not ints, so any match against them is a text
 * comparison: "63202" equals "63202" but not the number 63202. Each value is five digits long.
 */
namespace MelsaNia
{
    public class ErrorCode
    {
        //√‹¬Î‘Õ‘”¥ÌŒÛ= ‰»Î≥Ä¬Î
        public static string PASSWORD_INCORRECT_ERROR_CODE = "63202";

        //–¬æ…√‹¬Î“ªŒ™
        public static string OLD_NEW_SAME_PASSWORD_ERROR_CODE = "63204";

        //«∞3∑÷÷”25202,¬Î”Ôº“¥Ì¡Ω¥Œ
        public static string VERIFICATION_CODE_ERROR = "25202";

        //ªÒ»°‘§»£¬Î£¨Û®Ã‚÷¥––¥Ë¡ø£¨IP¥ÌŒÛ¬Î£¨“—±ª∞Û∂®
        public static string CLIENT_IP_LIMIT_CODE_ERROR = "81212";

        //ªÒ»°‘§»£¬Î£¨Û®Ã‚÷¥––¥Ë¡øŒ÷EMAIL¥ÌŒÛ¬Î£¨“—±ª∞Û∂®
        public static string EMAIL_LIMIT_CODE_ERROR = "81213";

        //ªÒ»°‘§»£¬Î£¨Û®Ã‚÷¥––¥Ë¡øŒ÷IGGID¥ÌŒÛ¬Î£¨“—±ª∞Û∂®
        public static string JALVEDOR_ID_LIMIT_CODE_ERROR = "81214";
    }
}

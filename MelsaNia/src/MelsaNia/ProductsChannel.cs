/*
 * Holds three lowercase channel names; comparison with == is case-sensitive.
 */
namespace MelsaNia
{
    public class ProductsChannel
    {
        public static string Android = "android";
        public static string Samsung = "samsung";
        public static string Huawei = "huawei";
    }
}

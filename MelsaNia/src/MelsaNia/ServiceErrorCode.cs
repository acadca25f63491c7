namespace MelsaNia
{
    /// <summary>
    /// JALVEDOR-SDK服务响应的错误代码
    /// 错误代码
    /// #define INVALID_REQUEST_URL 3000                            //无效的服务请求URL
    /// #define SYSTEM_NETWORK_ERROR 4000                           //系统网络错误
    /// #define REMOTE_DATA_EMPTY_ERROR 5000                        //服务响应数据为空
    /// #define REMOTE_DATA_FORMAT_ERROR 5001                       //服务响应的数据格式不正确
    /// #define ILLEGAL_REQUEST_PARAM_ERROR 5002                    //非法的服务请求参数
    /// #define REMOTE_SERVICE_ERROR 6000                           //系统服务异常
    /// #define LOCAL_DATA_INVALID_ERROR 7000                       //本地数据异常
    /// #define UNKONW_ERROR -1                                     //未知错误
    /// </summary>
    public class ServiceErrorCode
    {
        //服务请求异常
        public static int INVALID_REQUEST_URL = 3000;
        //系统网络异常
        public static int SYSTEM_NETWORK_ERROR = 4000;
        //服务响应数据为空
        public static int REMOTE_DATA_EMPTY_ERROR = 5000;
        //系统远程服务数据格式错误
        public static int REMOTE_DATA_FORMAT_ERROR = 5001;
        //非法的请求参数
        public static int ILLEGAL_REQUEST_PARAM_ERROR = 5002;
        //远程访问错误
        public static int REMOTE_SERVICE_ERROR = 6000;
        //本地缓存的数据有错误
        public static int LOCAL_DATA_INVALID_ERROR = 7000;
        //未知错误
        public static int UNKONW_ERROR = -1;

    }
}

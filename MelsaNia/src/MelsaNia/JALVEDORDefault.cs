using System;
using UnityEngine;

namespace MelsaNia
{
    public class JALVEDORDefault
    {
        // config
        public static string AppConfigIP = "127.0.0.1";
        public static string Token = "";
        /// <summary>
        /// Read once when the class is first used, so later changes to the device identifier don't
        /// reach this field.
        /// </summary>
        public static string IGGID = SystemInfo.deviceUniqueIdentifier;
        public static JALVEDORLoginType LoginType = JALVEDORLoginType.GUEST;
        public static long EmailCountDown = 120;
        public static string EmailName = "player@mail.example";
        public static bool EmailHasBound = false;
        public static JALVEDORCandidateState EmailState = JALVEDORCandidateState.AVALIABLE;
        /// <summary>
        /// Windows file time in UTC (100-ns ticks). DateTime.Now is converted to UTC first and
        /// captured only at class load.
        /// </summary>
        public static long AppConfigTime = DateTime.Now.ToFileTimeUtc();

        public static string ExceptionCode = "0";
        // 查询sku
        public static string GameItemID = "16670";
        public static int GameItemPoint = 1000;
        public static int GameItemFreePoint = 500;
        public static JALVEDORGameItemType GameItemType = JALVEDORGameItemType.JALVEDORGameItemTypeCash;
        public static JALVEDORGameItemFlag GameItemFlag = JALVEDORGameItemFlag.JALVEDORGameItemFlagNew;

        // 使用道具
        public static double GameItemCreditRate = 0.9;




        // 不能写死的数据
        public static string CurrencyDisplay = "￥";
        public static string FormattedPrice = "12.00f";
        public static string GoogleplayToken = "asdasdasdasd";
        public static JALVEDORAppRatingMode AppRatingMode = JALVEDORAppRatingMode.Disable;

        public static string FeedbackWebPageURL = "www.feedback.example";

        public JALVEDORDefault() { }

    }



}

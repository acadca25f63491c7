/*
 * Plain settings holder with per-platform lists of game entries and global flags for language,
 * family, payment, storage, region and transport. Every member is a public get/set property with
 * no logic.
 */
using System.Collections.Generic;
using UnityEngine;

public class JALVEDORGameConfig
{
    /// <summary>
    /// A game entry that pairs a language with its game id, key, and data and regional centers.
    /// </summary>
    public class GamesItem
    {
        public string Name { get; set; }
        public SystemLanguage Language { get; set; }
        public string GameId { get; set; }
        public string SecreKey { get; set; }
        public MelsaNia.IGGIDC DataCenter { get; set; }
        public MelsaNia.IGGIDC RegionalCenter { get; set; }
        /// <summary>
        /// Login types are stored as strings, not as the login-type enum.
        /// </summary>
        public  List<string> SupportLoginTypes { get; set; }
    }

    public List<GamesItem> Android { get; set; }
    public List<GamesItem> IOS { get; set; }
    public SystemLanguage DefaultLanguage { get; set; }
    public MelsaNia.JALVEDORFamily Family { get; set; }
    public bool PaymentLegacy { get; set; }
    public string PaymentKey { get; set; }
    public bool UseExternalStorage { get; set; }
    public bool ChinaMainland { get; set; }
    public bool SwitchHttps { get; set; }
    public bool PushMessageCustomHandle { get; set; }
    public bool UMSTransportSecurityEnabled { get; set; }
}

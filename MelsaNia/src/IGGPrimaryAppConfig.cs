using System;

/// <summary>
/// App配置; 无参构造的是空配置(isNull)
/// </summary>
public class IGGPrimaryAppConfig : JALVEDORObject {
    private IGGServerConfig mServerConfig;

    /// <summary>
    /// mServerConfig stays null, so a config built this way is always isNull.
    /// </summary>
    public IGGPrimaryAppConfig() {
    }

    public IGGPrimaryAppConfig(IGGServerConfig serverConfig) {
        mServerConfig = serverConfig;
    }

    public IGGServerConfig getServerConfig() {
        return mServerConfig;
    }

    public override bool isNull() {
        return mServerConfig == null;
    }
}

/// <summary>
/// 加载失败时的备份: 上次成功加载的配置, 没有时isNull
/// </summary>
public class IGGPrimaryAppConfigBackup : JALVEDORObject {
    private IGGPrimaryAppConfig mAppConfig;

    public IGGPrimaryAppConfigBackup(IGGPrimaryAppConfig appConfig) {
        mAppConfig = appConfig;
    }

    public IGGPrimaryAppConfig getAppconfig() {
        return mAppConfig;
    }

    public override bool isNull() {
        // Also true when a config exists but is empty. Before any successful load, the backup
        // wraps null.
        return mAppConfig == null || mAppConfig.isNull();
    }
}

/// <summary>
/// 服务器配置
/// </summary>
public class IGGServerConfig : JALVEDORObject {
}

/// <summary>
/// App配置的时间, 由Windows文件时间(UTC)换算成Unix时间戳(秒)
/// </summary>
public class IGGEasternStandardTime : JALVEDORObject {
    private long mFileTimeUtc;

    public IGGEasternStandardTime(long fileTimeUtc) {
        mFileTimeUtc = fileTimeUtc;
    }

    public long getTimestamp() {
        // A file time counts 100-nanosecond ticks since 1601-01-01 UTC. For example,
        // 116444736000000000 is the Unix epoch and gives 0. A negative or out-of-range value makes
        // FromFileTimeUtc throw.
        return new DateTimeOffset(DateTime.FromFileTimeUtc(mFileTimeUtc)).ToUnixTimeSeconds();
    }
}

using System.Collections.Generic;
using System.Linq;

/// <summary>
/// 用户协议签署. 签署状态按IGGID保存在内存中: 登录后informKindly提供未签署的协议, sign记录签署,
/// termination().terminate撤回签署, 下次登录会再次要求签署.
/// </summary>
public class IGGAgreementSigning : JALVEDORObject {
    // 分配给玩家的协议, 至少包含一份系统协议
    private static readonly IGGAgreement[] sAssigned = {
        new IGGAgreement("1", "系统协议", "Terms of Service", "1.0"),
        new IGGAgreement("2", "隐私政策", "Privacy Policy", "1.0"),
    };

    // 签署记录, 与账号一起保存, 不随IGGSDK重新启动而丢失
    private static readonly Dictionary<string, HashSet<string>> mSigned = new Dictionary<string, HashSet<string>>();

    public class SignListener {
        public delegate void Listener(JALVEDORException exception);
    }

    public class AssignedAgreementsListener {
        public delegate void Listener(JALVEDORException exception, IGGAssignedAgreements agreements);
    }

    public IGGAgreementSigningController signing() {
        return new IGGAgreementSigningController(this);
    }

    public IGGAgreementTerminationController termination() {
        return new IGGAgreementTerminationController(this);
    }

    public void requestAssignedAgreements(AssignedAgreementsListener.Listener listener) {
        // The listener gets a new list copied from sAssigned, so changes to that list do not reach
        // the assigned array. Callers test the exception with isNone().
        IGGSDK.shareInstance().RunInMainThread(() => listener(new JALVEDORException(), new IGGAssignedAgreements(new List<IGGAgreement>(sAssigned))));
    }

    public void sign(IGGAgreementSigningFile file, SignListener.Listener listener) {
        // Ids are recorded for the account that is current at this moment. The HashSet ignores
        // duplicates, and ids outside sAssigned are stored but never reported by getSigned.
        foreach (IGGAgreement agreement in file.getAgreements()) {
            signedSet().Add(agreement.getId());
        }
        // The set is already updated when this is queued, so the listener runs on a later Update
        // with the signatures in place.
        IGGSDK.shareInstance().RunInMainThread(() => listener(new JALVEDORException()));
    }

    internal List<IGGAgreement> getSigned(bool signed) {
        HashSet<string> set = signedSet();
        // true returns signed agreements and false returns unsigned ones, both in sAssigned order.
        // For example, after signing id "1", getSigned(false) holds only the agreement with id
        // "2".
        return sAssigned.Where(a => set.Contains(a.getId()) == signed).ToList();
    }

    internal void withdraw() {
        // Clears every signature of the current account only. Sets kept for other accounts stay as
        // they are.
        signedSet().Clear();
    }

    private HashSet<string> signedSet() {
        // The key is read on each call, so switching the session switches the set with no other
        // step.
        string iggid = JALVEDORSession.currentSession.getJALVEDORId();
        HashSet<string> set;
        // A missing entry is created empty, so an account seen for the first time has nothing
        // signed.
        if (!mSigned.TryGetValue(iggid, out set)) {
            set = new HashSet<string>();
            mSigned[iggid] = set;
        }
        return set;
    }
}

/// <summary>
/// 签署流程
/// </summary>
public class IGGAgreementSigningController : JALVEDORObject {
    private IGGAgreementSigning mSigning;

    public class InformListener {
        public delegate void Listener(JALVEDORException exception, IGGAgreementSigningStatus signingStatus);
    }

    public IGGAgreementSigningController(IGGAgreementSigning signing) {
        mSigning = signing;
    }

    /// <summary>
    /// 有未签署的协议时, 状态中的待签文件不为空
    /// </summary>
    public void informKindly(InformListener.Listener listener) {
        // Unsigned agreements are gathered now, not when the callback runs, so a sign call made in
        // between does not change this status.
        List<IGGAgreement> unsigned = mSigning.getSigned(false);
        IGGSDK.shareInstance().RunInMainThread(() => listener(new JALVEDORException(), new IGGAgreementSigningStatus(unsigned)));
    }
}

public class IGGAgreementSigningStatus : JALVEDORObject {
    private List<IGGAgreement> mUnsigned;

    public IGGAgreementSigningStatus(List<IGGAgreement> unsigned) {
        mUnsigned = unsigned;
    }

    public string getAgreeType() {
        // An empty unsigned list gives "Signed", which matches prepareFileToBeSigned returning a
        // file whose isNull is true.
        return mUnsigned.Count > 0 ? "NeedSign" : "Signed";
    }

    public IGGAgreementSigningFile prepareFileToBeSigned() {
        // The file wraps the same list object as this status, not a copy.
        return new IGGAgreementSigningFile(mUnsigned);
    }
}

/// <summary>
/// 一组协议
/// </summary>
public class IGGAgreementList : JALVEDORObject {
    private List<IGGAgreement> mAgreements;

    public IGGAgreementList(List<IGGAgreement> agreements) {
        mAgreements = agreements;
    }

    public List<IGGAgreement> getAgreements() {
        return mAgreements;
    }
}

/// <summary>
/// 待签署的协议文件; 没有协议时isNull
/// </summary>
public class IGGAgreementSigningFile : IGGAgreementList {
    public IGGAgreementSigningFile(List<IGGAgreement> agreements) : base(agreements) {
    }

    public string getLocalizedCaption() {
        // With no agreements the caption is only the prefix. Names are joined with "、" in list
        // order.
        return "请阅读并同意: " + string.Join("、", getAgreements().Select(a => a.getName()));
    }

    public string getLocalizedTitle() {
        return "用户协议";
    }

    public string getLocalizedActionSign() {
        return "同意并签署";
    }

    public override bool isNull() {
        // True when there is nothing left to sign.
        return getAgreements().Count == 0;
    }
}

/// <summary>
/// 已签署的协议文件
/// </summary>
public class IGGAgreementSignedFile : IGGAgreementList {
    public IGGAgreementSignedFile(List<IGGAgreement> agreements) : base(agreements) {
    }
}

/// <summary>
/// 终止协议流程
/// </summary>
public class IGGAgreementTerminationController : JALVEDORObject {
    private IGGAgreementSigning mSigning;

    public class AssignedAgreementsListener {
        public delegate void Listener(JALVEDORException exception, IGGAgreementSignedFile signedFile, IGGAgreementTerminationAlert alert);
    }

    public class TerminateListener {
        public delegate void Listener(JALVEDORException exception);
    }

    public IGGAgreementTerminationController(IGGAgreementSigning signing) {
        mSigning = signing;
    }

    public void requestAssignedAgreements(AssignedAgreementsListener.Listener listener) {
        // The signed list is taken at call time, before the callback is queued.
        IGGAgreementSignedFile file = new IGGAgreementSignedFile(mSigning.getSigned(true));
        IGGSDK.shareInstance().RunInMainThread(() => listener(new JALVEDORException(), file, new IGGAgreementTerminationAlert()));
    }

    public void terminate(TerminateListener.Listener listener) {
        // The signatures are removed at once, before the listener runs. The next informKindly then
        // reports every assigned agreement as unsigned.
        mSigning.withdraw();
        IGGSDK.shareInstance().RunInMainThread(() => listener(new JALVEDORException()));
    }
}

public class IGGAgreementTerminationAlert : JALVEDORObject {
    public string getLocalizedCaption() {
        return "终止协议后将无法继续游戏, 下次登录需要重新签署, 确定终止吗?";
    }

    public string getLocalizedTitle() {
        return "终止协议";
    }

    public string getLocalizedActionDismiss() {
        return "终止";
    }
}

public class IGGAssignedAgreements : IGGAgreementList {
    public IGGAssignedAgreements(List<IGGAgreement> agreements) : base(agreements) {
    }
}

public class IGGAgreement : JALVEDORObject {
    private string mId;
    private string mName;
    private string mType;
    private string mVersion;

    public IGGAgreement(string id, string name, string type, string version) {
        mId = id;
        mName = name;
        mType = type;
        mVersion = version;
    }

    public string getId() {
        return mId;
    }

    public string getName() {
        return mName;
    }

    public override string ToString() {
        // For example, the first assigned agreement prints as "[1] 系统协议(Terms of Service) v1.0".
        return string.Format("[{0}] {1}({2}) v{3}", mId, mName, mType, mVersion);
    }
}

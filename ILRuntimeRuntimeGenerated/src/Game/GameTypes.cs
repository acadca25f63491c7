// The game's own classes that the bindings name. A type the bindings only name has no members here.
using UnityEngine;
using UnityEngine.Events;

namespace Client
{
    /// <summary>
    /// Text whose rich-text links report the clicked href.
    /// </summary>
    public class HrefText : UnityEngine.UI.Text
    {
        [System.NonSerialized]
        private UnityEvent<string> m_OnHrefClick = new UnityEvent<string>();

        public UnityEvent<string> onHrefClick { get { return m_OnHrefClick; } }
    }

    public class GridCollideItem : MonoBehaviour { }
    public class TownBuilding : MonoBehaviour { }
    public class MaskSprite : MonoBehaviour { }
    public class GridCollideMgr : MonoBehaviour { }
    public class GrayChildrens : MonoBehaviour { }
    public class ScrollView : MonoBehaviour { }
    public class UIPressBtn : MonoBehaviour { }
}

namespace Priveza
{
    public class Timer { }
}

namespace Sproto
{
    public class SprotoTypeBase { }

    public class SprotoTypeBaseAdaptor
    {
        public class Adaptor : SprotoTypeBase { }
    }
}

namespace UnityEngine.UI
{
    public class LanguageText : Text { }
    public class PolygonImage : MonoBehaviour { }
}

public class PatrolSoldier : MonoBehaviour { }
public class TownBuildingContainer : MonoBehaviour { }
public class ChangeSpriteColor : MonoBehaviour { }
public class ArabLayoutCompment : MonoBehaviour { }

// Stand-in for the platform app store (Google Play / App Store billing), which is not rebuilt here.
// Every purchase is answered unpaid, on a later frame.
using System;
using UnityEngine;

public class PlatformStore
{
    private static PlatformStore _instance = null;

    public class PurchaseListener
    {
        public delegate void Listener(bool paid, string message);
    }

    public static PlatformStore shareInstance()
    {
        if (_instance == null)
        {
            _instance = new PlatformStore();
        }
        return _instance;
    }

    public void purchase(string productId, PurchaseListener.Listener listener)
    {
        Debug.LogFormat("PlatformStore purchase:{0} -> unpaid", productId);
        Engine.Post(() => listener(false, "unpaid: no billing on this device"));
    }
}

/*
 * Checks connectivity in two ways: a coroutine that requests a web page and reports through a
 * callback whether the request failed, and a static check of Unity's reachability flag.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using System;

public class NetworkService : Singleton<NetworkService>
{
    /// <summary>
    /// The protected constructor stops other code from creating instances with new.
    /// </summary>
    protected NetworkService() { }

    /// <summary>
    /// Must be run with StartCoroutine. The callback fires once, after the request finishes.
    /// </summary>
    IEnumerator CheckConnection1(Action<bool> isConnected)
    {
        WWW www = new WWW("http://google.com");

        yield return www;
        if (www.error != null)
        {
            isConnected(false);
        }
        else
        {
            isConnected(true);
        }
    }
    public static bool CheckConnection2()      //STATIC YAPILMASININ NEDENI FARKLI YERLERDEN ERISMEK HEP AYNI YERI DOKMEK YERINE OLDUĞU YERDE CAGIRILACAK
    {
        bool internetConn = false;
        // Reachability only reports whether a carrier or local network is present, not whether a
        // remote host answers.
        if (Application.internetReachability == NetworkReachability.ReachableViaCarrierDataNetwork ||
                   Application.internetReachability == NetworkReachability.ReachableViaLocalAreaNetwork)
        {
            internetConn = true;
        }
        return internetConn;
    }


}

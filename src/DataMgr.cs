/*
 * Loads two JSON tables from the DataTable folder under streaming assets, running one coroutine
 * per table on Main.Instance. Each coroutine counts itself into m_LoadConfigTotal when it starts
 * and into m_LoadedConfigCnt once its manager has parsed the text. After every success on the
 * first start, CheckReqConfig compares the two counters and raises Loadsuccess when they match.
 */
using LitJson;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using UnityEngine.Networking;
using IxneTia.XGame;

public class DataMgr : SingletonX<DataMgr>
{
    private bool m_Callback = false;

    public Action Loadsuccess = null;

    private int m_LoadConfigTotal;
    private int m_LoadedConfigCnt;

    public void Start()
    {
        StartLoad(false);
    }

    private void Callback()
    {
        StartLoad(true);
    }

    private void StartLoad(bool callback = true)
    {
        m_Callback = callback;
        m_LoadedConfigCnt = 0;
        m_LoadConfigTotal = 0;
        // Unity runs a started coroutine up to its first yield right away, so both requests add to
        // m_LoadConfigTotal before either reply arrives, and the total is two before any
        // completion is checked.
        StartCoroutine(ReqData<GameStateConfigMgr>("GameStateConfig.json"));
        StartCoroutine(ReqData<PiecemealDataMgr>("PiecemealData.json"));

    }

    private IEnumerator ReqData<T>(string jsonName) where T : IDataAble, new()
    {

        m_LoadConfigTotal++;

        // Wrapping the combined path in a Uri produces an absolute URI string that
        // UnityWebRequest.Get can fetch.
        var uri = new Uri(Path.Combine(Application.streamingAssetsPath, "DataTable", jsonName));

        Debug.Log("ReqData:" + jsonName);

        UnityWebRequest unityWebRequest = UnityWebRequest.Get(uri.AbsoluteUri);

        yield return unityWebRequest.SendWebRequest();

        // A failed request is logged and never increments m_LoadedConfigCnt, so Loadsuccess is
        // never raised for that start.
        if (unityWebRequest.isDone && unityWebRequest.error == null)
        {
            T t = new T();

            t.InitDatas(unityWebRequest.downloadHandler.text);

            m_LoadedConfigCnt++;

            // When the load was started through Callback, m_Callback is true, so the completion
            // check is skipped and Loadsuccess is not raised for that load.
            if (!m_Callback)
            {
                CheckReqConfig();
            }
        }
        else
        {
            Debug.LogError("ReqData failed:" + jsonName + " " + unityWebRequest.error);
        }
        // Runs on both the success and the failure branch, so each request is released after use.
        unityWebRequest.Dispose();
    }



    private void CheckReqConfig()
    {
        // Equality is checked after each success. With two tables, the second success makes 2 == 2
        // and fires Loadsuccess once. If no handler is attached at that moment, the event is
        // missed.
        if (m_LoadConfigTotal == m_LoadedConfigCnt)
        {
            if (Loadsuccess != null)
            {
                Debug.LogError("表格加载完成了");
                Loadsuccess.Invoke();
            }
        }
    }

    void StartCoroutine(IEnumerator ie)
    {
        Main.Instance.StartCoroutine(ie);
    }

    public override void Dispose()
    {
        
    }
}

/*
 * Collects UI controls under a root GameObject by name prefix and finds them again by exact name.
 * Each Bind call walks GameObj's hierarchy, root included, and stores every object whose name
 * starts with a prefix such as Lab_, Txt_, Img_, Btn_ or RP_ in a public list. The Get methods
 * scan one list for the first object with the given name and return null when none matches. The
 * Operate methods hand that object to a callback. GameObj must be set, by the constructor or by
 * assignment, before any Bind call.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

//静态绑定 控件
public class CommonUIScriptsLogic
{

    public GameObject GameObj;

    //集合
    public List<Text> Labs = new List<Text>();
    public List<Text> Txts = new List<Text>();
    public List<Image> Imgs = new List<Image>();
    /// <summary>
    /// GetInputField and GetToggle read IpFs and Togs, but none of this class's Bind methods fills
    /// them.
    /// </summary>
    public List<InputField> IpFs = new List<InputField>();
    public List<Toggle> Togs = new List<Toggle>();
    public List<GameObject> GOs = new List<GameObject>();
    public List<Button> BtnComs = new List<Button>();
    public List<GameObject> RedPoints = new List<GameObject>();

    public CommonUIScriptsLogic()
    {

    }

    public CommonUIScriptsLogic(GameObject obj)
    {
        // Only stores the root, so the lists stay empty until a Bind method runs.
        GameObj = obj;
    }


    /// <summary>
    /// 根据名称 返回Text组件
    /// </summary>
    /// <param name="name"></param>
    /// <returns></returns>
    public Text GetLabels(string name)
    {
        // Returns the first exact, case-sensitive name match. Lists are filled in hierarchy
        // pre-order, so when names repeat, the object earlier in that order wins.
        foreach (Text text in Labs)
        {
            if (text.name == name)
            {
                return text;
            }
        }

        return null;
    }

    public Text GetText(string name)
    {
        foreach (Text item in Txts)
        {
            // Unity overloads == here, so this also skips controls destroyed after binding, not
            // just null slots.
            if (item == null)
            {
                continue;
            }

            if (item.name == name)
            {
                return item;
            }

        }

        return null;
    }

    public Image GetImage(string name)
    {
        foreach (Image item in Imgs)
        {
            if (item == null)
            {
                continue;
            }

            if (item.name == name)
            {
                return item;
            }

        }

        return null;
    }

    public Button GetButtonCommon(string name)
    {
        // This is the same first-match scan, run over BtnComs, which BindBtnComs fills with Btn_
        // objects.
        foreach (Button item in BtnComs)
        {
            if (item == null)
            {
                continue;
            }

            if (item.name == name)
            {
                return item;
            }

        }

        return null;
    }

    public GameObject GetGameObject(string name)
    {
        foreach (GameObject item in GOs)
        {
            if (item == null)
            {
                continue;
            }

            if (item.name == name)
            {
                return item;
            }

        }

        return null;
    }


    public InputField GetInputField(string name)
    {
        foreach (InputField ips in IpFs)
        {
            if (ips.name == name)
            {
                return ips;
            }
        }

        return null;
    }

    public Toggle GetToggle(string name)
    {
        foreach (Toggle item in Togs)
        {
            if (item.name == name)
            {
                return item;
            }
        }

        return null;
    }

    public GameObject GetRedPoint(string name)
    {
        foreach (GameObject item in RedPoints)
        {
            if (item.name == name)
            {
                return item;
            }
        }

        // Reached only when no entry matched, and the logged text does not include the requested
        // name.
        Debug.Log("YS---");

        return null;
    }



    public void AutoSetLabsContent()
    {
    }

    public void OperateLab(string name, UnityAction<Text> callback)
    {
        Text label = GetLabels(name);
        // A missing control and a null callback both end the call silently, so the caller gets no
        // signal that nothing ran.
        if (label == null)
        {
            return;
        }

        if (callback == null)
            return;
        callback(label);
    }


    /// <summary>
    /// //*操作Text
    /// </summary>
    /// <param name="name"></param>
    /// <param name="callback"></param>
    public void OperateText(string name, UnityAction<Text> callback)
    {
        // This has the same guard as OperateLab but looks in Txts through GetText, which skips
        // null entries.
        Text label = GetText(name);
        if (label == null)
        {
            return;
        }

        if (callback == null)
            return;
        callback(label);
    }

    public void OperateImage(string name, UnityAction<Image> callback)
    {
        Image image = GetImage(name);
        if (image == null)
        {
            return;
        }

        if (callback == null)
            return;
        callback(image);
    }

    public void OperateButton(string name, UnityAction<Button> callback)
    {
        Button button = GetButtonCommon(name);
        if (button == null)
        {
            return;
        }

        if (callback == null)
            return;
        callback(button);
    }

    public void OperateGameObject(string name, UnityAction<GameObject> callback)
    {
        GameObject obj = GetGameObject(name);
        if (obj == null)
        {
            return;
        }

        if (callback == null)
            return;
        callback(obj);
    }

    //*获取指定类型的组件
    private List<T> GetTypeByCondition<T>(Transform root, Func<Transform, bool> resultFunc, Func<Transform, bool> goonFunc = null) where T : UnityEngine.Component
    {
        List<T> result = new List<T>();

        // With no predicate nothing is collected, not even from children.
        if (resultFunc == null)
            return result;

        //添加
        if (resultFunc(root))
        {
            // Bind's predicate already requires a T component, so the added entry is that
            // component.
            result.Add(root.GetComponent<T>());
        }
        // The walk is depth-first in sibling order: a root A with children B (which holds C) and
        // D, all matching, yields A, B, C, D.
        for (int i = 0; i < root.childCount; i++)
        {
            Transform child = root.GetChild(i);

            //下一级
            if (goonFunc != null)
            {
                //对比完字段是否符合下一级
                if (!goonFunc(child))
                {
                    // A child that fails goonFunc is skipped with its whole subtree. Bind and
                    // GetGameObjs pass no goonFunc, so every level is searched.
                    continue;
                }
            }

            result.AddRange(GetTypeByCondition<T>(root.GetChild(i), resultFunc, goonFunc));
        }

        return result;
    }

    List<GameObject> GetGameObjectByCondition(Transform root, Func<Transform, bool> resultFunc, Func<Transform, bool> goonFunc = null)
    {
        List<GameObject> result = new List<GameObject>();

        if (resultFunc == null)
            return result;

        //添加
        if (resultFunc(root))
        {
            // Adds the matching node's own GameObject, following the same pre-order walk as
            // GetTypeByCondition.
            result.Add(root.gameObject);
        }
        for (int i = 0; i < root.childCount; i++)
        {
            Transform child = root.GetChild(i);

            //下一级
            if (goonFunc != null)
            {
                //对比完字段是否符合下一级
                if (!goonFunc(child))
                {
                    continue;
                }
            }

            result.AddRange(GetGameObjectByCondition(root.GetChild(i), resultFunc, goonFunc));
        }

        return result;
    }



    /// <summary>
    /// 绑定UI
    /// </summary>
    /// <typeparam name="T"></typeparam>
    ///   <param name="strStart">标签</param>
    /// <returns></returns>
    public List<T> Bind<T>(string strStart) where T : Component
    {
        return GetTypeByCondition<T>(GameObj.transform, (Transform a) =>
        {
            //对比类型
            if (a.GetComponent<T>() != null && a.name.StartsWith(strStart))
            {
                return true;
            }

            return false;
        });

    }

    /// <summary>
    /// 绑定UI
    /// </summary>
    ///   <param name="strStart">标签</param>
    /// <returns></returns>
    public List<GameObject> GetGameObjs(string strStart)
    {
        return GetGameObjectByCondition(GameObj.transform, (Transform a) =>
        {
            // Matches on name only, so any object with the prefix is returned whatever components
            // it has.
            if (a.gameObject != null && a.name.StartsWith(strStart))
            {
                return true;
            }

            return false;
        });

    }

    public void BindLabs()
    {
        // Labs and Txts both hold Text components and are told apart only by prefix. Each Bind
        // call replaces the list rather than adding to it.
        Labs = Bind<Text>("Lab_");
    }

    public void BindText()
    {
        Txts = Bind<Text>("Txt_");
    }

    public void BindImg()
    {
        Imgs = Bind<Image>("Img_");
    }

    public void BindBtn()
    {
    }

    public void BindBtnComs()
    {
        BtnComs = Bind<Button>("Btn_");
    }

    public void BindRPComs()
    {
        // Red points are plain GameObjects picked by the RP_ prefix alone, with no component type
        // required.
        RedPoints = GetGameObjs("RP_");
    }

}

/*
 * Base for a sub-panel's logic that holds a state value of type T and the panel's GameObject. Init
 * stores the state, then runs InitData before RegisterUI. SetParent records the GameObject and its
 * transform, then calls BindUI. Destroy calls UnRegisterEvent before dropping both references, and
 * subclasses override the empty hooks.
 */
using System;
using UnityEngine;

[Serializable]
public abstract class BaseSubPanelLogic<T>
{
    protected T state;
    public GameObject Gameobj;

    public Transform Parent;

    public virtual void Init(T _state)
    {
        state = _state;
        InitData();
        RegisterUI();
    }

    public void SetParent(GameObject obj)
    {
        Gameobj = obj;
        Parent = obj.transform;
        BindUI();
    }

    protected virtual void InitData()
    {
    }

    public virtual void SetSortID(int _i)
    { 
    }

    protected virtual void InitUI()
    {
    }

    protected virtual void RegisterUI()
    {
    }

    public virtual void UpdateData()
    {
    }

    protected virtual void RegisterBtn()
    {
    }

    protected virtual void SetTxt()
    {
    }

    protected virtual void InitNetData()
    {
    }

    public virtual void SetPanelActive(bool _isActive = true)
    {
        // Requires SetParent to have run, because Gameobj is null before it and after Destroy.
        Gameobj.SetActive(_isActive);
    }

    public virtual void RegisterEvent() { }

    public virtual void UnRegisterEvent() { }

    public virtual void BindUI() { }

    public virtual void Destroy()
    {
        UnRegisterEvent();
        Gameobj = null;
        Parent = null;
    }
}

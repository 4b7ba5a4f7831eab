using UnityEngine;

public class CommonControllerLogic
{
    public Transform Parent;

    public CommonControllerLogic()
    {

    }


    public CommonControllerLogic(Transform transform)
    {
        SetParent(transform);
    }


    public virtual void BindUI()
    {

    }

    /// <summary>
    /// Needs Parent to be set, either by the Transform constructor or by SetParent.
    /// </summary>
    public void SetActive(bool f)
    {
        Parent.gameObject.SetActive(f);
    }

    /// <summary>
    /// Parent is assigned before BindUI, so an override can bind controls under it.
    /// </summary>
    public virtual void SetParent(Transform transform)
    {
        Parent = transform;
        BindUI();
    }
}

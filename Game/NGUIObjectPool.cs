using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Copies of a template object under a parent, reused: NewObject takes a free (hidden) one or makes one,
/// DeleteObject hides it and gives it back.
/// </summary>
public class NGUIObjectPool<T> where T : Component
{
    private GameObject _parent;
    private GameObject _template;
    private Stack<T> _freeObjects = new Stack<T>();

    public NGUIObjectPool(GameObject parent, GameObject template, int initNum)
    {
        _parent = parent;
        _template = template;
        _template.SetActive(false);
        for (int i = 0; i < initNum; i++)
        {
            DeleteObject(MakeObject());
        }
    }

    private T MakeObject()
    {
        GameObject go = (GameObject)Object.Instantiate(_template);
        go.name = _template.name;
        go.transform.SetParent(_parent.transform, false);
        return go.GetComponent<T>();
    }

    public T NewObject()
    {
        return _freeObjects.Count > 0 ? _freeObjects.Pop() : MakeObject();
    }

    public void DeleteObject(T obj)
    {
        obj.gameObject.SetActive(false);
        if (!_freeObjects.Contains(obj))
        {
            _freeObjects.Push(obj);
        }
    }
}

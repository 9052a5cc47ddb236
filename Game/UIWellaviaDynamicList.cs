/*
 * Keeps a pool of row objects under its Grid child, each paired with a data object bound by
 * AutoMapping. Init supplies the row type and the fill callback, DynamicItemNum grows or hides the
 * pool, and RefreshItem pushes data rows from StartIndex onward through the callback.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using LorleTor;

/// <summary>
/// A list of DynamicItemNum rows: the item objects "Grid/Item0".."Grid/ItemN-1" are bound by AutoMapping
/// to an item class, and the update callback fills row i of the data into item i.
/// </summary>
public class UIWellaviaDynamicList : MonoBehaviour
{
    public delegate void OnUpdateListItem(int index, GameObject itemGO, object itemDataObj);

    public class CListItemCompInfo
    {
        public GameObject ItemGO;
        public object ItemDataObj;
    }

    public float ListItemSize = 100f;
    public int StartIndex = 0;

    protected List<CListItemCompInfo> _items = new List<CListItemCompInfo>();
    private Type _itemCompType;
    private object _eventHandler;
    private OnUpdateListItem _onUpdateItem;
    private int _dynamicItemNum;

    public int DynamicItemNum
    {
        get { return _dynamicItemNum; }
        set
        {
            _dynamicItemNum = value;
            // Resizing builds or hides rows at once, but only after Init has supplied a row type.
            MakeItems();
        }
    }

    public void Init(Type itemCompType, object eventHandler, OnUpdateListItem onUpdateItem)
    {
        _itemCompType = itemCompType;
        _eventHandler = eventHandler;
        _onUpdateItem = onUpdateItem;
        MakeItems();
    }

    private void MakeItems()
    {
        if (_itemCompType == null)
        {
            return;
        }
        while (_items.Count < _dynamicItemNum)
        {
            int index = _items.Count;
            CListItemCompInfo info = new CListItemCompInfo();
            // A child named Grid/Item{index} must exist for every row up to DynamicItemNum; rows
            // are built once and never removed.
            info.ItemGO = transform.Find("Grid/Item" + index).gameObject;
            info.ItemDataObj = Activator.CreateInstance(_itemCompType);
            AutoMappingUtil.PushEventIndex(index);
            AutoMappingUtil.ProcessAutoMapping(info.ItemDataObj, _eventHandler, info.ItemGO.transform);
            AutoMappingUtil.PopEventIndex();
            _items.Add(info);
        }
        for (int i = 0; i < _items.Count; i++)
        {
            // Stacks rows downward, e.g. ListItemSize 100 puts row 2 at y = -200; rows past the
            // count stay pooled but inactive.
            _items[i].ItemGO.transform.localPosition = new Vector3(0, -i * ListItemSize, 0);
            _items[i].ItemGO.SetActive(i < _dynamicItemNum);
        }
    }

    public void RefreshItem(bool all = true)
    {
        for (int i = 0; i < _dynamicItemNum && i < _items.Count; i++)
        {
            // Row i gets data index StartIndex + i, e.g. StartIndex 5 fills row 0 with data 5.
            _onUpdateItem(StartIndex + i, _items[i].ItemGO, _items[i].ItemDataObj);
        }
    }

    public CListItemCompInfo GetListItemCompInfo(int dataIndex)
    {
        // Inverse of RefreshItem's mapping: data index 7 with StartIndex 5 is row 2; indexes
        // outside the active rows give null.
        int i = dataIndex - StartIndex;
        if (i < 0 || i >= _dynamicItemNum || i >= _items.Count)
        {
            return null;
        }
        return _items[i];
    }

    public object GetListItemCompInfoDataObj(int dataIndex)
    {
        CListItemCompInfo info = GetListItemCompInfo(dataIndex);
        return info != null ? info.ItemDataObj : null;
    }
}

using System;
using UnityEngine;

/// <summary>
/// A reel: a UIWellaviaDynamicList scrolled to CurrentPos (item CurrentPos / ListItemSize on the top row,
/// three rows shown). While ShouldRoll it rolls toward item 0, RollSpeed seconds an item, and raises
/// OnReachTarget when it gets there.
/// </summary>
public class UIWellaviaRollerList : UIWellaviaDynamicList
{
    public const int SHOW_ITEM_NUM = 3;

    public float RollSpeed = 0.08f;
    public bool ShouldRoll = false;
    public event Action OnReachTarget;

    private float _currentPos;

    public float CurrentPos
    {
        get { return _currentPos; }
    }

    public void SetCurrentPos(float pos)
    {
        _currentPos = pos;
        transform.Find("Grid").localPosition = new Vector3(0, _currentPos, 0);
        for (int i = 0; i < _items.Count && i < DynamicItemNum; i++)
        {
            float y = i * ListItemSize - _currentPos;
            _items[i].ItemGO.SetActive(y > -ListItemSize && y < SHOW_ITEM_NUM * ListItemSize);
        }
    }

    public void SetCurrentPosByItemIndex(int itemIndex, bool refresh)
    {
        SetCurrentPos(itemIndex * ListItemSize);
        if (refresh)
        {
            RefreshItem();
        }
    }

    public void SetCurrentPosToLast(bool refresh)
    {
        SetCurrentPosByItemIndex(0, refresh);
    }

    void Update()
    {
        if (!ShouldRoll)
        {
            return;
        }
        float pos = _currentPos - ListItemSize * Time.deltaTime / RollSpeed;
        if (pos > 0f)
        {
            SetCurrentPos(pos);
            RefreshItem();
            return;
        }
        SetCurrentPos(0f);
        ShouldRoll = false;
        RefreshItem();
        if (OnReachTarget != null)
        {
            OnReachTarget();
        }
    }
}

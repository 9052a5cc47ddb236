/*
 * Counts a UILabel's number from its current value to a target over RunTime seconds, one step per
 * frame, and writes prefix + formatted number + postfix on every change.
 */
using UnityEngine;

/// <summary>
/// Counts the number on its label up or down to the target it is given
/// </summary>
public class UILabelNumberRunner : MonoBehaviour
{
    public string CustomNumberFormat = "{0:n0}";
    public float RunTime = 1f;

    private UILabel _label;
    private string _prefix = string.Empty;
    private string _postfix = string.Empty;
    private decimal _from;
    private decimal _current;
    private decimal _target;
    private float _elapsed;

    public void SetTargetNumber(string prefix, decimal target, string postfix, bool immediately)
    {
        _prefix = prefix;
        _postfix = postfix;
        if (immediately)
        {
            _current = target;
        }
        // The run starts from what is shown now, so a new target given mid-run continues from the
        // partial value instead of jumping back.
        _from = _current;
        _target = target;
        _elapsed = 0f;
        ShowNumber();
    }

    void Update()
    {
        if (_current == _target)
        {
            return;
        }
        _elapsed += Time.deltaTime;
        if (_elapsed >= RunTime)
        {
            _current = _target;
        }
        else
        {
            // A linear step rounded to a whole number, e.g. 0 to 1000 with RunTime 1 shows 250
            // after 0.25 s.
            _current = decimal.Round(_from + (_target - _from) * (decimal)(_elapsed / RunTime));
        }
        ShowNumber();
    }

    private void ShowNumber()
    {
        if (_label == null)
        {
            _label = GetComponent<UILabel>();
        }
        _label.text = _prefix + string.Format(CustomNumberFormat, _current) + _postfix;
    }
}

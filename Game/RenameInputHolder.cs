/*
 * Wraps an input field used to enter a player name. Init sets the default text and hooks the
 * submit and change events. OnChange recolors the text as the user types by running CheckName with
 * no side effects. OnSubmit runs the full check, which restores the default on empty input or
 * opens a message box for a rejected name. CheckName returns the cleaned name, or null when the
 * name is rejected.
 */
using UnityEngine;
using LorleTor;

public class RenameInputHolder : UIInputHolder
{
    private string _defaultValue;
    private bool _attach;
    
    public void Init(string defaultValue)
    {
        // Input.value is overwritten only when the default differs from the last one, so calling
        // Init again with the same default keeps what the user typed.
        bool isValueChanged = false;
        if(defaultValue != _defaultValue)
        {
            isValueChanged = true;
            _defaultValue = defaultValue != null ? defaultValue : string.Empty;
        }

        // Detaching first keeps repeated Init calls from adding the handlers twice.
        Deinit();

        if(Input != null)
        {
            if(isValueChanged)
            {
                Input.value = _defaultValue;
            }

            _attach = true;
            EventDelegate.Add(Input.onSubmit, OnSubmit);
            EventDelegate.Add(Input.onChange, OnChange);
        }
    }
    
    public void Deinit()
    {
        if(_attach)
        {
            EventDelegate.Remove(Input.onSubmit, OnSubmit);
            EventDelegate.Remove(Input.onChange, OnChange);
            _attach = false;
        }
    }

	public string CheckName(bool checkOnly = false)
	{
        // Spaces are trimmed and NGUI markup, such as color tags, is removed before validation.
        string trimString = NGUIText.StripSymbols(Input.value.Trim());

        // checkOnly skips every side effect so OnChange can call this on each edit.
        if(string.IsNullOrEmpty(trimString))
        {
            if(!checkOnly)
            {
                Input.value = _defaultValue;
                Input.activeTextColor = Color.white;
                Input.UpdateLabel();
            }
            return null;
        }

        //check the username is valid or not
        char invalidChar;
        bool validatorResult = PlayerNameValidator.Validate(trimString, out invalidChar);


        if (!validatorResult)
        {
            if(!checkOnly)
            {
                string errorMsg = string.Format(WndManager.GetWndString((int)CWnd.EType.FriendSetting, (int)FriendSettingWnd.ETextKey.NAME_INVALID_TEXT), invalidChar);
                MsgBoxWndHandler.MsgBox(WndManager.GetWndString((int)CWnd.EType.GUIAlert, (int)MsgLangKeyCode.AlertError), errorMsg, WndManager.GetWndString((int)CWnd.EType.GUIAlert, (int)MsgLangKeyCode.AlertButton));
            }

            return null;
        }
        else
        {
            //check the username is ferry or not
            if(!string.IsNullOrEmpty(GlobalPlayData.Instance.MainAccountData.BindNativeAccount) &&
                trimString.Equals(GlobalPlayData.Instance.MainAccountData.BindNativeAccount, System.StringComparison.OrdinalIgnoreCase))
            {
                // A name equal to the bound native account, ignoring case, is rejected in the same
                // way as an invalid name.
                if(!checkOnly)
                {
                    string errorMsg = string.Format(WndManager.GetWndString(9, 59), invalidChar);
                    MsgBoxWndHandler.MsgBox(WndManager.GetWndString((int)CWnd.EType.GUIAlert, (int)MsgLangKeyCode.AlertError), errorMsg, WndManager.GetWndString((int)CWnd.EType.GUIAlert, (int)MsgLangKeyCode.AlertButton));
                }

                return null;
            }
        }        
        
        return trimString;
	}

    private void OnSubmit()
    {
        // Deselecting first ends editing before the check may reset the text or open a message
        // box.
        Input.isSelected = false;
        CheckName();
    }

    private void OnChange()
    {
        if(CheckName(true) != null)
        {
            Input.activeTextColor = Color.white;
        }
        else
        {
            Input.activeTextColor = Color.red;
        }

        Input.UpdateLabel();
    }
}

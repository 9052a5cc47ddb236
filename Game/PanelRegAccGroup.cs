/*
 * Open optionally clears account and password, starts the name input and shows the panel; Close
 * ends the name input and hides the panel. OnStaticUIUpdate sets the button labels from the string
 * table and reapplies the open state. CheckInput trims the entries, strips symbols from them and
 * validates them.
 */
using UnityEngine;
using LorleTor;

/// <summary>
/// The panel of the title window where a native account is made: account, password and player
/// name. Its buttons call the title window's OnClickAccCreate / OnClickAccCancel.
/// </summary>
public class PanelRegAccGroup
{
    [AutoMapping("/")]
    public GameObject PanelObj;
    [AutoMapping("/")]
    public GuiEventForward EventForward;
    [AutoMapping("edtAccount")]
    public UIInput InputAccount;
    [AutoMapping("edtPassword")]
    public UIInput InputPassword;
    [AutoMapping("edtName")]
    public RenameInputHolder InputName;
    [AutoMapping("btnCreate", "OnClickAccCreate")]
    public UIButtonHolder btnCreate;
    [AutoMapping("btnCancel", "OnClickAccCancel")]
    public UIButtonHolder btnCancel;

    private bool _isOpen = false;

    public bool IsOpen
    {
        get { return _isOpen; }
    }

    public void Open(string playerName, bool clear)
    {
        // With clear false, the earlier account and password stay in the fields.
        if (clear)
        {
            InputAccount.value = string.Empty;
            InputPassword.value = string.Empty;
        }
        InputName.Init(playerName);
        _isOpen = true;
        PanelObj.SetActive(true);
    }

    public void Close()
    {
        InputName.Deinit();
        _isOpen = false;
        PanelObj.SetActive(false);
    }

    public void OnStaticUIUpdate()
    {
        btnCreate.Label.text = WndManager.GetWndString(2, 4);
        btnCancel.Label.text = WndManager.GetWndString(2, 9);
        // Visibility always follows _isOpen, so a label refresh never opens or closes the panel.
        PanelObj.SetActive(_isOpen);
    }

    public bool CheckInput(out string account, out string password, out string playerName)
    {
        account = NGUIText.StripSymbols(InputAccount.value.Trim());
        password = NGUIText.StripSymbols(InputPassword.value.Trim());
        // A null name marks the name as invalid. CheckName runs even when the account or password
        // is empty.
        playerName = InputName.CheckName();
        if (string.IsNullOrEmpty(account) || string.IsNullOrEmpty(password))
        {
            Debug.Log("Please input account and password to create");
            return false;
        }
        // All three out values are set on every path.
        return playerName != null;
    }
}

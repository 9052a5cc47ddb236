/*
 * A waiting window. Its text is set once on the static update, the player's name and money are
 * refreshed on every UI update, and becoming visible also requests the announcement window.
 */
using LorleTor;

// 離開機台後等待伺服器的下一個位置 (UPDATE_LOC)
[LorleTor.WndField((int)CWnd.EType.MachineWait)]
public class MachineWaitWndHandler : WndHandler
{
    [AutoMapping("win/lbText")]
    public UILabel lbText = null;
    [AutoMapping("win/lbName")]
    public UILabel lbName = null;
    [AutoMapping("win/lbMoney")]
    public UILabel lbMoney = null;

    protected override void V_OnCreate()
    {
    }

    protected override void V_OnStaticUIUpdate()
    {
        lbText.text = "請稍候，正在前往大廳";
    }

    protected override void V_OnUIUpdate()
    {
        lbName.text = GlobalPlayData.Instance.MainPlayerData.Name;
        // "{0:n0}" adds group separators, so 1234567 shows as 1,234,567 in a culture that uses
        // commas.
        lbMoney.text = string.Format("{0:n0}", GlobalPlayData.Instance.MainPlayerData.Money);
    }

    protected override void V_OnVisible(bool visible)
    {
        if (visible)
            RequestGUIShow((int)WndType.AnnoWnd);
    }
}

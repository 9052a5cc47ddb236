/*
 * Runs the title screen's sign-in flow. When the screen becomes visible it asks the server for a
 * version check, unless the dev area is shown or a connection error is pending. The reply can show
 * an update or maintenance notice, or it can lead to a one-time auto-login that uses the login
 * type saved in PlayerPrefs. Guest, Facebook, native and account-creation requests each end in a
 * success or an error callback. On success, the callback saves the login type, copies the token
 * and server address from the JSON reply, and starts ProcessLoginSuccess. A single status panel,
 * set through ShowStatus and its two stored button callbacks, reports progress, and ShowPage
 * switches among three login pages.
 */
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Text;
using System.IO;
using System;
using UnityEngine;
using LorleTor;
using Boomlagoon.JSON;

[LorleTor.WndField((int)EWndStat.BG)]
public class TitleWndHandler : WndHandler
{
    public delegate void deleShowStatusEvent();

    /// <summary>
    /// Static, so the last page shown is shared by every instance of this handler; ShowPage is the
    /// only method that writes it.
    /// </summary>
    private static int _currentPage = 0;

    /// <summary>
    /// These values are written to PlayerPrefs as the saved login type. CheckAutoLogin and ShowPage
    /// match against them, so changing one makes logins that are already saved fall through to the
    /// default branches.
    /// </summary>
    private const string LOGIN_GUEST = "guest";
    private const string LOGIN_FB = "facebook";
    private const string LOGIN_NATIVE = "native";

    [AutoMapping(Path = "DevArea")]
    private GameObject _goDevArea;
    [AutoMapping(Path = "DevArea/btnHideDev", EventClick = "OnClickHideDev")]
    private UIButtonHolder _btnHideDev;
    [AutoMapping(Path = "DevArea/btnClearDeviceIdentify", EventClick = "OnClickClearDeviceIdentify")]
    private UIButtonHolder _btnClearDeviceIdentify;
    [AutoMapping(Path = "DevArea/lbDeviceIdentify")]
    private UILabel _lbDeviceIdentify;
    [AutoMapping(Path = "DevArea/EvnGroup")]
    private CEnvGroupComp _envGroup;
    [AutoMapping(Path = "back/Back2/LogoDux")]
    private GameObject _logoDux;
    [AutoMapping(Path = "back/Back2/Logo1758")]
    private GameObject _logo1758;
    [AutoMapping(Path = "DevArea/btnLoginStandAlong", EventClick = "OnClickLoginStandAlong")]
    private UIButtonHolder _btnLoginStandAlong;
    [AutoMapping(Path = "page0/btnGoPage1", EventClick = "OnClickGoPage1")]
    private UIButtonHolder _btnGoPage1;
    [AutoMapping(Path = "page0/btnGoPage1")]
    private UISprite _btnGoPage1Spr;
    [AutoMapping(Path = "page0/btnLoginGuest", EventClick = "OnClickLoginGuest")]
    private UIButtonHolder _btnLoginGuest;
    [AutoMapping(Path = "page0/btnLoginFB", EventClick = "OnClickLoginFB")]
    private UIButtonHolder _btnLoginFB;
    [AutoMapping(Path = "page0/btnLoginFB")]
    private UISprite _btnLoginFBSpr;
    [AutoMapping(Path = "page1/btnLoginNative", EventClick = "OnClickLoginNative")]
    private UIButtonHolder _btnLoginNative;
    [AutoMapping(Path = "page1/btnBack", EventClick = "OnClickP1GoBack")]
    private UIButtonHolder _btnP1GoBack;
    [AutoMapping(Path = "page1/btnCreateNative", EventClick = "OnClickCreateNative")]
    private UIButtonHolder _btnCreateNative;
    [AutoMapping(Path = "page1/AccountTitle/Label")]
    private UILabel _lbAccountTitle;
    [AutoMapping(Path = "page1/edtAccount/Label")]
    private UILabel _lbAccount;
    [AutoMapping(Path = "page1/PasswordTitle/Label")]
    private UILabel _lbPasswordTitle;
    [AutoMapping(Path = "page1/edtPassword/Label")]
    private UILabel _lbPassword;
    [AutoMapping(Path = "page1/edtAccount")]
    private UIInput _inputAccount;
    [AutoMapping(Path = "page1/edtPassword")]
    private UIInput _inputPassword;
    [AutoMapping(Path = "page2/btnLoginNative", EventClick = "OnClickGoPage1")]
    private UIButtonHolder _btnLoginNative2;
    [AutoMapping(Path = "page2/btnLoginGuest", EventClick = "OnClickLoginGuest")]
    private UIButtonHolder _btnLoginGuest2;
    [AutoMapping(Path = "page2/btnLoginFB", EventClick = "OnClickLoginFB")]
    private UIButtonHolder _btnLoginFB2;
    [AutoMapping(Path = "page2/btnGoPage0", EventClick = "OnClickGoPage0")]
    private UIButtonHolder _btnGoPage0;
    [AutoMapping(Path = "StatusPanel")]
    private GameObject _panelStatus;
    [AutoMapping(Path = "StatusPanel/Info1")]
    private UILabel _lbStatusInfo1;
    [AutoMapping(Path = "StatusPanel/Info2")]
    private UILabel _lbStatusInfo2;
    [AutoMapping(Path = "lbVer")]
    private UILabel _lbVer;

    [AutoMapping(Path = "page0")]
    private GameObject _page0;
    [AutoMapping(Path = "page1")]
    private GameObject _page1;
    [AutoMapping(Path = "page2")]
    private GameObject _page2;

    [AutoMapping(Path = "StatusPanel/btnLoginGO", EventClick = "OnClickLoginGO")]
    private UIButtonHolder _btnStatusLoginGO;
    [AutoMapping(Path = "StatusPanel/btnLoginGO2", EventClick = "OnClickLoginGO2")]
    private UIButtonHolder _btnStatusLoginGO2;

    [AutoMapping(Path = "RegAccPanel")]
    private PanelRegAccGroup _panelRegAccGroup;

    /// <summary>
    /// Set true only by the success callbacks and cleared whenever a new request starts.
    /// ProcessLoginSuccess reads it after its delay to decide between creating the agent and
    /// showing an error.
    /// </summary>
    private bool _resultOK = false;
    /// <summary>
    /// Held from the moment a native login or create request is sent until its success callback,
    /// which saves the account through SaveLastLoginData.
    /// </summary>
    private string _loginAccount;
    private string _loginPassword;

    /// <summary>
    /// Actions for the status panel's two buttons. ShowStatus replaces both on every call, hiding
    /// included, so a callback never outlives the panel state it was set up for.
    /// </summary>
    private deleShowStatusEvent _eventStatusGO;
    private deleShowStatusEvent _eventStatusGO2;

    /// <summary>
    /// Starts true and is recomputed in ShowPages. V_OnUIUpdate uses it to hide the guest button,
    /// and ShowPages uses it to skip the quick re-login page when that page would offer guest
    /// login.
    /// </summary>
    private bool _noGuestLogin = true;
    /// <summary>
    /// One-shot guard: CheckAutoLogin clears it on its first real run, so later version checks on
    /// this instance never log in automatically again.
    /// </summary>
    private bool _autoLogin = true;

    /// <summary>
    /// Despite the name, the ret 1 branch writes this too, and OnCheckVerSuccess_Ret1_Go2 opens it;
    /// it holds the update URL from whichever check reply came last.
    /// </summary>
    private string OnCheckVerSuccess_Ret2_UpdateUrl = string.Empty;
    private bool OnCheckVerSuccess_Ret2_Discard = false;

    /// <summary>
    /// Holds the environment buttons in the dev area. OnClickEnv uses the clicked button's label
    /// text as the environment name.
    /// </summary>
    public class CEnvGroupComp
    {
        [AutoMapping(Path = "lbEnv")]
        public UILabel lbEnv;

        public class CButtonHolder
        {
            [AutoMapping(Path = "/", EventClick = "OnClickEnv")]
            public UIButtonHolder btn;
        }

        /// <summary>
        /// OnClickEnv indexes this list with the click's EventIndex to find the button that was
        /// pressed.
        /// </summary>
        [AutoMapping("btnEvn", null, 7)]
        public List<CButtonHolder> btnEnvs;
    }

    /// <summary>
    /// If no second action was registered with ShowStatus, the button just closes the status panel.
    /// </summary>
    private void OnClickLoginGO2(EventArgObj arg) {
        if (_eventStatusGO2 != null) {
            _eventStatusGO2();
        } else {
            ShowStatus(false);
        }
    }
    /// <summary>
    /// Falls back to hiding the panel when ShowStatus was called without an action. Examples are
    /// the plain "please wait" states and login errors.
    /// </summary>
    private void OnClickLoginGO(EventArgObj arg) {
        if (_eventStatusGO != null) {
            _eventStatusGO();
        } else {
            ShowStatus(false);
        }
    }
    /// <summary>
    /// Started by every login success callback. After half a second it checks that _resultOK is
    /// still true, since a new login click in the meantime clears it, and that the reply supplied a
    /// token. Only then does it create the main agent, and it leaves the GO button disabled while
    /// that runs.
    /// </summary>
    private IEnumerator ProcessLoginSuccess() {
        yield return new WaitForSeconds(0.5f);
        if (_resultOK) {

            if (!String.IsNullOrEmpty(GlobalPlayData.Instance.MainAccountData.AccessToken))
            {
                MainMono.ClientM.CreateMainAgent();
                {
                    ShowStatus(true, false, WndManager.GetWndString(2, 10), string.Empty);
                }
            }
            else {
                // A success reply with an empty LoginToken counts as a failure, so the flag is
                // reset and the error is shown with the GO button enabled to dismiss it.
                _resultOK = false;
                ShowStatus(true, true, WndManager.GetWndString(2, 11), "LoginToken Error");
            }
        }
        else {
            // Reached when _resultOK was cleared before the delay ran out. The second line shows
            // whatever GlobalWndData.ConnectError currently holds.
            ShowStatus(true, true, WndManager.GetWndString(2, 11), GlobalWndData.ConnectError);
        }
    }

    private void OnClickGoPage1(EventArgObj arg)
    {
        ShowPage(1);
    }

    private void OnClickP1GoBack(EventArgObj arg)
    {
        ShowPage(0);
    }

    private void OnClickGoPage0(EventArgObj arg)
    {
        ShowPage(0);
    }

    /// <summary>
    /// Also called with a null argument by CheckAutoLogin. The request goes out first, and the
    /// token and the name are reset afterwards. The name is set to the base string only;
    /// onLoginGuestSuccess appends the account suffix.
    /// </summary>
    private void OnClickLoginGuest(EventArgObj arg)
    {
        _resultOK = false;

        RDXAPI.Instance.LoginGuest(CurrentBundleVersion.version, CurrentBundleVersion.bundleIdentifier, null, MainMono.Instance.DevType, onLoginGuestSuccess, onLoginGuestError, GetInstallCampaign());
        GlobalPlayData.Instance.MainAccountData.AccessToken = string.Empty;
        GlobalPlayData.Instance.MainAccountData.DefaultPlayerName = WndManager.GetWndString(0, 20);
        ShowStatus(true, false, WndManager.GetWndString(2, 10), "請稍候..");
    }

    private IEnumerator TestAct()
    {
        yield return new WaitForSeconds(0.5f);
        LevelUpWndHandler.LevelUPLevel = 25;
        LevelUpWndHandler.CheckLevelUp();
    }

    /// <summary>
    /// Shared by every success path. Fields that are missing from the reply are reset to empty or
    /// 0. StaticContentPath is the exception: it keeps its previous value unless the key is
    /// present. The option field is read only in 1758Play mode.
    /// </summary>
    private void ReadCommonLoginData(JSONObject jsonData)
    {
        GlobalPlayData.Instance.MainAccountData.AccessToken = jsonData.GetString("LoginToken", string.Empty);
        GlobalWndData.LoginServerIP = jsonData.GetString("LoginServerIP", string.Empty);
        GlobalWndData.LoginServerPort = (int)jsonData.GetNumber("LoginServerPort", 0);
        GlobalPlayData.Instance.MainAccountData.ExtLoginID = jsonData.GetString("extLoginID", string.Empty);
        if (GlobalWndData.Is1758Play())
        {
            IAPWndHandler.E11758_OPT = jsonData.GetString("extLogin1758OPT", string.Empty);
        }

        if (jsonData.ContainsKey("StaticContentPath"))
        {
            string sPath = jsonData.GetString("StaticContentPath", string.Empty);
            GlobalWndData._staticContentPath = sPath;
        }
        GlobalPlayData.Instance.MainAccountData.UserAccount = jsonData.GetString("UserAccount", string.Empty);
    }

    /// <summary>
    /// The login type is saved before the reply is parsed, so even a reply without a token is
    /// remembered for auto-login next time.
    /// </summary>
    private void onLoginGuestSuccess(string msg, JSONObject jsonData, object extData)
    {
        SaveLastLoginData(LOGIN_GUEST);
        _resultOK = true;
        ReadCommonLoginData(jsonData);
        string sAccount = GlobalPlayData.Instance.MainAccountData.UserAccount;
        // Appends the last five characters of the account to the base name. For example,
        // "abcdefgh" gives "defgh", and an account shorter than five characters is used whole
        // because Math.Max keeps the start index at 0.
        GlobalPlayData.Instance.MainAccountData.DefaultPlayerName = WndManager.GetWndString(0, 20) + sAccount.Substring(Math.Max(0, sAccount.Length - 5));

        string deviceAccount = string.Empty;
        if (jsonData.ContainsKey("DeviceAccount"))
        {
            deviceAccount = jsonData.GetString("DeviceAccount", string.Empty);
        }

        // A device account from the server is kept only in DeviceIdentifyTemp; an empty or missing
        // value leaves the current one in place.
        if (!string.IsNullOrEmpty(deviceAccount))
        {
            RDXAPI.DeviceIdentifyTemp = deviceAccount;
        }
        ShowStatus(true, false, WndManager.GetWndString(2, 14), "請稍候..");
        MainMono.Instance.StartCoroutine(ProcessLoginSuccess());
    }

    private void onLoginGuestError(string msg, JSONObject jsonData, object extData)
    {
        // A failed guest login forgets the saved login, so auto-login will not retry it on the
        // next visit.
        GlobalWndData.ClearLastLoginData();
        ShowStatus(true, true, WndManager.GetWndString(2, 11), GetErrorString(jsonData, msg));
    }

    /// <summary>
    /// Sets up the shared status panel. showBtnGO only enables or disables the first button. When
    /// eventGO2 is given, the first button moves left to x=-160 and the second button appears with
    /// btnGo2Info, or with the default alert caption when that text is empty. Without eventGO2, the
    /// first button is centred at x=0.
    /// </summary>
    private void ShowStatus(bool show, bool showBtnGO = true, string info1 = "", string info2 = "", deleShowStatusEvent eventGO = null, deleShowStatusEvent eventGO2 = null, string btnGo2Info = "")
    {
        _eventStatusGO = eventGO;
        _eventStatusGO2 = eventGO2;
        if (show)
        {
            if (showBtnGO)
            {
                _btnStatusLoginGO.Btn.isEnabled = true;
            }
            else
            {
                _btnStatusLoginGO.Btn.isEnabled = false;
            }

            _panelStatus.gameObject.SetActive(true);
            _lbStatusInfo1.text = info1;
            _lbStatusInfo2.text = info2;
            if (eventGO2 != null)
            {
                _btnStatusLoginGO.OwnerObj.transform.localPosition = new Vector3(-160, -196, 0);
                _btnStatusLoginGO2.OwnerObj.SetActive(true);
                if (!string.IsNullOrEmpty(btnGo2Info))
                {
                    _btnStatusLoginGO2.Label.text = btnGo2Info;
                }
                else
                {
                    _btnStatusLoginGO2.Label.text = WndHandler.GetWndString((int)CWnd.EType.GUIAlert, (int)MsgLangKeyCode.AlertButton);
                }
            }
            else
            {
                _btnStatusLoginGO.OwnerObj.transform.localPosition = new Vector3(0, -196, 0);
                _btnStatusLoginGO2.OwnerObj.SetActive(false);
            }
        }
        else
        {
            _panelStatus.gameObject.SetActive(false);
        }

    }

    private void OnClickLoginRobot(EventArgObj arg)
    {
        ShowStatus(false);
        RequestGUIHide(this.WndType);
        RequestGUIShow((int)WndClassType.Login_Robot);
    }

    private void OnClickLoginStandAlong(EventArgObj arg)
    {
        ShowStatus(false);
        RequestGUIHide(this.WndType);
        RequestGUIShow((int)WndClassType.Login);
    }

    private const string SOCIAL_TYPE = LOGIN_FB;
    /// <summary>
    /// CheckAutoLogin also calls this with a null argument. A new social network object is created
    /// only when none is available or the current one is of another type. The Init callback then
    /// passes the access token to the server login.
    /// </summary>
    private void OnClickLoginFB(EventArgObj arg)
    {
        if (!SocialNetwork.IsAvailable || SocialNetwork.Instance.SNType != SOCIAL_TYPE)
        {
            SocialNetwork.Create(SOCIAL_TYPE);
        }

        SocialNetwork.Instance.Init((string error, string accessToken) =>
        {
            if (error == null)
            {
                RDXAPI.Instance.LoginFacebook(CurrentBundleVersion.version, CurrentBundleVersion.bundleIdentifier, accessToken, MainMono.Instance.DevType, onLoginFacebookSuccess, onLoginFacebookError, GetInstallCampaign());
            }
            else
            {
                // A user-cancelled login only hides the panel. Any other error shows a fixed
                // message with the GO button enabled.
                if (SocialNetwork.Instance.IsLoginCancelError(error))
                {
                    ShowStatus(false);
                }
                else
                {
                    ShowStatus(true, true, WndManager.GetWndString(2, 11), WndManager.GetWndString(9, 49));
                }
            }
        });

        _resultOK = false;
        GlobalPlayData.Instance.MainAccountData.AccessToken = string.Empty;
        ShowStatus(true, false, WndManager.GetWndString(2, 10), "請稍候..");
    }

    private void onLoginFacebookSuccess(string msg, JSONObject jsonData, object extData)
    {
        SaveLastLoginData(LOGIN_FB);
        _resultOK = true;
        ReadCommonLoginData(jsonData);
        ShowStatus(true, false, WndManager.GetWndString(2, 14), "請稍候..");
        MainMono.Instance.StartCoroutine(ProcessLoginSuccess());
    }

    private void onLoginFacebookError(string msg, JSONObject jsonData, object extData)
    {
        GlobalWndData.ClearLastLoginData();
        // Also signs out of the social network after a failure, so the next attempt starts a fresh
        // Facebook login.
        SocialNetwork.Instance.Logout();
        ShowStatus(true, true, WndManager.GetWndString(2, 11), GetErrorString(jsonData, msg));
    }

    /// <summary>
    /// Strips NGUI symbol markup from both fields. An empty account or password stops here with
    /// only a debug log, and no status panel or request follows.
    /// </summary>
    private void OnClickLoginNative(EventArgObj arg)
    {
        string sAccount = NGUIText.StripSymbols(_inputAccount.value);
        if (string.IsNullOrEmpty(sAccount))
        {
            Debug.Log("Please input account to login");
            return;
        }
        string sPassword = NGUIText.StripSymbols(_inputPassword.value);
        if (string.IsNullOrEmpty(sPassword))
        {
            Debug.Log("Please input password to login");
            return;
        }

        _resultOK = false;
        _loginAccount = sAccount;
        _loginPassword = sPassword;

        RDXAPI.Instance.LoginNativeAccount(CurrentBundleVersion.version, CurrentBundleVersion.bundleIdentifier, sAccount, sPassword,
            MainMono.Instance.DevType, onLoginNativeAccountSuccess, onLoginNativeAccountError);
        GlobalPlayData.Instance.MainAccountData.AccessToken = string.Empty;
        ShowStatus(true, false, WndManager.GetWndString(2, 10), "請稍候..");
    }

    private void onLoginNativeAccountSuccess(string msg, JSONObject jsonData, object extData)
    {
        // Unlike the guest and Facebook paths, this call also passes the account, so page 1 can
        // fill it in next time.
        SaveLastLoginData(LOGIN_NATIVE, _loginAccount, _loginPassword);
        _resultOK = true;
        ReadCommonLoginData(jsonData);

        // Fills the name only when it is empty, so a name set earlier, such as the one
        // OnClickAccCreate takes from the registration form, is kept.
        if (String.IsNullOrEmpty(GlobalPlayData.Instance.MainAccountData.DefaultPlayerName))
        {
            string sAccount = GlobalPlayData.Instance.MainAccountData.UserAccount;
            GlobalPlayData.Instance.MainAccountData.DefaultPlayerName = WndManager.GetWndString(0, 20) + sAccount.Substring(Math.Max(0, sAccount.Length - 5));
        }

        ShowStatus(true, false, WndManager.GetWndString(2, 14), "請稍候..");
        MainMono.Instance.StartCoroutine(ProcessLoginSuccess());
    }

    private void onLoginNativeAccountError(string msg, JSONObject jsonData, object extData)
    {
        GlobalWndData.ClearLastLoginData();
        ShowStatus(true, true, WndManager.GetWndString(2, 11), GetErrorString(jsonData, msg));
    }

    /// <summary>
    /// Only opens the registration panel; the request itself is sent from OnClickAccCreate once the
    /// panel's input passes CheckInput.
    /// </summary>
    private void OnClickCreateNative(EventArgObj arg)
    {
        Debug.Log("OnClickCreateNative");
        _panelRegAccGroup.Open(string.Empty, true);
    }

    private void onCreateNativeAccountSuccess(string msg, JSONObject jsonData, object extData)
    {
        SaveLastLoginData(LOGIN_NATIVE, _loginAccount, _loginPassword);
        _resultOK = true;
        ReadCommonLoginData(jsonData);
        ShowStatus(true, false, WndManager.GetWndString(2, 14), "請稍候..");
        MainMono.Instance.StartCoroutine(ProcessLoginSuccess());
    }

    private void onCreateNativeAccountError(string msg, JSONObject jsonData, object extData)
    {
        GlobalWndData.ClearLastLoginData();
        ShowStatus(true, true, WndManager.GetWndString(2, 11), GetErrorString(jsonData, msg));
    }

    /// <summary>
    /// The environment is chosen from the bundle identifier before SyncDeviceIdentify runs. The
    /// registration panel's forwarded events are pointed at this handler, which is how
    /// OnClickAccCreate and OnClickAccCancel get called.
    /// </summary>
    protected override void V_OnCreate()
    {
        if (CurrentBundleVersion.bundleIdentifier == "com.ixdeza.fruitmachine")
        {
            WellaviaDebug.Log("ENV=>1758Play");
            RDXAPI.Env = "1758Play";
        }

        _panelRegAccGroup.EventForward._eventReceiverWndHandler = this;
        SyncDeviceIdentify();
    }

    /// <summary>
    /// Fills fixed captions from the string table. Pages 0 and 2 reuse the same keys for their FB,
    /// guest and native buttons, so each pair always shows the same text.
    /// </summary>
    protected override void V_OnStaticUIUpdate()
    {
        _btnLoginFB.Label.text = GetWndString(2, 1);
        _btnLoginGuest.Label.text = GetWndString(2, 2);
        _btnGoPage1.Label.text = GetWndString(2, 15);

        _btnLoginFB2.Label.text = GetWndString(2, 1);
        _btnLoginGuest2.Label.text = GetWndString(2, 2);
        _btnLoginNative2.Label.text = GetWndString(2, 15);
        _btnGoPage0.Label.text = GetWndString(2, 16);

        _btnLoginStandAlong.Label.text = "Enter";

        _btnLoginNative.Label.text = GetWndString(2, 3);
        _btnCreateNative.Label.text = GetWndString(2, 4);

        _lbAccount.text = GetWndString(2, 7);
        _lbPassword.text = GetWndString(2, 8);
        _lbAccountTitle.text = GetWndString(2, 5);
        _lbPasswordTitle.text = GetWndString(2, 6);
        _btnP1GoBack.Label.text = GetWndString(2, 9);

        _btnStatusLoginGO.Label.text = GetWndString((int)CWnd.EType.GUIAlert, (int)MsgLangKeyCode.AlertButton);

        _panelRegAccGroup.OnStaticUIUpdate();
    }

    protected override void V_OnUIUpdate()
    {
        if (GlobalWndData.Is1758Play())
        {
            _logoDux.SetActive(false);
            _logo1758.SetActive(true);
        }
        else
        {
            _logoDux.SetActive(true);
            _logo1758.SetActive(false);
        }

        // A pending connection error is shown once and then cleared. This matters because
        // V_OnVisible skips the version check while ConnectError is set.
        if (!string.IsNullOrEmpty(GlobalWndData.ConnectError))
        {
            ShowStatus(true, true, WndManager.GetWndString(2, 12), GlobalWndData.ConnectError);
            GlobalWndData.ConnectError = string.Empty;
        }

        if (!GlobalPlayData.StandAlongMode)
        {
            _envGroup.lbEnv.text = "ENV : " + RDXAPI.Env;
            _lbDeviceIdentify.text = RDXAPI.DeviceIdentify;
        }
        else {
            _envGroup.lbEnv.text = "ENV : StandAlong";
            _lbDeviceIdentify.text = "none";
        }

        _lbVer.text = "v" + CurrentBundleVersion.version;

        // Standalone mode hides every network login button and the device-identity clear button,
        // and shows only the standalone Enter button.
        if (GlobalPlayData.StandAlongMode)
        {
            _btnClearDeviceIdentify.OwnerObj.SetActive(false);
            _btnLoginGuest.OwnerObj.SetActive(false);
            _btnLoginFB.OwnerObj.SetActive(false);

            _btnLoginStandAlong.OwnerObj.SetActive(true);
            _btnGoPage1.OwnerObj.SetActive(false);
        }
        else
        {
            _btnClearDeviceIdentify.OwnerObj.SetActive(true);
            if (_noGuestLogin)
            {
                _btnLoginGuest.OwnerObj.SetActive(false);
            }
            else
            {
                _btnLoginGuest.OwnerObj.SetActive(true);
            }
            _btnLoginFB.OwnerObj.SetActive(true);

            _btnLoginStandAlong.OwnerObj.SetActive(false);
            _btnGoPage1.OwnerObj.SetActive(true);
        }

        if (GameLauncher.Instance.NeedLaunch)
        {
            GameLauncher.Instance.Launch();
        }
    }

    /// <summary>
    /// Runs on both show and hide. The reset steps above the visible check run either way, while
    /// the version check and cache cleanup happen only when the screen is shown.
    /// </summary>
    protected override void V_OnVisible(bool visible)
    {
        SoundManager.Instance.PlayMusic("Title", 0, true);
        SoundManager.Instance.PlayMusic(string.Empty, 1, true);
        ShowStatus(false);
        ClientAgent.AutoSelectBet = true;
        GlobalWndData.InitLogin = true;
        OpenHistoryWndHandler.ResetHistory();
        ClientManager.Reset();
        ClientManager.InitHints = false;

        if (GlobalWndData.ShowDev)
        {
            _goDevArea.SetActive(true);
        }
        else
        {
            _goDevArea.SetActive(false);
        }

        MachineSelWndHandler.FindBestFreeStartIndex = true;

        if (visible)
        {

            SocialNetworkPicture.Instance.ClearAll();

            MachineSelWndHandler.CheckRename = true;
            AppLink.Instance.Enable = true;

            // On a normal start the pages stay hidden until the version check replies, and
            // onCheckVerSuccess calls ShowPages. With the dev area on, or a connection error
            // pending, the pages appear at once and no check is made.
            if (!GlobalWndData.ShowDev && string.IsNullOrEmpty(GlobalWndData.ConnectError))
            {
                HidePages();
                RunCheckVer(true);
            }
            else
            {
                ShowPages();
            }

            AnalyticsManager.LogScreen("Title");

            // The argument is 336.
            ImageLoader.DeleteExpiredCacheFile(14 * 24);

            DailyBonusWndHandler.Reset();
        }
    }

    /// <summary>
    /// Resets the discard flag so that a value from an earlier ret 2 reply cannot affect
    /// OnCheckVerSuccess_Ret2_Go. The status panel's GO button stays disabled until a reply
    /// arrives.
    /// </summary>
    private void RunCheckVer(bool checkSPDevice)
    {
        WellaviaDebug.Log("RunCheckVer " + RDXAPI.Env);
        OnCheckVerSuccess_Ret2_Discard = false;
        RDXAPI.Instance.CheckVer(checkSPDevice, CurrentBundleVersion.version, CurrentBundleVersion.bundleIdentifier, GlobalWndData.DeviceType, onCheckVerSuccess, onCheckVerError);
        ShowStatus(true, false, "版本檢查", "請稍候...");
    }

    /// <summary>
    /// Pages are shown first, whatever the result. The reply's ret chooses the branch: 1 offers an
    /// optional update and continues to auto-login, 2 asks for an update, 3 shows maintenance, and
    /// any other value goes straight to auto-login. ret is rounded up, so 1.2 becomes 2.
    /// </summary>
    private void onCheckVerSuccess(string msg, JSONObject jsonData, object extData)
    {
        ShowPages();
        int ret = jsonData.GetNumber("ret", 0).CeilToInt();
        string newEnv = string.Empty;
        if (jsonData.ContainsKey("redirectEnv"))
        {
            newEnv = jsonData.GetString("redirectEnv", string.Empty);
        }

        // A reply that contains the "dev" key turns on the dev area and debug logging for the rest
        // of the session.
        if (jsonData.ContainsKey("dev"))
        {
            GlobalWndData.ShowDev = true;
            _goDevArea.SetActive(GlobalWndData.ShowDev);
            WellaviaDebug.DebugMode = true;
        }

        WellaviaDebug.Log("redirectEnv:" + newEnv);

        // A redirect switches environment. Device identity is then synced again, and the UI is
        // marked dirty so the environment label and the buttons refresh.
        if (!string.IsNullOrEmpty(newEnv))
        {
            WellaviaDebug.Log("redir ENV=>" + newEnv);
            RDXAPI.Env = newEnv;
            SyncDeviceIdentify();
            WndManager.Instance.MarkUIDirty(WndType);
        }

        string updateTitle = string.Empty;
        string updateStr = string.Empty;
        string updateBtn = string.Empty;

        if (ret == 1)
        {
            string sNewVer = jsonData.GetString("ver", string.Empty);
            if (jsonData.ContainsKey("updateUrl"))
            {
                OnCheckVerSuccess_Ret2_UpdateUrl = jsonData.GetString("updateUrl", string.Empty);
            }
            else
            {
                OnCheckVerSuccess_Ret2_UpdateUrl = string.Empty;
            }

            // With a URL, the second button opens it and the first continues to login. Without a
            // URL, only the continue button is offered.
            if (!string.IsNullOrEmpty(OnCheckVerSuccess_Ret2_UpdateUrl))
            {
                updateTitle = jsonData.GetString("updateTitle", "版本檢查");
                updateStr = jsonData.GetString("updateStr", "版本:" + sNewVer + "\n已有新版本");
                updateBtn = jsonData.GetString("updateBtn", "更新");
                ShowStatus(true, true, updateTitle, updateStr, OnCheckVerSuccess_Ret1_Go, OnCheckVerSuccess_Ret1_Go2, updateBtn);
            }
            else
            {
                updateTitle = jsonData.GetString("updateTitle", "版本檢查");
                updateStr = jsonData.GetString("updateStr", "版本:" + sNewVer + "\n已有新版本");
                ShowStatus(true, true, updateTitle, updateStr, OnCheckVerSuccess_Ret1_Go);
            }
        }
        else if (ret == 2)
        {
            string sNewVer = jsonData.GetString("ver", string.Empty);
            // discard is read only in this branch. With a URL set, the GO button runs
            // OnCheckVerSuccess_Ret2_Go. Without a URL, the GO button only hides the panel.
            OnCheckVerSuccess_Ret2_Discard = jsonData.GetBoolean("discard", false);
            if (jsonData.ContainsKey("updateUrl"))
            {
                OnCheckVerSuccess_Ret2_UpdateUrl = jsonData.GetString("updateUrl", string.Empty);
            }
            else
            {
                OnCheckVerSuccess_Ret2_UpdateUrl = string.Empty;
            }

            if (!string.IsNullOrEmpty(OnCheckVerSuccess_Ret2_UpdateUrl))
            {
                updateTitle = jsonData.GetString("updateTitle", "版本檢查");
                updateStr = jsonData.GetString("updateStr", "版本:" + sNewVer + "\n已有新版本，請馬上前往更新");
                string discardStr = jsonData.GetString("discardStr", string.Empty);
                // If the other app package is installed and the reply gave a discardStr, that text
                // is shown in place of the normal update message.
                if (MainMono.Instance.CheckPackageAppIsPresent("com.pelrotor.fruitmachine", false) && !string.IsNullOrEmpty(discardStr))
                {
                    updateStr = discardStr;
                }
                ShowStatus(true, true, updateTitle, updateStr, OnCheckVerSuccess_Ret2_Go);
            }
            else
            {
                updateTitle = jsonData.GetString("updateTitle", "版本檢查");
                updateStr = jsonData.GetString("updateStr", "版本:" + sNewVer + "\n已有新版本，請馬上前往更新");
                ShowStatus(true, true, updateTitle, updateStr);
            }
        }
        else if (ret == 3)
        {
            string maintenance = string.Empty;
            if (jsonData.ContainsKey("maintenance"))
            {
                maintenance = jsonData.GetString("maintenance", string.Empty);
            }
            // The first line is left empty and only the maintenance text from the reply is shown;
            // pressing GO asks the server again.
            ShowStatus(true, true, string.Empty, maintenance, OnCheckVerSuccess_Ret3_Go);
        }
        else
        {
            // Auto-login is started before the panel is hidden. A login it starts puts up its own
            // status, and ShowStatus(false) then hides that until the login callback shows status
            // again.
            CheckAutoLogin();
            ShowStatus(false);
        }
    }

    private void OnCheckVerSuccess_Ret2_Go()
    {
        // When discard is set and the other app package is installed, that app is opened and this
        // one quits. In every other case the update URL is opened.
        if (OnCheckVerSuccess_Ret2_Discard)
        {
            if (MainMono.Instance.CheckPackageAppIsPresent("com.pelrotor.fruitmachine", false))
            {
                MainMono.Instance.OpenPackageApp("com.pelrotor.fruitmachine");
                Application.Quit();
            }
            else
            {
                Application.OpenURL(OnCheckVerSuccess_Ret2_UpdateUrl);
            }
        }
        else
        {
            Application.OpenURL(OnCheckVerSuccess_Ret2_UpdateUrl);
        }
    }

    private void OnCheckVerSuccess_Ret3_Go()
    {
        // Outside dev mode the version check is retried. In dev mode the panel is just dismissed,
        // because the dev area already offers manual environment buttons.
        if (!GlobalWndData.ShowDev)
        {
            RunCheckVer(true);
        }
        else
        {
            ShowStatus(false);
        }
    }

    private void OnCheckVerSuccess_Ret1_Go()
    {
        ShowStatus(false);
        CheckAutoLogin();
    }

    private void OnCheckVerSuccess_Ret1_Go2()
    {
        Application.OpenURL(OnCheckVerSuccess_Ret2_UpdateUrl);
    }

    private void onCheckVerError(string msg, JSONObject jsonData, object extData)
    {
        ShowStatus(true, true, "版本檢查", "無法取得版本資訊", OnCheckVerError_Ret_Go);
    }

    /// <summary>
    /// Same retry rule as the maintenance case: a fresh check outside dev mode, and dismissal in
    /// dev mode.
    /// </summary>
    private void OnCheckVerError_Ret_Go()
    {
        if (!GlobalWndData.ShowDev)
        {
            RunCheckVer(true);
        }
        else
        {
            ShowStatus(false);
        }
    }

    /// <summary>
    /// Page 0 holds the main login buttons and the dev area, page 1 the account and password form,
    /// and page 2 a single quick re-login button for the saved type. Page 1 fills the form from
    /// PlayerPrefs every time it is shown.
    /// </summary>
    private void ShowPage(int page)
    {
        _currentPage = page;

        if (_currentPage == 0)
        {
            _page0.SetActive(true);
            _page1.SetActive(false);
            _page2.SetActive(false);
            _goDevArea.SetActive(GlobalWndData.ShowDev);
        }
        else if (_currentPage == 1)
        {
            _page0.SetActive(false);
            _page1.SetActive(true);
            _page2.SetActive(false);
            _goDevArea.SetActive(false);

            _inputAccount.value = GetLastLoginAccount();
            _inputPassword.value = GetLastLoginPassword();
        }
        else
        {
            _page0.SetActive(false);
            _page1.SetActive(false);
            _page2.SetActive(true);

            string sType = GetLastLoginType2();

            switch (sType)
            {
                case LOGIN_FB:
                    _btnLoginGuest2.OwnerObj.SetActive(false);
                    _btnLoginFB2.OwnerObj.SetActive(true);
                    _btnLoginNative2.OwnerObj.SetActive(false);
                    break;
                case LOGIN_NATIVE:
                    _btnLoginGuest2.OwnerObj.SetActive(false);
                    _btnLoginFB2.OwnerObj.SetActive(false);
                    _btnLoginNative2.OwnerObj.SetActive(true);
                    break;

                case LOGIN_GUEST:
                default:
                    // A saved guest type, or an unknown one, in 1758Play mode has no quick button.
                    // The method recurses to page 0, and the final line below then sets the dev
                    // area just as page 0 does.
                    if (GlobalWndData.Is1758Play())
                    {
                        ShowPage(0);
                    }
                    else
                    {
                        _btnLoginGuest2.OwnerObj.SetActive(true);
                        _btnLoginFB2.OwnerObj.SetActive(false);
                        _btnLoginNative2.OwnerObj.SetActive(false);
                    }                    
                    break;
            }
            _goDevArea.SetActive(GlobalWndData.ShowDev);
        }

        
    }

    private void HidePages()
    {
        _page0.SetActive(false);
        _page1.SetActive(false);
        _page2.SetActive(false);
        
    }

    /// <summary>
    /// The guest rule is worked out before the layout. Outside the shield environment, guest login
    /// is hidden in 1758Play mode or when there is no device identity. Without the guest button,
    /// the FB and page-1 buttons are moved and made taller to fill its space.
    /// </summary>
    private void ShowPages()
    {
        _noGuestLogin = !MainMono.IsShieldEnv && (GlobalWndData.Is1758Play() || string.IsNullOrEmpty(RDXAPI.DeviceIdentify));
        WndManager.Instance.MarkUIDirty(WndType);

        if (_noGuestLogin)
        {
            _btnLoginFB.OwnerObj.transform.localPosition = new Vector3(0, -100, 0);
            _btnLoginFBSpr.height = 148;
            _btnGoPage1.OwnerObj.transform.localPosition = new Vector3(0, -257, 0);
            _btnGoPage1Spr.height = 125;
        }
        else
        {
            _btnLoginFB.OwnerObj.transform.localPosition = new Vector3(0, -188, 0);
            _btnLoginFBSpr.height = 121;
            _btnGoPage1.OwnerObj.transform.localPosition = new Vector3(0, -301, 0);
            _btnGoPage1Spr.height = 96;
        }

        // Goes to page 0 when nothing is saved, or when guest is saved but cannot be offered.
        // Otherwise it goes to page 2, the quick re-login page.
        if (string.IsNullOrEmpty(GetLastLoginType2()))
        {
            ShowPage(0);
        }
        else if (_noGuestLogin && GetLastLoginType2() == LOGIN_GUEST)
        {
            ShowPage(0);
        }
        else
        {
            ShowPage(2);
        }
    }

    /// <summary>
    /// The version is reset first. A label other than "StandAlong" becomes the new environment,
    /// turns standalone mode off and runs a check that passes false in place of true. "StandAlong"
    /// only turns the mode on and refreshes the UI.
    /// </summary>
    private void OnClickEnv(EventArgObj arg)
    {
        GameLauncher.Instance.ResetVersion();
        if (_envGroup.btnEnvs[arg.EventIndex].btn.Label.text != "StandAlong")
        {
            RDXAPI.Env = _envGroup.btnEnvs[arg.EventIndex].btn.Label.text;
            SyncDeviceIdentify();
            WndManager.Instance.MarkUIDirty(WndType);
            GlobalPlayData.StandAlongMode = false;
            RunCheckVer(false);
        }
        else
        {
            WndManager.Instance.MarkUIDirty(WndType);
            GlobalPlayData.StandAlongMode = true;
        }
    }

    private void OnClickHideDev(EventArgObj arg)
    {
        GlobalWndData.ShowDev = false;
        _goDevArea.SetActive(false);
    }

    /// <summary>
    /// Clears the shared copy as well. Without that, SyncDeviceIdentify would copy the shared value
    /// back into the empty local one on its next run.
    /// </summary>
    private void OnClickClearDeviceIdentify(EventArgObj arg)
    {
        RDXAPI.DeviceIdentify = string.Empty;
        RDXAPI.DeviceIdentifyTemp = string.Empty;

        PelrotorShareData.SetShareDeviceIdentify(RDXAPI.DeviceIdentifyKey, string.Empty);

        WndManager.Instance.MarkUIDirty(WndType);
    }
    #region Register
    /// <summary>
    /// Reached through the registration panel's forwarded events. Nothing happens unless CheckInput
    /// succeeds. The player name from the form is stored before the request, so
    /// onCreateNativeAccountSuccess keeps it.
    /// </summary>
    private void OnClickAccCreate(EventArgObj arg)
    {
        WellaviaDebug.Log("OnClickAccCreate");
        string account; string password; string playerName;
        if (_panelRegAccGroup.CheckInput(out account, out password, out playerName))
        {
            _panelRegAccGroup.Close();
            _resultOK = false;
            _loginAccount = account;
            _loginPassword = password;
            GlobalPlayData.Instance.MainAccountData.DefaultPlayerName = playerName;

            RDXAPI.Instance.CreateNativeAccount(CurrentBundleVersion.version, CurrentBundleVersion.bundleIdentifier, account, password,
                MainMono.Instance.DevType, onCreateNativeAccountSuccess, onCreateNativeAccountError, GetInstallCampaign());
            GlobalPlayData.Instance.MainAccountData.AccessToken = string.Empty;
            ShowStatus(true, false, WndManager.GetWndString(2, 13), string.Empty);
        }
    }

    private void OnClickAccCancel(EventArgObj arg)
    {
        _panelRegAccGroup.Close();
    }
    #endregion

    /// <summary>
    /// A "code" in the reply is looked up in the game's string table, for example a code of 5
    /// becomes that table's text. With no code, or if reading the code throws, code stays -1 and
    /// the server's msg is returned. A present but non-numeric code would fall back to 0.
    /// </summary>
    private string GetErrorString(JSONObject jsonData, string msg)
    {
        int code = -1;
        try
        {
            if (jsonData.ContainsKey("code"))
            {
                code = (int)jsonData.GetNumber("code", 0);
            }
        }
        catch (System.Exception)
        {
        }
        if (code == -1)
        {
            return msg;
        }
        else
        {
            return MainMono.ClientM.GDM.GetString(code);
        }
    }

    /// <summary>
    /// Each key has RDXAPI.Env as a prefix, so each environment keeps its own record. For example,
    /// with Env "A" the type is stored under "A_LOGIN_TYPE". Both type keys get the same value, and
    /// the account is overwritten only when it is non-empty.
    /// </summary>
    public static void SaveLastLoginData(string type, string account = "", string password = "")
    {
        PlayerPrefs.SetString(RDXAPI.Env + "_LOGIN_TYPE", type);
        PlayerPrefs.SetString(RDXAPI.Env + "_LOGIN_TYPE2", type);
        if (!string.IsNullOrEmpty(account))
        {
            PlayerPrefs.SetString(RDXAPI.Env + "_LOGIN_ACCOUNT", account);
        }
        // the password is not kept on the device (an earlier one is cleared): it is typed at each native login
        PlayerPrefs.SetString(RDXAPI.Env + "_LOGIN_PASSWORD", string.Empty);
    }

    /// <summary>
    /// Read by CheckAutoLogin, while ShowPages and ShowPage use the TYPE2 key.
    /// </summary>
    public string GetLastLoginType()
    {
        return PlayerPrefs.GetString(RDXAPI.Env + "_LOGIN_TYPE");
    }

    public string GetLastLoginType2()
    {
        return PlayerPrefs.GetString(RDXAPI.Env + "_LOGIN_TYPE2");
    }

    public string GetLastLoginAccount()
    {
        
        return PlayerPrefs.GetString(RDXAPI.Env + "_LOGIN_ACCOUNT");
    }

    public string GetLastLoginPassword()
    {
        return PlayerPrefs.GetString(RDXAPI.Env + "_LOGIN_PASSWORD");
    }

    /// <summary>
    /// Runs only outside dev mode, and at most once per instance. For the native type it fills both
    /// fields and calls OnClickLoginNative. Since SaveLastLoginData stores an empty password, that
    /// call stops at the empty-password check and sends no request. An unknown stored type clears
    /// the saved login.
    /// </summary>
    private void CheckAutoLogin()
    {
        if (GlobalWndData.ShowDev || !_autoLogin)
        {
            return;
        }
        _autoLogin = false;
        string sType = GetLastLoginType();
        if (!string.IsNullOrEmpty(sType))
        {
            switch (sType)
            {
                case LOGIN_GUEST:
                    OnClickLoginGuest(null);
                    break;
                case LOGIN_FB:
                    OnClickLoginFB(null);
                    break;
                case LOGIN_NATIVE:
                    _inputAccount.value = GetLastLoginAccount();
                    _inputPassword.value = GetLastLoginPassword();
                    OnClickLoginNative(null);
                    break;
                default:
                    GlobalWndData.ClearLastLoginData();
                    break;
            }
        }
    }

    
    /// <summary>
    /// A Facebook campaign takes priority. Otherwise "1000000" is used unless the install referrer
    /// has a utm_campaign. Only %3D and %26 are decoded before parsing, so
    /// "utm_source%3Dx%26utm_campaign%3Dspring" yields "spring".
    /// </summary>
    private string GetInstallCampaign()
    {
        if (!string.IsNullOrEmpty(MainMono.Instance.FBCampaign))
        {
            return MainMono.Instance.FBCampaign;
        }
        string campaign = string.Empty;

        campaign = "1000000";

        string referrer = RdxPlugin.GetInstallReferrer();
        Debug.Log("Referrer = " + referrer);
        if (!string.IsNullOrEmpty(referrer))
        {
            NameValueCollection query = StringExtension.ParseQueryString(referrer.Replace("%3D", "=").Replace("%26", "&"));
            string utmCampaign = query.Get("utm_campaign");
            if (!string.IsNullOrEmpty(utmCampaign))
            {
                campaign = utmCampaign;
            }
        }
        Debug.Log("Campaign = " + campaign);

        return campaign;
    }

    public override bool OnAddToOrder()
    {
        return true;
    }

    /// <summary>
    /// Always reports the key as handled. An open registration panel is closed first, and otherwise
    /// a quit confirmation is shown.
    /// </summary>
    public override bool OnEscapeClick()
    {
        if (_panelRegAccGroup.IsOpen)
        {
            OnClickAccCancel(null);
        }
        else
        {
            MsgBoxWndHandler.MsgBox("離開", "確定要離開遊戲嗎?", "是", "否", onQuitOK, null);
        }
        return true;
    }

    private void onQuitOK()
    {
        AppHelper.Quit();
    }

    /// <summary>
    /// Keeps the local device identity and the shared one in step. An empty local value takes the
    /// shared value, and a local value is copied out only when the shared slot is empty. When both
    /// are set, neither is changed, even if they differ.
    /// </summary>
    private void SyncDeviceIdentify()
    {
        string currentDI = RDXAPI.DeviceIdentify;

        if (string.IsNullOrEmpty(currentDI))
        {
            string shareDI = PelrotorShareData.GetShareDeviceIdentify(RDXAPI.DeviceIdentifyKey);
            if (!string.IsNullOrEmpty(shareDI))
            {
                RDXAPI.DeviceIdentify = shareDI;
                Debug.Log("Sync from share id: " + shareDI);
                AnalyticsManager.LogEvent("Account", "Sync", "FromShare", 1);
            }
        }
        else {
            string shareDI = PelrotorShareData.GetShareDeviceIdentify(RDXAPI.DeviceIdentifyKey);
            if (string.IsNullOrEmpty(shareDI))
            {
                PelrotorShareData.SetShareDeviceIdentify(RDXAPI.DeviceIdentifyKey, currentDI);
            }
        }
    }

    private void OnSwitchToMaster()
    {
        MainMono.Instance.OpenPackageApp(MainMono.Instance.MasterBundleId);
    }

    private bool RunWrongBundle()
    {
        if (!MainMono.Instance.IsMasterBundle && MainMono.Instance.CheckPackageAppIsPresent(MainMono.Instance.MasterBundleId, false))
        {
            AnalyticsManager.LogEvent("Bundle", "Transfer", CurrentBundleVersion.bundleIdentifier, 1);
            ShowStatus(true, true, WndHandler.GetWndString(2, 17), WndHandler.GetWndString(2, 18), OnSwitchToMaster);
            return true;
        }
        return false;
    }
}

// Stand-in for the Facebook SDK for Unity (FB) behind SNFacebook: Login signs in a local user at once and
// gives an access token ("local-fb-<UserId>", which the account API stand-in accepts); Logout signs out.
public delegate void InitDelegate();
public delegate void FacebookDelegate(FBResult result);

public class FBResult
{
    public string Error;
    public string Text;
}

public static class FB
{
    // The local user that signs in.
    public static string LocalUserId = "100000000000001";
    public static string LocalUserName = "Local Tester";

    public static bool IsInitialized { get; private set; }
    public static bool IsLoggedIn { get; private set; }
    public static string UserId { get; private set; } = "";
    public static string UserName { get; private set; } = "";
    public static string AccessToken { get; private set; } = "";

    public static void Init(InitDelegate onInitComplete)
    {
        IsInitialized = true;
        onInitComplete?.Invoke();
    }

    public static void Login(string scope, FacebookDelegate callback)
    {
        IsLoggedIn = true;
        UserId = LocalUserId;
        UserName = LocalUserName;
        AccessToken = "local-fb-" + UserId;
        callback?.Invoke(new FBResult { Text = "{\"is_logged_in\":true,\"user_id\":\"" + UserId + "\",\"access_token\":\"" + AccessToken + "\"}" });
    }

    public static void Logout()
    {
        IsLoggedIn = false;
        UserId = UserName = AccessToken = "";
    }
}

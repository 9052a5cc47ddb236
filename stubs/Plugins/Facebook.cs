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
    public static bool IsLoggedIn { get; private set; }
    public static string UserId { get; private set; } = "";
    public static string UserName { get; private set; } = "";
    public static string AccessToken { get; private set; } = "";

    public static void Init(InitDelegate onInitComplete) { onInitComplete?.Invoke(); }

    public static void Login(string scope, FacebookDelegate callback)
    {
        IsLoggedIn = true;
        UserId = "100000000000001";
        UserName = "Local Tester";
        AccessToken = "local-fb-" + UserId;
        callback?.Invoke(new FBResult { Text = "{\"is_logged_in\":true,\"user_id\":\"" + UserId + "\",\"access_token\":\"" + AccessToken + "\"}" });
    }

    public static void Logout()
    {
        IsLoggedIn = false;
        UserId = UserName = AccessToken = "";
    }
}

using cn.sharesdk.unity3d;

/// <summary>
/// Signs in on one platform through ShareSDK; Lua calls it through ShareUtilsWrap.
/// </summary>
public class ShareUtils {
    private PlatformType platform;
    private ShareSDK shareSDK;

    public void InitShareSDK(PlatformType platform) {
        this.platform = platform;
        shareSDK = new ShareSDK();
    }
    public void Authorize() {
        shareSDK.Authorize(platform);
    }
    public void CancelAuthorize() {
        shareSDK.CancelAuthorize(platform);
    }
}

// Stand-in for ShareSDK, a sign-in service that is not rebuilt: a few platforms to sign in on.
namespace cn.sharesdk.unity3d
{
    public enum PlatformType
    {
        Unknown,
        SinaWeibo,
        WeChat,
        QQ,
    }
}

// Stand-in for ShareSDK, a sign-in service that is not rebuilt: it signs nobody in and writes each
// request, with its platform, on the console.
using System;

namespace cn.sharesdk.unity3d
{
    public class ShareSDK
    {
        public void Authorize(PlatformType platform)
        {
            Console.WriteLine("ShareSDK.Authorize " + platform);
        }

        public void CancelAuthorize(PlatformType platform)
        {
            Console.WriteLine("ShareSDK.CancelAuthorize " + platform);
        }
    }
}

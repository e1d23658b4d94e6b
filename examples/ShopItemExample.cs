using System;
using ShopItem.Base;

namespace Examples
{
    /// <summary>007_ShopItemBase: logs a line to socket_log.txt and prints the socket settings.</summary>
    static class ShopItemExample
    {
        public static void Run()
        {
            Log.Whrite("connect " + Config.Host + ":" + Config.PORT);
            Console.WriteLine("AdslName=" + Config.AdslName + " IP=" + Config.IP + " PORT=" + Config.PORT);
        }
    }
}

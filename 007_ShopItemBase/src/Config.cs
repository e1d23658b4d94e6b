/*
 * Exposes connection settings as static read-only properties; the backing fields start empty or
 * zero and this class never assigns them, so each getter returns those defaults.
 */
namespace ShopItem.Base
{
    public class Config
    {
        private static string _AdslName = "";
        private static string _AdslPass = "";
        private static string _Host = "";
        private static string _ip = "";
        private static int _port = 0;
        /// <summary>
        /// Instances carry no state, since every member is static.
        /// </summary>
        public Config()
        { }
        public static string AdslName
        { get { return _AdslName; } }
        public static string AdslPass
        { get { return _AdslPass; } }
        public static string Host
        { get { return _Host; } }
        public static string IP
        { get { return _ip; } }
        public static int PORT
        { get { return _port; } }
    }
}

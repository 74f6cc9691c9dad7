namespace X.CommLib.LightYear.Properties
{
    using System.Resources;

    /// <summary>
    ///   强类型资源类，用于查找本地化的字符串等。
    /// </summary>
    internal class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager =>
            resourceMan ??= new ResourceManager("X.CommLib.LightYear.Properties.Resources", typeof(Resources).Assembly);

        /// <summary>
        ///   查找类似 https://example.com/ 的本地化字符串。
        /// </summary>
        internal static string GnOfficialUrl => ResourceManager.GetString("GnOfficialUrl");
    }
}

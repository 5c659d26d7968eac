namespace cs_net_lib
{
    public static class Constants
    {
        /// <summary>The plug-in assembly's version text.</summary>
        public static string GetProtectedVersion() => typeof(Constants).Assembly.GetName().Version.ToString();
    }
}

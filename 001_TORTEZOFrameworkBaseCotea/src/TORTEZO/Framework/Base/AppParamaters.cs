namespace TORTEZO.Framework.Base
{
    /// <summary>
    /// Settings of the app shared by the framework: the app's own server and the Android version
    /// code. The version code must be set before CoteaFilesPaths is first used.
    /// </summary>
    public class AppParamaters
    {
        public static string defaultserver;

        public static int AppVersionCode;
    }
}

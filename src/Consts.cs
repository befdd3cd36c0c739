/*
 * Constants shared across the plugin: a license module identifier, a user PIN, logging endpoints,
 * and release and project labels.
 */
namespace Plugin.Extension
{
    public static class Consts
    {
        public const int PluginLicenseModuleId = 21016318;
        public const string IikoUserPin = "<iiko-user-pin>";
        public const string SentryDsn = "https://<sentry-key>@sentry.example/49";
        public const string ElkUrl = "https://elk.example";
        /// <summary>
        /// These are const, so their values are copied into referencing assemblies at compile time
        /// and those callers need rebuilding after a change.
        /// </summary>
        public const string ReleaseVersion = "0.5.4";
        public const string ReleaseType = "dev";
        public const string ProjectName = "iiko-ixtano";
        public const string SourceName = "plugin";
        public const string PluginName = "IxtanoPlugin";
    }
}

/*
 * Holds shared compile-time constants: a license module id, a user PIN, telemetry and log
 * endpoints, and release and naming metadata.
 */
namespace Plugin.Extension
{
    public static class Consts
    {
        public const int PluginLicenseModuleId = 61040018;
        public const string IikoUserPin = "USER_PIN_PLACEHOLDER";
        public const string SentryDsn = "https://SENTRY_KEY_PLACEHOLDER@sentry.braleria.example/27";
        public const string ElkUrl = "https://crm4rest.elk.braleria.example";
        /// <summary>
        /// Const values are copied into callers when compiled, so changing one means rebuilding
        /// them.
        /// </summary>
        public const string ReleaseVersion = "0.6.1.7";
        public const string ReleaseType = "market";
        public const string ProjectName = "iiko-ixtano";
        public const string SourceName = "plugin";
        public const string PluginName = "IxtanoPlugin";
    }
}

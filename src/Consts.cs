/*
 * Compile-time constants shared across the plugin: a license module id, a user PIN,
 * error-reporting and log endpoints, release identifiers and naming strings.
 */
namespace Plugin.Extension
{
    public static class Consts
    {
        public const int PluginLicenseModuleId = 21016318;

        public const string IikoUserPin = "<IIKO_USER_PIN>";
        public const string SentryDsn =
            "https://<SENTRY_PUBLIC_KEY>@sentry.example/33";
        public const string ElkUrl = "https://logs.example";
		/// <summary>
		/// Const values are copied into referencing assemblies when they are compiled.
		/// </summary>
		public const string ReleaseVersion = "2.11.13";
        public const string ReleaseType = "official";

        public const string ProjectName = "iiko-bit";
        public const string SourceName = "plugin";

        public const string PluginName = "Plugin.BeInTouch";
    }
}

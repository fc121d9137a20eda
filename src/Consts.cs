/*
 * Groups the plugin's compile-time constants: a license module id, a user PIN, error-reporting and
 * log endpoints, and release and naming labels.
 */
namespace Plugin.Extension
{
  public static class Consts
  {
    /// <summary>
    /// Const values are compiled into each caller, so any change here needs the callers rebuilt.
    /// </summary>
    public const int PluginLicenseModuleId = 21016318;
    public const string IikoUserPin = "<IIKO_USER_PIN>";

    public const string SentryDsn = "https://<SENTRY_KEY>@sentry.braleria.example/49";
    public const string ElkUrl = "https://crm4rest.elk.braleria.example";
    public const string ReleaseVersion = "0.5.14";
    public const string ReleaseType = "dev";
    public const string ProjectName = "iiko-ixtano";
    public const string SourceName = "plugin";
    public const string PluginName = "IxtanoPlugin";
  }
}

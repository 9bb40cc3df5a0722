namespace Plugin.Extension
{
    /// <summary>
    /// Константы плагина
    /// </summary>
    public static class Consts
    {
        /// <summary>
        /// Идентификатор модуля плагина 
        /// </summary>
        public const int PluginLicenseModuleId = 21016318;

        /// <summary>
        /// Пин код, c которого выполнять все запросы
        /// </summary>
        public const string IikoUserPin = "<IIKO_USER_PIN>";

        /// <summary>
        /// Dsn для Sentry
        /// </summary>
        public const string SentryDsn = "https://<SENTRY_PUBLIC_KEY>@sentry.logs.example/27";

        /// <summary>
        /// Url для ELK
        /// </summary>
        public const string ElkUrl = "https://elk.logs.example";

        /// <summary>
        /// Версия релиза для ELK и Sentry
        /// </summary>
        public const string ReleaseVersion = "0.5.1.179";

        /// <summary>
        /// Тип релиза для ELK
        /// </summary>
        public const string ReleaseType = "official";

        /// <summary>
        /// Название проекта
        /// </summary>
        public const string ProjectName = "iiko-ixtano";

        /// <summary>
        /// Источник для отправки логов в ELK
        /// </summary>
        public const string SourceName = "plugin";

        /// <summary>
        /// Наименование плагина для экрана активаций
        /// </summary>
        public const string PluginName = "IxtanoPlugin";
    }
}

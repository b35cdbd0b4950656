namespace PilotFilesListener.Settings
{
    /// <summary>
    /// Automatic is the first member, so an unset value means automatic processing.
    /// </summary>
    public enum SourceFilesProcessingType
    {
        /// <summary>
        /// Получаем изменения в реальном времени с сервера, обрабатываем бим файлы
        /// </summary>
        Automatic,

        /// <summary>
        /// Подключаемся к конкретному серверу и пишем все изменения сервиса listener
        /// </summary>
        Manual
    }

}

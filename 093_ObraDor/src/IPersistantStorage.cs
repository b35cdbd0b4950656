namespace ObraDor
{
    /// <summary>
    /// Provides an interface to persist and retrieve information.
    /// </summary>
    public interface IPersistantStorage
    {
        /// <summary>
        /// Persists a key value pair.
        /// </summary>
        /// <param name="key">Key related to the value being persisted.</param>
        /// <param name="value">The value being persisted.</param>
        void SetItem(string key, string value);

        /// <summary>
        /// Retrieves a value by key.
        /// </summary>
        /// <param name="key">Key used to retrieve the related value.</param>
        /// <returns>The value related to the provided key.</returns>
        string GetItem(string key);

        /// <summary>
        /// Removes a persisted key and value.
        /// </summary>
        /// <param name="key">Key related to the value being removed.</param>
        void RemoveItem(string key);
    }
}

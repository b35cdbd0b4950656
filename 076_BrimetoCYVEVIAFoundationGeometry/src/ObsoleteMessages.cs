namespace Brimeto.CYVEVIA.Foundation.Geometry
{
    /// <summary>Messages of the <see cref="System.ObsoleteAttribute"/>s of this library.</summary>
    internal static class ObsoleteMessages
    {
        public const string MethodAsOperatorCastSuggestion = "Use the cast operator instead of this method.";
    }
}

namespace Galmeria.RbimExchange.Import.GraphicFactory
{
    using System;

    /// <summary>
    /// The graphic factory attribute.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class GraphicFactoryAttribute : Attribute
    {
        /// <summary>
        /// Gets the type of supported graphic.
        /// </summary>
        public Type Type { get; }
        
        /// <summary>
        /// Creates class instance.
        /// </summary>
        /// <param name="type">The type of supported graphic.</param>
        public GraphicFactoryAttribute(Type type)
        {
            // The type names the exchanged graphic class a factory handles, such as EBimBox for
            // BoxGraphicFactory. Null is rejected.
            Guard.ThrowIf.Argument.IsNull(type, nameof(type));

            Type = type;
        }
    }
}

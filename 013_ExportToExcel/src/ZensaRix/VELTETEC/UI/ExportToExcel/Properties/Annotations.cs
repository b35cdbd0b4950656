using System;

namespace ZensaRix.VELTETEC.UI.ExportToExcel.Properties
{
    /// <summary>
    /// Marks the method that raises PropertyChanged, for code analysis (the module's own copy of
    /// the annotation).
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class NotifyPropertyChangedInvocatorAttribute : Attribute
    {
        public NotifyPropertyChangedInvocatorAttribute()
        {
        }

        public NotifyPropertyChangedInvocatorAttribute(string parameterName)
        {
            ParameterName = parameterName;
        }

        public string ParameterName { get; }
    }
}

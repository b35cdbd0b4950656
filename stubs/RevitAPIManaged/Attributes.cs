// Stands in for the CAD host's add-in attributes (Autodesk.Revit.Attributes): how the host runs a
// command's transactions and regeneration, and what it journals. The host reads them off the add-in's class.
using System;

namespace Autodesk.Revit.Attributes
{
    public enum TransactionMode
    {
        Automatic = 0,
        Manual = 1,
        ReadOnly = 2,
    }

    public enum RegenerationOption
    {
        Automatic = 0,
        Manual = 1,
    }

    public enum JournalingMode
    {
        UsingCommandData = 0,
        NoCommandData = 1,
    }

    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public partial class TransactionAttribute : Attribute
    {
        public TransactionAttribute(TransactionMode mode)
        {
            Mode = mode;
        }

        public TransactionMode Mode { get; private set; }
    }

    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public partial class RegenerationAttribute : Attribute
    {
        public RegenerationAttribute(RegenerationOption option)
        {
            Option = option;
        }

        public RegenerationOption Option { get; private set; }
    }

    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public partial class JournalingAttribute : Attribute
    {
        public JournalingAttribute(JournalingMode mode)
        {
            Mode = mode;
        }

        public JournalingMode Mode { get; private set; }
    }
}

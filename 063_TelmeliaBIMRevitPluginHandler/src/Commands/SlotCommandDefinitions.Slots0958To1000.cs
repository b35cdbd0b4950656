/*
 * Declares forty-three empty, sealed Revit external command classes, SlotCommand0958 through
 * SlotCommand1000, nested in the partial SlotCommandDefinitions class, each with the same
 * Transaction and Regeneration attributes. None adds members, so everything a slot does when run
 * comes from SlotCommandBase. Revit identifies an external command by its full class name, so each
 * slot needs its own type. SlotCommandReflector collects every non-abstract subclass of
 * SlotCommandBase from an assembly, so it finds each of these slots as a separate entry.
 */
using static Telmelia.BIM.Revit.Api.Extensions.BranchCheckExtensions;

namespace Telmelia.BIM.Revit.PluginHandler.Commands
{
    using System.Windows.Controls;

    using Api.Commands;

    using Autodesk.Revit.Attributes;
    using Autodesk.Revit.DB;
    using Autodesk.Revit.UI;

    using Core.Settings;

    using PluginModels;

    public sealed partial class SlotCommandDefinitions
    {
        /// <summary>
        /// Both attribute arguments are the shared _transactionMode and _regenerationOption values,
        /// which C# requires to be compile-time constants. Changing either one changes the setting
        /// Revit applies to every slot in this file at once, not to a single slot.
        /// </summary>
        [Transaction(_transactionMode)]
        [Regeneration(_regenerationOption)]
        public sealed class SlotCommand0958 : SlotCommandBase
        {
        }

        /// <summary>
        /// The body is empty, so giving this slot its own members or overrides is how to make it
        /// behave differently from the others; every other slot keeps the inherited behaviour.
        /// </summary>
        [Transaction(_transactionMode)]
        [Regeneration(_regenerationOption)]
        public sealed class SlotCommand0959 : SlotCommandBase
        {
        }

        [Transaction(_transactionMode)]
        [Regeneration(_regenerationOption)]
        public sealed class SlotCommand0960 : SlotCommandBase
        {
        }

        /// <summary>
        /// The four-digit zero padding gives every name the same width, so sorted as text,
        /// SlotCommand0958 through SlotCommand1000 still come out in numeric order.
        /// </summary>
        [Transaction(_transactionMode)]
        [Regeneration(_regenerationOption)]
        public sealed class SlotCommand0961 : SlotCommandBase
        {
        }

        [Transaction(_transactionMode)]
        [Regeneration(_regenerationOption)]
        public sealed class SlotCommand0962 : SlotCommandBase
        {
        }

        [Transaction(_transactionMode)]
        [Regeneration(_regenerationOption)]
        public sealed class SlotCommand0963 : SlotCommandBase
        {
        }

        /// <summary>
        /// Renaming a slot changes its full type name, which in reflection joins
        /// SlotCommandDefinitions and the slot name with a plus sign. Anything that refers to the
        /// slot by that name would no longer find it.
        /// </summary>
        [Transaction(_transactionMode)]
        [Regeneration(_regenerationOption)]
        public sealed class SlotCommand0964 : SlotCommandBase
        {
        }

        [Transaction(_transactionMode)]
        [Regeneration(_regenerationOption)]
        public sealed class SlotCommand0965 : SlotCommandBase
        {
        }

        [Transaction(_transactionMode)]
        [Regeneration(_regenerationOption)]
        public sealed class SlotCommand0966 : SlotCommandBase
        {
        }

        [Transaction(_transactionMode)]
        [Regeneration(_regenerationOption)]
        public sealed class SlotCommand0967 : SlotCommandBase
        {
        }

        /// <summary>
        /// Marking a slot abstract would drop it from what SlotCommandReflector returns, because
        /// its filter skips abstract types. Sealed stops a further subclass from showing up as
        /// another entry beside it.
        /// </summary>
        [Transaction(_transactionMode)]
        [Regeneration(_regenerationOption)]
        public sealed class SlotCommand0968 : SlotCommandBase
        {
        }

        [Transaction(_transactionMode)]
        [Regeneration(_regenerationOption)]
        public sealed class SlotCommand0969 : SlotCommandBase
        {
        }

        [Transaction(_transactionMode)]
        [Regeneration(_regenerationOption)]
        public sealed class SlotCommand0970 : SlotCommandBase
        {
        }

        [Transaction(_transactionMode)]
        [Regeneration(_regenerationOption)]
        public sealed class SlotCommand0971 : SlotCommandBase
        {
        }

        [Transaction(_transactionMode)]
        [Regeneration(_regenerationOption)]
        public sealed class SlotCommand0972 : SlotCommandBase
        {
        }

        [Transaction(_transactionMode)]
        [Regeneration(_regenerationOption)]
        public sealed class SlotCommand0973 : SlotCommandBase
        {
        }

        [Transaction(_transactionMode)]
        [Regeneration(_regenerationOption)]
        public sealed class SlotCommand0974 : SlotCommandBase
        {
        }

        /// <summary>
        /// Deleting a slot class here takes it out of the reflector's queue, which then holds one
        /// fewer type; no other line in this file has to change.
        /// </summary>
        [Transaction(_transactionMode)]
        [Regeneration(_regenerationOption)]
        public sealed class SlotCommand0975 : SlotCommandBase
        {
        }

        [Transaction(_transactionMode)]
        [Regeneration(_regenerationOption)]
        public sealed class SlotCommand0976 : SlotCommandBase
        {
        }

        [Transaction(_transactionMode)]
        [Regeneration(_regenerationOption)]
        public sealed class SlotCommand0977 : SlotCommandBase
        {
        }

        [Transaction(_transactionMode)]
        [Regeneration(_regenerationOption)]
        public sealed class SlotCommand0978 : SlotCommandBase
        {
        }

        [Transaction(_transactionMode)]
        [Regeneration(_regenerationOption)]
        public sealed class SlotCommand0979 : SlotCommandBase
        {
        }

        [Transaction(_transactionMode)]
        [Regeneration(_regenerationOption)]
        public sealed class SlotCommand0980 : SlotCommandBase
        {
        }

        [Transaction(_transactionMode)]
        [Regeneration(_regenerationOption)]
        public sealed class SlotCommand0981 : SlotCommandBase
        {
        }

        [Transaction(_transactionMode)]
        [Regeneration(_regenerationOption)]
        public sealed class SlotCommand0982 : SlotCommandBase
        {
        }

        /// <summary>
        /// The reflector tests each type with IsSubclassOf against SlotCommandBase, so a slot
        /// changed to derive from some other class would drop out of its results.
        /// </summary>
        [Transaction(_transactionMode)]
        [Regeneration(_regenerationOption)]
        public sealed class SlotCommand0983 : SlotCommandBase
        {
        }

        [Transaction(_transactionMode)]
        [Regeneration(_regenerationOption)]
        public sealed class SlotCommand0984 : SlotCommandBase
        {
        }

        [Transaction(_transactionMode)]
        [Regeneration(_regenerationOption)]
        public sealed class SlotCommand0985 : SlotCommandBase
        {
        }

        [Transaction(_transactionMode)]
        [Regeneration(_regenerationOption)]
        public sealed class SlotCommand0986 : SlotCommandBase
        {
        }

        [Transaction(_transactionMode)]
        [Regeneration(_regenerationOption)]
        public sealed class SlotCommand0987 : SlotCommandBase
        {
        }

        [Transaction(_transactionMode)]
        [Regeneration(_regenerationOption)]
        public sealed class SlotCommand0988 : SlotCommandBase
        {
        }

        [Transaction(_transactionMode)]
        [Regeneration(_regenerationOption)]
        public sealed class SlotCommand0989 : SlotCommandBase
        {
        }

        [Transaction(_transactionMode)]
        [Regeneration(_regenerationOption)]
        public sealed class SlotCommand0990 : SlotCommandBase
        {
        }

        [Transaction(_transactionMode)]
        [Regeneration(_regenerationOption)]
        public sealed class SlotCommand0991 : SlotCommandBase
        {
        }

        [Transaction(_transactionMode)]
        [Regeneration(_regenerationOption)]
        public sealed class SlotCommand0992 : SlotCommandBase
        {
        }

        /// <summary>
        /// Each slot is public because Revit creates external command classes by name from outside
        /// the assembly that defines them.
        /// </summary>
        [Transaction(_transactionMode)]
        [Regeneration(_regenerationOption)]
        public sealed class SlotCommand0993 : SlotCommandBase
        {
        }

        [Transaction(_transactionMode)]
        [Regeneration(_regenerationOption)]
        public sealed class SlotCommand0994 : SlotCommandBase
        {
        }

        [Transaction(_transactionMode)]
        [Regeneration(_regenerationOption)]
        public sealed class SlotCommand0995 : SlotCommandBase
        {
        }

        [Transaction(_transactionMode)]
        [Regeneration(_regenerationOption)]
        public sealed class SlotCommand0996 : SlotCommandBase
        {
        }

        [Transaction(_transactionMode)]
        [Regeneration(_regenerationOption)]
        public sealed class SlotCommand0997 : SlotCommandBase
        {
        }

        [Transaction(_transactionMode)]
        [Regeneration(_regenerationOption)]
        public sealed class SlotCommand0998 : SlotCommandBase
        {
        }

        [Transaction(_transactionMode)]
        [Regeneration(_regenerationOption)]
        public sealed class SlotCommand0999 : SlotCommandBase
        {
        }

        /// <summary>
        /// SlotCommand1000 is the last slot here. A new slot needs only another sealed subclass
        /// with the same two attributes and a new number, and the reflector picks it up with no
        /// registration code in this file.
        /// </summary>
        [Transaction(_transactionMode)]
        [Regeneration(_regenerationOption)]
        public sealed class SlotCommand1000 : SlotCommandBase
        {
        }
    }
}

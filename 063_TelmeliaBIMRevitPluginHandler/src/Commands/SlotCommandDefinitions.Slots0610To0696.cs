/*
 * Declares a contiguous run of Revit command types, SlotCommand0610 through SlotCommand0696, each
 * nested in SlotCommandDefinitions, sealed and derived from SlotCommandBase. None of them adds any
 * member except an explicit public parameterless constructor that calls the base one. Every class
 * carries the same Transaction and Regeneration attributes, both set to Manual, which tell Revit
 * how to run the command when a user invokes it. Because the bodies are identical, only the type
 * name separates one slot from another here, so a button or a lookup chooses a slot purely by that
 * name. Any behavior a slot shows when it runs is inherited from SlotCommandBase, and no state or
 * call order is set up at this level.
 */
namespace Telmelia.BIM.Revit.PluginHandler.Commands
{
    using Autodesk.Revit.Attributes;

    using Telmelia.BIM.Revit.Core;

    public sealed partial class SlotCommandDefinitions
    {
        /// <summary>
        /// TransactionMode.Manual means Revit opens no transaction around the command, so any
        /// change the inherited code makes to the model must happen inside a transaction that the
        /// code itself starts and commits. Revit rejects a model change made outside an open
        /// transaction. RegenerationOption.Manual leaves regeneration to the command's own code as
        /// well.
        /// </summary>
        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0610 : SlotCommandBase { public SlotCommand0610() : base() { } }
        /// <summary>
        /// The explicit constructor does the same as the one the compiler would supply. It still
        /// matters that a public parameterless constructor exists, because Revit creates the
        /// command object from its class name and passes no arguments. Adding a constructor that
        /// takes parameters without keeping this one would leave the slot unusable from a button.
        /// </summary>
        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0611 : SlotCommandBase { public SlotCommand0611() : base() { } }
        /// <summary>
        /// These classes are nested, so the CLR name of this one is
        /// Telmelia.BIM.Revit.PluginHandler.Commands.SlotCommandDefinitions+SlotCommand0612, with a
        /// plus sign before the slot name. Any string that names a slot class for a button or a
        /// reflection lookup must use that nested form. The namespace is Commands, not the Slot
        /// folder name.
        /// </summary>
        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0612 : SlotCommandBase { public SlotCommand0612() : base() { } }
        /// <summary>
        /// Each class is sealed, so nothing can derive from a slot and override it. A change meant
        /// for one slot cannot be made by subclassing it here, and a change to SlotCommandBase
        /// reaches every slot in this run at once, 0610 through 0696 alike.
        /// </summary>
        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0613 : SlotCommandBase { public SlotCommand0613() : base() { } }
        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0614 : SlotCommandBase { public SlotCommand0614() : base() { } }
        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0615 : SlotCommandBase { public SlotCommand0615() : base() { } }
        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0616 : SlotCommandBase { public SlotCommand0616() : base() { } }
        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0617 : SlotCommandBase { public SlotCommand0617() : base() { } }
        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0618 : SlotCommandBase { public SlotCommand0618() : base() { } }
        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0619 : SlotCommandBase { public SlotCommand0619() : base() { } }

        /// <summary>
        /// Blank lines split the run into groups of ten that follow the tens digit, so 0620 through
        /// 0629 sit together. The names are zero-padded to four digits, and a new slot should keep
        /// that width so the class name matches any string that refers to it.
        /// </summary>
        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0620 : SlotCommandBase { public SlotCommand0620() : base() { } }
        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0621 : SlotCommandBase { public SlotCommand0621() : base() { } }
        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0622 : SlotCommandBase { public SlotCommand0622() : base() { } }
        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0623 : SlotCommandBase { public SlotCommand0623() : base() { } }
        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0624 : SlotCommandBase { public SlotCommand0624() : base() { } }
        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0625 : SlotCommandBase { public SlotCommand0625() : base() { } }
        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0626 : SlotCommandBase { public SlotCommand0626() : base() { } }
        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0627 : SlotCommandBase { public SlotCommand0627() : base() { } }
        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0628 : SlotCommandBase { public SlotCommand0628() : base() { } }
        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0629 : SlotCommandBase { public SlotCommand0629() : base() { } }

        /// <summary>
        /// Renaming a slot class or moving it out of SlotCommandDefinitions changes its CLR name.
        /// The compiler does not check a button's class-name string, so that string then points at
        /// nothing, and the failure only shows when Revit tries to load or run the command.
        /// </summary>
        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0630 : SlotCommandBase { public SlotCommand0630() : base() { } }
        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0631 : SlotCommandBase { public SlotCommand0631() : base() { } }
        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0632 : SlotCommandBase { public SlotCommand0632() : base() { } }
        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0633 : SlotCommandBase { public SlotCommand0633() : base() { } }
        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0634 : SlotCommandBase { public SlotCommand0634() : base() { } }
        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0635 : SlotCommandBase { public SlotCommand0635() : base() { } }
        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0636 : SlotCommandBase { public SlotCommand0636() : base() { } }
        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0637 : SlotCommandBase { public SlotCommand0637() : base() { } }
        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0638 : SlotCommandBase { public SlotCommand0638() : base() { } }
        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0639 : SlotCommandBase { public SlotCommand0639() : base() { } }

        /// <summary>
        /// Both attributes are written on every class instead of being declared once somewhere
        /// shared, so each type carries its own settings. A slot copied from one of these should
        /// bring both attributes along, since Revit expects an external command to declare its
        /// transaction mode.
        /// </summary>
        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0640 : SlotCommandBase { public SlotCommand0640() : base() { } }
        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0641 : SlotCommandBase { public SlotCommand0641() : base() { } }
        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0642 : SlotCommandBase { public SlotCommand0642() : base() { } }
        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0643 : SlotCommandBase { public SlotCommand0643() : base() { } }
        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0644 : SlotCommandBase { public SlotCommand0644() : base() { } }
        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0645 : SlotCommandBase { public SlotCommand0645() : base() { } }
        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0646 : SlotCommandBase { public SlotCommand0646() : base() { } }
        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0647 : SlotCommandBase { public SlotCommand0647() : base() { } }
        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0648 : SlotCommandBase { public SlotCommand0648() : base() { } }
        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0649 : SlotCommandBase { public SlotCommand0649() : base() { } }

        /// <summary>
        /// None of these classes declares a field, so a slot instance holds no state of its own
        /// beyond what SlotCommandBase gives it. Two slots differ only in their runtime type, which
        /// is the one value the inherited code could use to tell them apart.
        /// </summary>
        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0650 : SlotCommandBase { public SlotCommand0650() : base() { } }
        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0651 : SlotCommandBase { public SlotCommand0651() : base() { } }
        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0652 : SlotCommandBase { public SlotCommand0652() : base() { } }
        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0653 : SlotCommandBase { public SlotCommand0653() : base() { } }
        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0654 : SlotCommandBase { public SlotCommand0654() : base() { } }
        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0655 : SlotCommandBase { public SlotCommand0655() : base() { } }
        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0656 : SlotCommandBase { public SlotCommand0656() : base() { } }
        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0657 : SlotCommandBase { public SlotCommand0657() : base() { } }
        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0658 : SlotCommandBase { public SlotCommand0658() : base() { } }
        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0659 : SlotCommandBase { public SlotCommand0659() : base() { } }

        /// <summary>
        /// The slots and their containing class are all public, so code outside this assembly can
        /// reach them by reflection using the nested name. Making either the container or a slot
        /// non-public would hide it from such a lookup even though the code would still compile.
        /// </summary>
        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0660 : SlotCommandBase { public SlotCommand0660() : base() { } }
        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0661 : SlotCommandBase { public SlotCommand0661() : base() { } }
        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0662 : SlotCommandBase { public SlotCommand0662() : base() { } }
        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0663 : SlotCommandBase { public SlotCommand0663() : base() { } }
        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0664 : SlotCommandBase { public SlotCommand0664() : base() { } }
        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0665 : SlotCommandBase { public SlotCommand0665() : base() { } }
        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0666 : SlotCommandBase { public SlotCommand0666() : base() { } }
        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0667 : SlotCommandBase { public SlotCommand0667() : base() { } }
        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0668 : SlotCommandBase { public SlotCommand0668() : base() { } }
        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0669 : SlotCommandBase { public SlotCommand0669() : base() { } }

        /// <summary>
        /// With manual regeneration, geometry and parameters that depend on an earlier change in
        /// the same transaction may be stale until the command's code calls Document.Regenerate.
        /// Code in SlotCommandBase that reads values back after modifying the model has to allow
        /// for that.
        /// </summary>
        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0670 : SlotCommandBase { public SlotCommand0670() : base() { } }
        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0671 : SlotCommandBase { public SlotCommand0671() : base() { } }
        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0672 : SlotCommandBase { public SlotCommand0672() : base() { } }
        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0673 : SlotCommandBase { public SlotCommand0673() : base() { } }
        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0674 : SlotCommandBase { public SlotCommand0674() : base() { } }
        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0675 : SlotCommandBase { public SlotCommand0675() : base() { } }
        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0676 : SlotCommandBase { public SlotCommand0676() : base() { } }
        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0677 : SlotCommandBase { public SlotCommand0677() : base() { } }
        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0678 : SlotCommandBase { public SlotCommand0678() : base() { } }
        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0679 : SlotCommandBase { public SlotCommand0679() : base() { } }

        /// <summary>
        /// The 0680 group follows the same pattern as every other group: the same attributes, a
        /// sealed nested class, SlotCommandBase as its parent and the parameterless base call.
        /// Nothing in the group adds behavior, so an edit meant for one of these slots alone has no
        /// place to go in these declarations.
        /// </summary>
        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0680 : SlotCommandBase { public SlotCommand0680() : base() { } }
        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0681 : SlotCommandBase { public SlotCommand0681() : base() { } }
        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0682 : SlotCommandBase { public SlotCommand0682() : base() { } }
        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0683 : SlotCommandBase { public SlotCommand0683() : base() { } }
        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0684 : SlotCommandBase { public SlotCommand0684() : base() { } }
        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0685 : SlotCommandBase { public SlotCommand0685() : base() { } }
        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0686 : SlotCommandBase { public SlotCommand0686() : base() { } }
        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0687 : SlotCommandBase { public SlotCommand0687() : base() { } }
        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0688 : SlotCommandBase { public SlotCommand0688() : base() { } }
        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0689 : SlotCommandBase { public SlotCommand0689() : base() { } }

        /// <summary>
        /// The run stops at 0696, so this last group holds seven classes instead of ten, and the
        /// whole run comes to 87 slots. A slot index above 0696 has no class among these
        /// declarations, and a name built for such an index finds no type here.
        /// </summary>
        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0690 : SlotCommandBase { public SlotCommand0690() : base() { } }
        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0691 : SlotCommandBase { public SlotCommand0691() : base() { } }
        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0692 : SlotCommandBase { public SlotCommand0692() : base() { } }
        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0693 : SlotCommandBase { public SlotCommand0693() : base() { } }
        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0694 : SlotCommandBase { public SlotCommand0694() : base() { } }
        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0695 : SlotCommandBase { public SlotCommand0695() : base() { } }
        /// <summary>
        /// The `: base()` call picks the parameterless constructor of SlotCommandBase. If that base
        /// class ever kept only constructors that take arguments, this line and every matching line
        /// above it would stop compiling, because each slot passes nothing up the chain.
        /// </summary>
        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0696 : SlotCommandBase { public SlotCommand0696() : base() { } }
    }
}

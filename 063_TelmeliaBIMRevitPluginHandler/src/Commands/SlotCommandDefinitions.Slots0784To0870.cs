/*
 * Declares eighty-seven Revit command slot classes, SlotCommand0784 through SlotCommand0870,
 * nested inside SlotCommandDefinitions. Each one is a sealed subclass of SlotCommandBase with the
 * same two Revit attributes, manual transactions and manual regeneration, and an empty public
 * parameterless constructor. None of them adds or overrides a member, so every slot runs exactly
 * what SlotCommandBase provides and differs from its neighbours only by its type name. No state is
 * declared here and no slot refers to another, so no call order among them matters.
 */
using Autodesk.Revit.Attributes;

namespace Telmelia.BIM.Revit.PluginHandler.Commands
{
    public sealed partial class SlotCommandDefinitions
    {
        /// <summary>
        /// Revit reads TransactionMode.Manual from the class it loads as a command. Under it, any
        /// change to the document must happen inside a Transaction that the command's own code
        /// starts and commits, and a modification tried outside one throws.
        /// RegenerationOption.Manual means the model is not recomputed after each single change.
        /// Both attributes sit on each slot class itself, so a slot copied from this one needs both
        /// lines kept.
        /// </summary>
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0784 : SlotCommandBase
        {
            /// <summary>
            /// The constructor is public, takes no arguments and does nothing. A host that creates
            /// the slot from its type name, as Revit does for command classes named in an add-in
            /// manifest, needs a public constructor of this shape. If a constructor with parameters
            /// is ever added, this one must stay alongside it.
            /// </summary>
            public SlotCommand0784() { }
        }
        /// <summary>
        /// Slots are nested types of SlotCommandDefinitions, so their reflection full name joins
        /// outer and inner type with a plus sign, for example
        /// Telmelia.BIM.Revit.PluginHandler.Commands.SlotCommandDefinitions+SlotCommand0785. A class
        /// name handed to the host must use that form, not a dot.
        /// </summary>
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0785 : SlotCommandBase
        {
            public SlotCommand0785() { }
        }
        /// <summary>
        /// Being sealed, no class can derive from a slot. Behaviour that every slot should share
        /// goes into SlotCommandBase, which each slot here extends directly, and behaviour for one
        /// slot alone needs its own class.
        /// </summary>
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0786 : SlotCommandBase
        {
            public SlotCommand0786() { }
        }
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0787 : SlotCommandBase
        {
            public SlotCommand0787() { }
        }
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0788 : SlotCommandBase
        {
            /// <summary>
            /// Since no slot adds code, any two slots behave the same when run. The only thing that
            /// tells them apart is the type name, so renaming a slot changes which slot a
            /// registration by name points at.
            /// </summary>
            public SlotCommand0788() { }
        }
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0789 : SlotCommandBase
        {
            public SlotCommand0789() { }
        }
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0790 : SlotCommandBase
        {
            public SlotCommand0790() { }
        }
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0791 : SlotCommandBase
        {
            /// <summary>
            /// Because the constructor has no parameters, nothing can be passed in when a slot is
            /// created. Anything a slot depends on has to come from SlotCommandBase.
            /// </summary>
            public SlotCommand0791() { }
        }
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0792 : SlotCommandBase
        {
            public SlotCommand0792() { }
        }
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0793 : SlotCommandBase
        {
            public SlotCommand0793() { }
        }
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0794 : SlotCommandBase
        {
            public SlotCommand0794() { }
        }
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0795 : SlotCommandBase
        {
            public SlotCommand0795() { }
        }
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0796 : SlotCommandBase
        {
            public SlotCommand0796() { }
        }
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0797 : SlotCommandBase
        {
            public SlotCommand0797() { }
        }
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0798 : SlotCommandBase
        {
            public SlotCommand0798() { }
        }
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0799 : SlotCommandBase
        {
            public SlotCommand0799() { }
        }
        /// <summary>
        /// Slot numbers are zero-padded to four digits, which keeps ordinal name order equal to
        /// numeric order. SlotCommand0799 sorts before SlotCommand0800 because, at the first
        /// differing character, '7' is below '8'. Unpadded names would break this: SlotCommand1000
        /// would sort before SlotCommand799, because '1' is below '7'.
        /// </summary>
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0800 : SlotCommandBase
        {
            public SlotCommand0800() { }
        }
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0801 : SlotCommandBase
        {
            public SlotCommand0801() { }
        }
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0802 : SlotCommandBase
        {
            public SlotCommand0802() { }
        }
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0803 : SlotCommandBase
        {
            public SlotCommand0803() { }
        }
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0804 : SlotCommandBase
        {
            public SlotCommand0804() { }
        }
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0805 : SlotCommandBase
        {
            public SlotCommand0805() { }
        }
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0806 : SlotCommandBase
        {
            public SlotCommand0806() { }
        }
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0807 : SlotCommandBase
        {
            public SlotCommand0807() { }
        }
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0808 : SlotCommandBase
        {
            public SlotCommand0808() { }
        }
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0809 : SlotCommandBase
        {
            public SlotCommand0809() { }
        }
        /// <summary>
        /// Each slot number must be unique within SlotCommandDefinitions, since two nested classes
        /// with the same name in one outer type do not compile. Because the outer class is partial,
        /// such a clash is reported across all of its declarations, not only within this block.
        /// </summary>
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0810 : SlotCommandBase
        {
            public SlotCommand0810() { }
        }
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0811 : SlotCommandBase
        {
            public SlotCommand0811() { }
        }
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0812 : SlotCommandBase
        {
            public SlotCommand0812() { }
        }
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0813 : SlotCommandBase
        {
            public SlotCommand0813() { }
        }
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0814 : SlotCommandBase
        {
            public SlotCommand0814() { }
        }
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0815 : SlotCommandBase
        {
            public SlotCommand0815() { }
        }
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0816 : SlotCommandBase
        {
            public SlotCommand0816() { }
        }
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0817 : SlotCommandBase
        {
            public SlotCommand0817() { }
        }
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0818 : SlotCommandBase
        {
            public SlotCommand0818() { }
        }
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0819 : SlotCommandBase
        {
            public SlotCommand0819() { }
        }
        /// <summary>
        /// Accessibility chains through the outer type: a nested public class is public outside the
        /// assembly only while SlotCommandDefinitions is public too. Narrowing the outer class
        /// would make every slot non-public as well, even though each slot keeps its own public
        /// keyword.
        /// </summary>
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0820 : SlotCommandBase
        {
            public SlotCommand0820() { }
        }
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0821 : SlotCommandBase
        {
            public SlotCommand0821() { }
        }
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0822 : SlotCommandBase
        {
            public SlotCommand0822() { }
        }
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0823 : SlotCommandBase
        {
            public SlotCommand0823() { }
        }
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0824 : SlotCommandBase
        {
            public SlotCommand0824() { }
        }
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0825 : SlotCommandBase
        {
            public SlotCommand0825() { }
        }
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0826 : SlotCommandBase
        {
            public SlotCommand0826() { }
        }
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0827 : SlotCommandBase
        {
            public SlotCommand0827() { }
        }
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0828 : SlotCommandBase
        {
            public SlotCommand0828() { }
        }
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0829 : SlotCommandBase
        {
            public SlotCommand0829() { }
        }
        /// <summary>
        /// Moving a slot to another namespace or out of SlotCommandDefinitions changes its full
        /// type name. Anything that refers to the slot by that full name string then stops
        /// resolving, even though the slot's own code stays the same.
        /// </summary>
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0830 : SlotCommandBase
        {
            public SlotCommand0830() { }
        }
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0831 : SlotCommandBase
        {
            public SlotCommand0831() { }
        }
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0832 : SlotCommandBase
        {
            public SlotCommand0832() { }
        }
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0833 : SlotCommandBase
        {
            public SlotCommand0833() { }
        }
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0834 : SlotCommandBase
        {
            public SlotCommand0834() { }
        }
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0835 : SlotCommandBase
        {
            public SlotCommand0835() { }
        }
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0836 : SlotCommandBase
        {
            public SlotCommand0836() { }
        }
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0837 : SlotCommandBase
        {
            public SlotCommand0837() { }
        }
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0838 : SlotCommandBase
        {
            public SlotCommand0838() { }
        }
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0839 : SlotCommandBase
        {
            public SlotCommand0839() { }
        }
        /// <summary>
        /// This block covers slots 0784 through 0870, which is 870 − 784 + 1 = 87 classes, numbered
        /// without a gap.
        /// </summary>
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0840 : SlotCommandBase
        {
            public SlotCommand0840() { }
        }
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0841 : SlotCommandBase
        {
            public SlotCommand0841() { }
        }
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0842 : SlotCommandBase
        {
            public SlotCommand0842() { }
        }
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0843 : SlotCommandBase
        {
            public SlotCommand0843() { }
        }
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0844 : SlotCommandBase
        {
            public SlotCommand0844() { }
        }
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0845 : SlotCommandBase
        {
            public SlotCommand0845() { }
        }
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0846 : SlotCommandBase
        {
            public SlotCommand0846() { }
        }
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0847 : SlotCommandBase
        {
            public SlotCommand0847() { }
        }
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0848 : SlotCommandBase
        {
            public SlotCommand0848() { }
        }
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0849 : SlotCommandBase
        {
            public SlotCommand0849() { }
        }
        /// <summary>
        /// With RegenerationOption.Manual, geometry or bounding boxes read between edits inside one
        /// transaction may be stale until Document.Regenerate is called. Committing the transaction
        /// also regenerates the model.
        /// </summary>
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0850 : SlotCommandBase
        {
            public SlotCommand0850() { }
        }
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0851 : SlotCommandBase
        {
            public SlotCommand0851() { }
        }
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0852 : SlotCommandBase
        {
            public SlotCommand0852() { }
        }
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0853 : SlotCommandBase
        {
            public SlotCommand0853() { }
        }
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0854 : SlotCommandBase
        {
            public SlotCommand0854() { }
        }
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0855 : SlotCommandBase
        {
            public SlotCommand0855() { }
        }
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0856 : SlotCommandBase
        {
            public SlotCommand0856() { }
        }
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0857 : SlotCommandBase
        {
            public SlotCommand0857() { }
        }
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0858 : SlotCommandBase
        {
            public SlotCommand0858() { }
        }
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0859 : SlotCommandBase
        {
            public SlotCommand0859() { }
        }
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0860 : SlotCommandBase
        {
            public SlotCommand0860() { }
        }
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0861 : SlotCommandBase
        {
            public SlotCommand0861() { }
        }
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0862 : SlotCommandBase
        {
            public SlotCommand0862() { }
        }
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0863 : SlotCommandBase
        {
            public SlotCommand0863() { }
        }
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0864 : SlotCommandBase
        {
            public SlotCommand0864() { }
        }
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0865 : SlotCommandBase
        {
            public SlotCommand0865() { }
        }
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0866 : SlotCommandBase
        {
            public SlotCommand0866() { }
        }
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0867 : SlotCommandBase
        {
            public SlotCommand0867() { }
        }
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0868 : SlotCommandBase
        {
            /// <summary>
            /// Attribute arguments are fixed at compile time, so a slot cannot switch its
            /// transaction or regeneration mode while it runs. Changing a mode means editing the
            /// attribute on that class.
            /// </summary>
            public SlotCommand0868() { }
        }
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0869 : SlotCommandBase
        {
            public SlotCommand0869() { }
        }
        /// <summary>
        /// SlotCommand0870 has the highest number here. It has the same attributes, base class and
        /// empty constructor as SlotCommand0784, so nothing in this block treats the first or last
        /// slot differently.
        /// </summary>
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0870 : SlotCommandBase
        {
            /// <summary>
            /// As with every slot, construction does no work here. Any setup happens in
            /// SlotCommandBase's parameterless constructor, which runs before this empty body.
            /// </summary>
            public SlotCommand0870() { }
        }
    }
}

/*
 * Declares 87 Revit command types, SlotCommand0523 through SlotCommand0609, as public sealed
 * classes nested in SlotCommandDefinitions. Each one derives from SlotCommandBase, adds no members
 * of its own, and carries the same two attributes: manual transaction mode and manual
 * regeneration. None of them overrides anything or passes arguments to the base constructor, so
 * every instance runs the inherited code, and two slots differ only in their runtime type and its
 * name. Revit reads the transaction mode from the attributes on the class it is asked to run, so a
 * slot declared in this pattern needs both attributes and a public parameterless constructor to
 * behave like its neighbours.
 */
using Autodesk.Revit.Attributes;
using Autodesk.Revit.UI;
using Telmelia.BIM.Revit.Core;

namespace Telmelia.BIM.Revit.PluginHandler.Commands
{
    public sealed partial class SlotCommandDefinitions
    {
        /// <summary>
        /// With TransactionMode.Manual, Revit opens no transaction around the command. Any change
        /// the inherited code makes to the model must therefore happen inside a Transaction that
        /// this code starts and commits itself, and Revit rejects model edits made while no
        /// transaction is open. Setting ReadOnly on one slot instead would make Revit refuse to let
        /// that slot start any transaction, so it would stop behaving like the others.
        /// </summary>
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0523 : SlotCommandBase
        {
            /// <summary>
            /// The empty public constructor chains to the parameterless constructor of
            /// SlotCommandBase, which must be accessible to derived classes for this to compile.
            /// Revit creates command objects by reflection through a public parameterless
            /// constructor. Giving this constructor parameters or narrowing its access would stop
            /// Revit from creating the command.
            /// </summary>
            public SlotCommand0523() { }
        }

        /// <summary>
        /// SlotCommand0524 repeats the pattern of 0523 with the same attributes and no members.
        /// Being a separate type gives it a name of its own, and that name is all that sets its
        /// instances apart from those of the other slots.
        /// </summary>
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0524 : SlotCommandBase
        {
            /// <summary>
            /// Nothing is initialised here, so any state an instance holds comes entirely from
            /// SlotCommandBase.
            /// </summary>
            public SlotCommand0524() { }
        }

        /// <summary>
        /// Each slot is nested inside SlotCommandDefinitions, so its reflection full name joins the
        /// two class names with a plus sign. For example, this one is
        /// Telmelia.BIM.Revit.PluginHandler.Commands.SlotCommandDefinitions+SlotCommand0525. Any
        /// place that names a slot as a string must use that form, not a dot between the two class
        /// names.
        /// </summary>
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0525 : SlotCommandBase
        {
            /// <summary>
            /// As with every slot in this block, construction does no work of its own, so creating
            /// an instance has no effect beyond whatever the base constructor does.
            /// </summary>
            public SlotCommand0525() { }
        }

        /// <summary>
        /// RegenerationOption.Manual tells Revit not to regenerate the model after every API
        /// change. Code that reads geometry depending on earlier edits in the same command must
        /// call Document.Regenerate first to see up-to-date results.
        /// </summary>
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0526 : SlotCommandBase
        {
            public SlotCommand0526() { }
        }

        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0527 : SlotCommandBase
        {
            public SlotCommand0527() { }
        }

        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0528 : SlotCommandBase
        {
            public SlotCommand0528() { }
        }

        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0529 : SlotCommandBase
        {
            public SlotCommand0529() { }
        }

        /// <summary>
        /// The class is sealed like its neighbours, so no type can derive from a slot. Giving one
        /// slot its own behaviour means writing members inside its body, for example an override of
        /// something SlotCommandBase allows, rather than subclassing it.
        /// </summary>
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0530 : SlotCommandBase
        {
            public SlotCommand0530() { }
        }

        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0531 : SlotCommandBase
        {
            public SlotCommand0531() { }
        }

        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0532 : SlotCommandBase
        {
            public SlotCommand0532() { }
        }

        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0533 : SlotCommandBase
        {
            public SlotCommand0533() { }
        }

        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0534 : SlotCommandBase
        {
            public SlotCommand0534() { }
        }

        /// <summary>
        /// The slot number appears only in the type name, and no field or property here holds it.
        /// Code that needs a slot's number would have to take it from the runtime type, for example
        /// from GetType().Name, where this slot gives SlotCommand0535.
        /// </summary>
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0535 : SlotCommandBase
        {
            public SlotCommand0535() { }
        }

        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0536 : SlotCommandBase
        {
            public SlotCommand0536() { }
        }

        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0537 : SlotCommandBase
        {
            public SlotCommand0537() { }
        }

        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0538 : SlotCommandBase
        {
            public SlotCommand0538() { }
        }

        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0539 : SlotCommandBase
        {
            public SlotCommand0539() { }
        }

        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0540 : SlotCommandBase
        {
            public SlotCommand0540() { }
        }

        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0541 : SlotCommandBase
        {
            public SlotCommand0541() { }
        }

        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0542 : SlotCommandBase
        {
            public SlotCommand0542() { }
        }

        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0543 : SlotCommandBase
        {
            public SlotCommand0543() { }
        }

        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0544 : SlotCommandBase
        {
            public SlotCommand0544() { }
        }

        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0545 : SlotCommandBase
        {
            public SlotCommand0545() { }
        }

        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0546 : SlotCommandBase
        {
            public SlotCommand0546() { }
        }

        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0547 : SlotCommandBase
        {
            public SlotCommand0547() { }
        }

        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0548 : SlotCommandBase
        {
            public SlotCommand0548() { }
        }

        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0549 : SlotCommandBase
        {
            public SlotCommand0549() { }
        }

        /// <summary>
        /// This class is public and nested in a public outer class. It can therefore be named from
        /// other assemblies in C# as SlotCommandDefinitions.SlotCommand0550, and found there by
        /// reflection using the full name with the plus sign.
        /// </summary>
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0550 : SlotCommandBase
        {
            public SlotCommand0550() { }
        }

        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0551 : SlotCommandBase
        {
            public SlotCommand0551() { }
        }

        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0552 : SlotCommandBase
        {
            public SlotCommand0552() { }
        }

        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0553 : SlotCommandBase
        {
            public SlotCommand0553() { }
        }

        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0554 : SlotCommandBase
        {
            public SlotCommand0554() { }
        }

        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0555 : SlotCommandBase
        {
            public SlotCommand0555() { }
        }

        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0556 : SlotCommandBase
        {
            public SlotCommand0556() { }
        }

        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0557 : SlotCommandBase
        {
            public SlotCommand0557() { }
        }

        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0558 : SlotCommandBase
        {
            public SlotCommand0558() { }
        }

        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0559 : SlotCommandBase
        {
            public SlotCommand0559() { }
        }

        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0560 : SlotCommandBase
        {
            /// <summary>
            /// Under manual transaction mode, each Transaction the command commits appears in
            /// Revit's undo list under the name it was given. A Transaction that is rolled back, or
            /// disposed without being committed, leaves the model unchanged.
            /// </summary>
            public SlotCommand0560() { }
        }

        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0561 : SlotCommandBase
        {
            public SlotCommand0561() { }
        }

        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0562 : SlotCommandBase
        {
            public SlotCommand0562() { }
        }

        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0563 : SlotCommandBase
        {
            public SlotCommand0563() { }
        }

        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0564 : SlotCommandBase
        {
            public SlotCommand0564() { }
        }

        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0565 : SlotCommandBase
        {
            public SlotCommand0565() { }
        }

        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0566 : SlotCommandBase
        {
            public SlotCommand0566() { }
        }

        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0567 : SlotCommandBase
        {
            public SlotCommand0567() { }
        }

        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0568 : SlotCommandBase
        {
            public SlotCommand0568() { }
        }

        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0569 : SlotCommandBase
        {
            public SlotCommand0569() { }
        }

        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0570 : SlotCommandBase
        {
            public SlotCommand0570() { }
        }

        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0571 : SlotCommandBase
        {
            public SlotCommand0571() { }
        }

        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0572 : SlotCommandBase
        {
            public SlotCommand0572() { }
        }

        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0573 : SlotCommandBase
        {
            public SlotCommand0573() { }
        }

        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0574 : SlotCommandBase
        {
            public SlotCommand0574() { }
        }

        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0575 : SlotCommandBase
        {
            public SlotCommand0575() { }
        }

        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0576 : SlotCommandBase
        {
            public SlotCommand0576() { }
        }

        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0577 : SlotCommandBase
        {
            public SlotCommand0577() { }
        }

        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0578 : SlotCommandBase
        {
            public SlotCommand0578() { }
        }

        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0579 : SlotCommandBase
        {
            public SlotCommand0579() { }
        }

        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0580 : SlotCommandBase
        {
            public SlotCommand0580() { }
        }

        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0581 : SlotCommandBase
        {
            public SlotCommand0581() { }
        }

        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0582 : SlotCommandBase
        {
            public SlotCommand0582() { }
        }

        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0583 : SlotCommandBase
        {
            public SlotCommand0583() { }
        }

        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0584 : SlotCommandBase
        {
            public SlotCommand0584() { }
        }

        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0585 : SlotCommandBase
        {
            public SlotCommand0585() { }
        }

        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0586 : SlotCommandBase
        {
            public SlotCommand0586() { }
        }

        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0587 : SlotCommandBase
        {
            public SlotCommand0587() { }
        }

        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0588 : SlotCommandBase
        {
            /// <summary>
            /// Deleting this line would not change behaviour, because C# then supplies an identical
            /// public parameterless constructor. However, declaring any other constructor without
            /// keeping this one would remove that default and break creation by reflection.
            /// </summary>
            public SlotCommand0588() { }
        }

        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0589 : SlotCommandBase
        {
            public SlotCommand0589() { }
        }

        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0590 : SlotCommandBase
        {
            public SlotCommand0590() { }
        }

        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0591 : SlotCommandBase
        {
            public SlotCommand0591() { }
        }

        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0592 : SlotCommandBase
        {
            public SlotCommand0592() { }
        }

        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0593 : SlotCommandBase
        {
            public SlotCommand0593() { }
        }

        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0594 : SlotCommandBase
        {
            public SlotCommand0594() { }
        }

        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0595 : SlotCommandBase
        {
            public SlotCommand0595() { }
        }

        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0596 : SlotCommandBase
        {
            public SlotCommand0596() { }
        }

        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0597 : SlotCommandBase
        {
            public SlotCommand0597() { }
        }

        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0598 : SlotCommandBase
        {
            public SlotCommand0598() { }
        }

        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0599 : SlotCommandBase
        {
            public SlotCommand0599() { }
        }

        /// <summary>
        /// Every number in the names is padded to four digits, so ordinal string order of the names
        /// matches numeric order. For example, SlotCommand0600 sorts before a name such as
        /// SlotCommand1000, whereas an unpadded SlotCommand600 would sort after SlotCommand1000
        /// because the character 6 is greater than 1.
        /// </summary>
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0600 : SlotCommandBase
        {
            public SlotCommand0600() { }
        }

        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0601 : SlotCommandBase
        {
            public SlotCommand0601() { }
        }

        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0602 : SlotCommandBase
        {
            public SlotCommand0602() { }
        }

        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0603 : SlotCommandBase
        {
            public SlotCommand0603() { }
        }

        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0604 : SlotCommandBase
        {
            public SlotCommand0604() { }
        }

        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0605 : SlotCommandBase
        {
            public SlotCommand0605() { }
        }

        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0606 : SlotCommandBase
        {
            public SlotCommand0606() { }
        }

        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0607 : SlotCommandBase
        {
            public SlotCommand0607() { }
        }

        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0608 : SlotCommandBase
        {
            public SlotCommand0608() { }
        }

        /// <summary>
        /// SlotCommand0609 is the last class here. The 87 classes run from 0523 to 0609 with no
        /// gap, which is 609 minus 523 plus one.
        /// </summary>
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0609 : SlotCommandBase
        {
            /// <summary>
            /// As with every slot, keeping this constructor public and parameterless lets the type
            /// be created by Activator.CreateInstance, or by any similar reflection call that needs
            /// a default constructor.
            /// </summary>
            public SlotCommand0609() { }
        }
    }
}

/*
 * Declares 87 command slots, SlotCommand0088 through SlotCommand0174, numbered without gaps, as
 * public sealed classes nested inside SlotCommandDefinitions. Every slot derives from
 * SlotCommandBase and carries the same pair of Revit attributes, which ask for manual transactions
 * and manual regeneration. Each slot declares nothing but an empty public parameterless
 * constructor. Because no slot adds fields, overrides or arguments, each runs exactly the
 * behaviour it inherits and differs from the others only in its type name. A host that binds a
 * slot creates it through that constructor and then works through inherited members; the slots
 * share no state and need no order of creation.
 */
using Telmelia.BIM.Revit.Api;
using Telmelia.BIM.Revit.Commands.LogiDll;
using Telmelia.BIM.Revit.PluginModels;
using RevitApp = Autodesk.Revit.ApplicationServices.Application;
using CommandAttributes = Autodesk.Revit.Attributes;

namespace Telmelia.BIM.Revit.PluginHandler.Commands 
{
    /// <summary>
    ///     Holds the fixed slot commands that can be registered with Revit.
    /// </summary>
    public sealed partial class SlotCommandDefinitions
    {
        /// <summary>
        /// The CommandAttributes alias, together with C#'s rule that the Attribute suffix may be
        /// left off, makes this name TransactionAttribute in Autodesk.Revit.Attributes. In manual
        /// mode Revit opens no transaction around the command. Any model change made while this
        /// slot runs must therefore sit inside a Transaction that the running code starts and
        /// commits itself, or Revit rejects the edit. The slot adds no code, so that duty falls
        /// wholly on what it inherits from SlotCommandBase.
        /// </summary>
        [CommandAttributes.Transaction(CommandAttributes.TransactionMode.Manual)]
        [CommandAttributes.Regeneration(CommandAttributes.RegenerationOption.Manual)]
        public sealed class SlotCommand0088 : SlotCommandBase
        {
            /// <summary>
            /// Revit creates a command class through its public parameterless constructor, so this
            /// one must stay public and take no arguments. The empty body still calls
            /// SlotCommandBase's parameterless constructor implicitly, so the base type has to
            /// offer an accessible one or every slot in the class fails to compile.
            /// </summary>
            public SlotCommand0088()
            {
            }
        }

        /// <summary>
        /// Each slot is nested inside SlotCommandDefinitions, so its reflected full name uses the
        /// '+' separator, as in
        /// Telmelia.BIM.Revit.PluginHandler.Commands.SlotCommandDefinitions+SlotCommand0089. A
        /// binding by class name has to use that form. Because of that, renaming or renumbering a
        /// slot, or moving it out of the outer class, changes the name any menu button is bound to.
        /// </summary>
        [CommandAttributes.Transaction(CommandAttributes.TransactionMode.Manual)]
        [CommandAttributes.Regeneration(CommandAttributes.RegenerationOption.Manual)]
        public sealed class SlotCommand0089 : SlotCommandBase
        {
            /// <summary>
            /// The class declares no fields and this constructor stores nothing. Two instances of
            /// this slot therefore carry no data that tells them apart, and whatever state a run
            /// needs lives in what SlotCommandBase declares or outside the object.
            /// </summary>
            public SlotCommand0089()
            {
            }
        }

        /// <summary>
        /// RegenerationOption.Manual tells Revit not to regenerate the model after each API change.
        /// Within one transaction, values derived from edited elements, such as geometry or
        /// bounding boxes, can stay stale until Document.Regenerate is called or the transaction
        /// commits. Inherited code that edits an element and then reads it back has to regenerate
        /// in between.
        /// </summary>
        [CommandAttributes.Transaction(CommandAttributes.TransactionMode.Manual)]
        [CommandAttributes.Regeneration(CommandAttributes.RegenerationOption.Manual)]
        public sealed class SlotCommand0090 : SlotCommandBase
        {
            /// <summary>
            /// Sealing stops any class from deriving from a slot. Shared behaviour can only change
            /// for all 87 slots at once, in SlotCommandBase, or for one slot by adding members to
            /// that slot itself.
            /// </summary>
            public SlotCommand0090()
            {
            }
        }

        [CommandAttributes.Transaction(CommandAttributes.TransactionMode.Manual)]
        [CommandAttributes.Regeneration(CommandAttributes.RegenerationOption.Manual)]
        public sealed class SlotCommand0091 : SlotCommandBase
        {
            /// <summary>
            /// Each slot carries its own copy of both attributes. Moving one slot to a different
            /// transaction or regeneration mode means editing only that slot's attribute pair, and
            /// the neighbouring slots keep their settings.
            /// </summary>
            public SlotCommand0091()
            {
            }
        }

        [CommandAttributes.Transaction(CommandAttributes.TransactionMode.Manual)]
        [CommandAttributes.Regeneration(CommandAttributes.RegenerationOption.Manual)]
        public sealed class SlotCommand0092 : SlotCommandBase
        {
            /// <summary>
            /// No slot passes its number to the base constructor, so inside these classes the
            /// number exists only in the type name. Code that needs it can read it from the runtime
            /// type: GetType().Name here is "SlotCommand0092", and dropping the 11-character
            /// "SlotCommand" prefix leaves "0092", which parses to 92.
            /// </summary>
            public SlotCommand0092()
            {
            }
        }

        [CommandAttributes.Transaction(CommandAttributes.TransactionMode.Manual)]
        [CommandAttributes.Regeneration(CommandAttributes.RegenerationOption.Manual)]
        public sealed class SlotCommand0093 : SlotCommandBase
        {
            /// <summary>
            /// Deleting this constructor would change nothing, because C# then supplies an
            /// identical public parameterless one. Giving it a parameter instead would leave the
            /// class with no parameterless constructor at all, and Revit could no longer create the
            /// slot.
            /// </summary>
            public SlotCommand0093()
            {
            }
        }

        [CommandAttributes.Transaction(CommandAttributes.TransactionMode.Manual)]
        [CommandAttributes.Regeneration(CommandAttributes.RegenerationOption.Manual)]
        public sealed class SlotCommand0094 : SlotCommandBase
        {
            /// <summary>
            /// If SlotCommandBase's constructor throws, the exception escapes from this constructor
            /// while the slot is being created, before any inherited command logic has a chance to
            /// run.
            /// </summary>
            public SlotCommand0094()
            {
            }
        }

        [CommandAttributes.Transaction(CommandAttributes.TransactionMode.Manual)]
        [CommandAttributes.Regeneration(CommandAttributes.RegenerationOption.Manual)]
        public sealed class SlotCommand0095 : SlotCommandBase
        {
            public SlotCommand0095()
            {
            }
        }

        [CommandAttributes.Transaction(CommandAttributes.TransactionMode.Manual)]
        [CommandAttributes.Regeneration(CommandAttributes.RegenerationOption.Manual)]
        public sealed class SlotCommand0096 : SlotCommandBase
        {
            /// <summary>
            /// A slot can only be reached by reflection from outside the assembly while both it and
            /// SlotCommandDefinitions are public. Making either one internal or private hides every
            /// slot from Revit, which loads only public command classes.
            /// </summary>
            public SlotCommand0096()
            {
            }
        }

        [CommandAttributes.Transaction(CommandAttributes.TransactionMode.Manual)]
        [CommandAttributes.Regeneration(CommandAttributes.RegenerationOption.Manual)]
        public sealed class SlotCommand0097 : SlotCommandBase
        {
            public SlotCommand0097()
            {
            }
        }

        [CommandAttributes.Transaction(CommandAttributes.TransactionMode.Manual)]
        [CommandAttributes.Regeneration(CommandAttributes.RegenerationOption.Manual)]
        public sealed class SlotCommand0098 : SlotCommandBase
        {
            public SlotCommand0098()
            {
            }
        }

        [CommandAttributes.Transaction(CommandAttributes.TransactionMode.Manual)]
        [CommandAttributes.Regeneration(CommandAttributes.RegenerationOption.Manual)]
        public sealed class SlotCommand0099 : SlotCommandBase
        {
            public SlotCommand0099()
            {
            }
        }

        /// <summary>
        /// Four-digit padding keeps ordinal name order equal to numeric order across the step from
        /// 0099 to 0100. Comparing "SlotCommand0099" with "SlotCommand0100" is decided at the first
        /// digit after the prefix, where '0' comes before '1', so 99 sorts before 100. Without
        /// padding, "SlotCommand99" would sort after "SlotCommand100", because '9' follows '1'.
        /// </summary>
        [CommandAttributes.Transaction(CommandAttributes.TransactionMode.Manual)]
        [CommandAttributes.Regeneration(CommandAttributes.RegenerationOption.Manual)]
        public sealed class SlotCommand0100 : SlotCommandBase
        {
            /// <summary>
            /// Every name in this file is the 11-character prefix plus exactly four digits, 15
            /// characters in all. Code that cuts a fixed width from the front or the end of the
            /// name gets a result of the same shape for every slot from 0088 to 0174.
            /// </summary>
            public SlotCommand0100()
            {
            }
        }

        [CommandAttributes.Transaction(CommandAttributes.TransactionMode.Manual)]
        [CommandAttributes.Regeneration(CommandAttributes.RegenerationOption.Manual)]
        public sealed class SlotCommand0101 : SlotCommandBase
        {
            public SlotCommand0101()
            {
            }
        }

        [CommandAttributes.Transaction(CommandAttributes.TransactionMode.Manual)]
        [CommandAttributes.Regeneration(CommandAttributes.RegenerationOption.Manual)]
        public sealed class SlotCommand0102 : SlotCommandBase
        {
            public SlotCommand0102()
            {
            }
        }

        [CommandAttributes.Transaction(CommandAttributes.TransactionMode.Manual)]
        [CommandAttributes.Regeneration(CommandAttributes.RegenerationOption.Manual)]
        public sealed class SlotCommand0103 : SlotCommandBase
        {
            public SlotCommand0103()
            {
            }
        }

        [CommandAttributes.Transaction(CommandAttributes.TransactionMode.Manual)]
        [CommandAttributes.Regeneration(CommandAttributes.RegenerationOption.Manual)]
        public sealed class SlotCommand0104 : SlotCommandBase
        {
            public SlotCommand0104()
            {
            }
        }

        /// <summary>
        /// TransactionMode also offers ReadOnly, under which Revit refuses any model change.
        /// Switching this slot to ReadOnly would make every edit the inherited code attempts fail
        /// while this slot runs, and would leave the other slots unaffected.
        /// </summary>
        [CommandAttributes.Transaction(CommandAttributes.TransactionMode.Manual)]
        [CommandAttributes.Regeneration(CommandAttributes.RegenerationOption.Manual)]
        public sealed class SlotCommand0105 : SlotCommandBase
        {
            public SlotCommand0105()
            {
            }
        }

        [CommandAttributes.Transaction(CommandAttributes.TransactionMode.Manual)]
        [CommandAttributes.Regeneration(CommandAttributes.RegenerationOption.Manual)]
        public sealed class SlotCommand0106 : SlotCommandBase
        {
            public SlotCommand0106()
            {
            }
        }

        [CommandAttributes.Transaction(CommandAttributes.TransactionMode.Manual)]
        [CommandAttributes.Regeneration(CommandAttributes.RegenerationOption.Manual)]
        public sealed class SlotCommand0107 : SlotCommandBase
        {
            public SlotCommand0107()
            {
            }
        }

        [CommandAttributes.Transaction(CommandAttributes.TransactionMode.Manual)]
        [CommandAttributes.Regeneration(CommandAttributes.RegenerationOption.Manual)]
        public sealed class SlotCommand0108 : SlotCommandBase
        {
            /// <summary>
            /// Every slot inherits the same behaviour, so two buttons bound to different slots act
            /// identically unless the inherited code branches on the runtime type. The slot names,
            /// not their contents, are what make such bindings distinct.
            /// </summary>
            public SlotCommand0108()
            {
            }
        }

        [CommandAttributes.Transaction(CommandAttributes.TransactionMode.Manual)]
        [CommandAttributes.Regeneration(CommandAttributes.RegenerationOption.Manual)]
        public sealed class SlotCommand0109 : SlotCommandBase
        {
            public SlotCommand0109()
            {
            }
        }

        [CommandAttributes.Transaction(CommandAttributes.TransactionMode.Manual)]
        [CommandAttributes.Regeneration(CommandAttributes.RegenerationOption.Manual)]
        public sealed class SlotCommand0110 : SlotCommandBase
        {
            public SlotCommand0110()
            {
            }
        }

        [CommandAttributes.Transaction(CommandAttributes.TransactionMode.Manual)]
        [CommandAttributes.Regeneration(CommandAttributes.RegenerationOption.Manual)]
        public sealed class SlotCommand0111 : SlotCommandBase
        {
            public SlotCommand0111()
            {
            }
        }

        /// <summary>
        /// All declarations of the partial SlotCommandDefinitions share one scope for nested types.
        /// A second SlotCommand0112 declared in any declaration of the class is therefore a compile
        /// error, never a silent duplicate.
        /// </summary>
        [CommandAttributes.Transaction(CommandAttributes.TransactionMode.Manual)]
        [CommandAttributes.Regeneration(CommandAttributes.RegenerationOption.Manual)]
        public sealed class SlotCommand0112 : SlotCommandBase
        {
            public SlotCommand0112()
            {
            }
        }

        [CommandAttributes.Transaction(CommandAttributes.TransactionMode.Manual)]
        [CommandAttributes.Regeneration(CommandAttributes.RegenerationOption.Manual)]
        public sealed class SlotCommand0113 : SlotCommandBase
        {
            public SlotCommand0113()
            {
            }
        }

        [CommandAttributes.Transaction(CommandAttributes.TransactionMode.Manual)]
        [CommandAttributes.Regeneration(CommandAttributes.RegenerationOption.Manual)]
        public sealed class SlotCommand0114 : SlotCommandBase
        {
            public SlotCommand0114()
            {
            }
        }

        [CommandAttributes.Transaction(CommandAttributes.TransactionMode.Manual)]
        [CommandAttributes.Regeneration(CommandAttributes.RegenerationOption.Manual)]
        public sealed class SlotCommand0115 : SlotCommandBase
        {
            /// <summary>
            /// No slot refers to another, so any subset of them can be bound, left unbound or
            /// created in any order. Leaving a slot unused has no effect on the rest.
            /// </summary>
            public SlotCommand0115()
            {
            }
        }

        [CommandAttributes.Transaction(CommandAttributes.TransactionMode.Manual)]
        [CommandAttributes.Regeneration(CommandAttributes.RegenerationOption.Manual)]
        public sealed class SlotCommand0116 : SlotCommandBase
        {
            public SlotCommand0116()
            {
            }
        }

        [CommandAttributes.Transaction(CommandAttributes.TransactionMode.Manual)]
        [CommandAttributes.Regeneration(CommandAttributes.RegenerationOption.Manual)]
        public sealed class SlotCommand0117 : SlotCommandBase
        {
            public SlotCommand0117()
            {
            }
        }

        /// <summary>
        /// A new slot needs the same three things this one has. It needs both Revit attributes,
        /// since Revit will not run a command class without a Transaction attribute. It also needs
        /// a public parameterless constructor and a place inside SlotCommandDefinitions under a
        /// unique four-digit number.
        /// </summary>
        [CommandAttributes.Transaction(CommandAttributes.TransactionMode.Manual)]
        [CommandAttributes.Regeneration(CommandAttributes.RegenerationOption.Manual)]
        public sealed class SlotCommand0118 : SlotCommandBase
        {
            public SlotCommand0118()
            {
            }
        }

        [CommandAttributes.Transaction(CommandAttributes.TransactionMode.Manual)]
        [CommandAttributes.Regeneration(CommandAttributes.RegenerationOption.Manual)]
        public sealed class SlotCommand0119 : SlotCommandBase
        {
            public SlotCommand0119()
            {
            }
        }

        [CommandAttributes.Transaction(CommandAttributes.TransactionMode.Manual)]
        [CommandAttributes.Regeneration(CommandAttributes.RegenerationOption.Manual)]
        public sealed class SlotCommand0120 : SlotCommandBase
        {
            public SlotCommand0120()
            {
            }
        }

        [CommandAttributes.Transaction(CommandAttributes.TransactionMode.Manual)]
        [CommandAttributes.Regeneration(CommandAttributes.RegenerationOption.Manual)]
        public sealed class SlotCommand0121 : SlotCommandBase
        {
            public SlotCommand0121()
            {
            }
        }

        [CommandAttributes.Transaction(CommandAttributes.TransactionMode.Manual)]
        [CommandAttributes.Regeneration(CommandAttributes.RegenerationOption.Manual)]
        public sealed class SlotCommand0122 : SlotCommandBase
        {
            public SlotCommand0122()
            {
            }
        }

        [CommandAttributes.Transaction(CommandAttributes.TransactionMode.Manual)]
        [CommandAttributes.Regeneration(CommandAttributes.RegenerationOption.Manual)]
        public sealed class SlotCommand0123 : SlotCommandBase
        {
            public SlotCommand0123()
            {
            }
        }

        /// <summary>
        /// Manual mode also lets the inherited code split its work into several transactions, or
        /// group them in a TransactionGroup so that they form a single undo step. Revit imposes no
        /// rule of one transaction per run.
        /// </summary>
        [CommandAttributes.Transaction(CommandAttributes.TransactionMode.Manual)]
        [CommandAttributes.Regeneration(CommandAttributes.RegenerationOption.Manual)]
        public sealed class SlotCommand0124 : SlotCommandBase
        {
            public SlotCommand0124()
            {
            }
        }

        [CommandAttributes.Transaction(CommandAttributes.TransactionMode.Manual)]
        [CommandAttributes.Regeneration(CommandAttributes.RegenerationOption.Manual)]
        public sealed class SlotCommand0125 : SlotCommandBase
        {
            public SlotCommand0125()
            {
            }
        }

        [CommandAttributes.Transaction(CommandAttributes.TransactionMode.Manual)]
        [CommandAttributes.Regeneration(CommandAttributes.RegenerationOption.Manual)]
        public sealed class SlotCommand0126 : SlotCommandBase
        {
            public SlotCommand0126()
            {
            }
        }

        [CommandAttributes.Transaction(CommandAttributes.TransactionMode.Manual)]
        [CommandAttributes.Regeneration(CommandAttributes.RegenerationOption.Manual)]
        public sealed class SlotCommand0127 : SlotCommandBase
        {
            public SlotCommand0127()
            {
            }
        }

        [CommandAttributes.Transaction(CommandAttributes.TransactionMode.Manual)]
        [CommandAttributes.Regeneration(CommandAttributes.RegenerationOption.Manual)]
        public sealed class SlotCommand0128 : SlotCommandBase
        {
            /// <summary>
            /// Constructing a slot does no work of its own. The cost and any side effects of
            /// creating it are exactly those of SlotCommandBase's constructor.
            /// </summary>
            public SlotCommand0128()
            {
            }
        }

        [CommandAttributes.Transaction(CommandAttributes.TransactionMode.Manual)]
        [CommandAttributes.Regeneration(CommandAttributes.RegenerationOption.Manual)]
        public sealed class SlotCommand0129 : SlotCommandBase
        {
            public SlotCommand0129()
            {
            }
        }

        [CommandAttributes.Transaction(CommandAttributes.TransactionMode.Manual)]
        [CommandAttributes.Regeneration(CommandAttributes.RegenerationOption.Manual)]
        public sealed class SlotCommand0130 : SlotCommandBase
        {
            public SlotCommand0130()
            {
            }
        }

        [CommandAttributes.Transaction(CommandAttributes.TransactionMode.Manual)]
        [CommandAttributes.Regeneration(CommandAttributes.RegenerationOption.Manual)]
        public sealed class SlotCommand0131 : SlotCommandBase
        {
            public SlotCommand0131()
            {
            }
        }

        /// <summary>
        /// Type checks in shared code, such as testing whether an object is SlotCommand0132, match
        /// only this exact class. Each slot is sealed and relates to its neighbours only through
        /// SlotCommandBase.
        /// </summary>
        [CommandAttributes.Transaction(CommandAttributes.TransactionMode.Manual)]
        [CommandAttributes.Regeneration(CommandAttributes.RegenerationOption.Manual)]
        public sealed class SlotCommand0132 : SlotCommandBase
        {
            public SlotCommand0132()
            {
            }
        }

        [CommandAttributes.Transaction(CommandAttributes.TransactionMode.Manual)]
        [CommandAttributes.Regeneration(CommandAttributes.RegenerationOption.Manual)]
        public sealed class SlotCommand0133 : SlotCommandBase
        {
            public SlotCommand0133()
            {
            }
        }

        [CommandAttributes.Transaction(CommandAttributes.TransactionMode.Manual)]
        [CommandAttributes.Regeneration(CommandAttributes.RegenerationOption.Manual)]
        public sealed class SlotCommand0134 : SlotCommandBase
        {
            public SlotCommand0134()
            {
            }
        }

        [CommandAttributes.Transaction(CommandAttributes.TransactionMode.Manual)]
        [CommandAttributes.Regeneration(CommandAttributes.RegenerationOption.Manual)]
        public sealed class SlotCommand0135 : SlotCommandBase
        {
            public SlotCommand0135()
            {
            }
        }

        [CommandAttributes.Transaction(CommandAttributes.TransactionMode.Manual)]
        [CommandAttributes.Regeneration(CommandAttributes.RegenerationOption.Manual)]
        public sealed class SlotCommand0136 : SlotCommandBase
        {
            public SlotCommand0136()
            {
            }
        }

        /// <summary>
        /// A nested class can reach the private members of its enclosing class, but none of the
        /// slots here touches any member of SlotCommandDefinitions.
        /// </summary>
        [CommandAttributes.Transaction(CommandAttributes.TransactionMode.Manual)]
        [CommandAttributes.Regeneration(CommandAttributes.RegenerationOption.Manual)]
        public sealed class SlotCommand0137 : SlotCommandBase
        {
            public SlotCommand0137()
            {
            }
        }

        [CommandAttributes.Transaction(CommandAttributes.TransactionMode.Manual)]
        [CommandAttributes.Regeneration(CommandAttributes.RegenerationOption.Manual)]
        public sealed class SlotCommand0138 : SlotCommandBase
        {
            public SlotCommand0138()
            {
            }
        }

        [CommandAttributes.Transaction(CommandAttributes.TransactionMode.Manual)]
        [CommandAttributes.Regeneration(CommandAttributes.RegenerationOption.Manual)]
        public sealed class SlotCommand0139 : SlotCommandBase
        {
            public SlotCommand0139()
            {
            }
        }

        [CommandAttributes.Transaction(CommandAttributes.TransactionMode.Manual)]
        [CommandAttributes.Regeneration(CommandAttributes.RegenerationOption.Manual)]
        public sealed class SlotCommand0140 : SlotCommandBase
        {
            public SlotCommand0140()
            {
            }
        }

        /// <summary>
        /// Creating SlotCommand0141 needs no instance of SlotCommandDefinitions. A nested class is
        /// an independent type, so constructing a slot creates no outer object and shares nothing
        /// with one.
        /// </summary>
        [CommandAttributes.Transaction(CommandAttributes.TransactionMode.Manual)]
        [CommandAttributes.Regeneration(CommandAttributes.RegenerationOption.Manual)]
        public sealed class SlotCommand0141 : SlotCommandBase
        {
            public SlotCommand0141()
            {
            }
        }

        [CommandAttributes.Transaction(CommandAttributes.TransactionMode.Manual)]
        [CommandAttributes.Regeneration(CommandAttributes.RegenerationOption.Manual)]
        public sealed class SlotCommand0142 : SlotCommandBase
        {
            public SlotCommand0142()
            {
            }
        }

        [CommandAttributes.Transaction(CommandAttributes.TransactionMode.Manual)]
        [CommandAttributes.Regeneration(CommandAttributes.RegenerationOption.Manual)]
        public sealed class SlotCommand0143 : SlotCommandBase
        {
            public SlotCommand0143()
            {
            }
        }

        [CommandAttributes.Transaction(CommandAttributes.TransactionMode.Manual)]
        [CommandAttributes.Regeneration(CommandAttributes.RegenerationOption.Manual)]
        public sealed class SlotCommand0144 : SlotCommandBase
        {
            public SlotCommand0144()
            {
            }
        }

        /// <summary>
        /// In manual mode Revit opens no transaction itself, so rollback on failure depends on how
        /// the inherited code handles its own Transaction objects. Disposing a transaction that was
        /// started but not committed rolls its changes back.
        /// </summary>
        [CommandAttributes.Transaction(CommandAttributes.TransactionMode.Manual)]
        [CommandAttributes.Regeneration(CommandAttributes.RegenerationOption.Manual)]
        public sealed class SlotCommand0145 : SlotCommandBase
        {
            public SlotCommand0145()
            {
            }
        }

        [CommandAttributes.Transaction(CommandAttributes.TransactionMode.Manual)]
        [CommandAttributes.Regeneration(CommandAttributes.RegenerationOption.Manual)]
        public sealed class SlotCommand0146 : SlotCommandBase
        {
            public SlotCommand0146()
            {
            }
        }

        [CommandAttributes.Transaction(CommandAttributes.TransactionMode.Manual)]
        [CommandAttributes.Regeneration(CommandAttributes.RegenerationOption.Manual)]
        public sealed class SlotCommand0147 : SlotCommandBase
        {
            public SlotCommand0147()
            {
            }
        }

        [CommandAttributes.Transaction(CommandAttributes.TransactionMode.Manual)]
        [CommandAttributes.Regeneration(CommandAttributes.RegenerationOption.Manual)]
        public sealed class SlotCommand0148 : SlotCommandBase
        {
            public SlotCommand0148()
            {
            }
        }

        [CommandAttributes.Transaction(CommandAttributes.TransactionMode.Manual)]
        [CommandAttributes.Regeneration(CommandAttributes.RegenerationOption.Manual)]
        public sealed class SlotCommand0149 : SlotCommandBase
        {
            public SlotCommand0149()
            {
            }
        }

        /// <summary>
        /// The numbers run from 0088 to 0174 without a gap, so the count of slots here is 174 - 88
        /// + 1 = 87. A skipped or repeated number would break that relation.
        /// </summary>
        [CommandAttributes.Transaction(CommandAttributes.TransactionMode.Manual)]
        [CommandAttributes.Regeneration(CommandAttributes.RegenerationOption.Manual)]
        public sealed class SlotCommand0150 : SlotCommandBase
        {
            public SlotCommand0150()
            {
            }
        }

        [CommandAttributes.Transaction(CommandAttributes.TransactionMode.Manual)]
        [CommandAttributes.Regeneration(CommandAttributes.RegenerationOption.Manual)]
        public sealed class SlotCommand0151 : SlotCommandBase
        {
            public SlotCommand0151()
            {
            }
        }

        [CommandAttributes.Transaction(CommandAttributes.TransactionMode.Manual)]
        [CommandAttributes.Regeneration(CommandAttributes.RegenerationOption.Manual)]
        public sealed class SlotCommand0152 : SlotCommandBase
        {
            public SlotCommand0152()
            {
            }
        }

        [CommandAttributes.Transaction(CommandAttributes.TransactionMode.Manual)]
        [CommandAttributes.Regeneration(CommandAttributes.RegenerationOption.Manual)]
        public sealed class SlotCommand0153 : SlotCommandBase
        {
            public SlotCommand0153()
            {
            }
        }

        [CommandAttributes.Transaction(CommandAttributes.TransactionMode.Manual)]
        [CommandAttributes.Regeneration(CommandAttributes.RegenerationOption.Manual)]
        public sealed class SlotCommand0154 : SlotCommandBase
        {
            public SlotCommand0154()
            {
            }
        }

        [CommandAttributes.Transaction(CommandAttributes.TransactionMode.Manual)]
        [CommandAttributes.Regeneration(CommandAttributes.RegenerationOption.Manual)]
        public sealed class SlotCommand0155 : SlotCommandBase
        {
            public SlotCommand0155()
            {
            }
        }

        [CommandAttributes.Transaction(CommandAttributes.TransactionMode.Manual)]
        [CommandAttributes.Regeneration(CommandAttributes.RegenerationOption.Manual)]
        public sealed class SlotCommand0156 : SlotCommandBase
        {
            /// <summary>
            /// The two attributes describe how Revit treats the model during a run and change
            /// nothing about construction. A slot is built the same way whatever modes it declares.
            /// </summary>
            public SlotCommand0156()
            {
            }
        }

        [CommandAttributes.Transaction(CommandAttributes.TransactionMode.Manual)]
        [CommandAttributes.Regeneration(CommandAttributes.RegenerationOption.Manual)]
        public sealed class SlotCommand0157 : SlotCommandBase
        {
            public SlotCommand0157()
            {
            }
        }

        [CommandAttributes.Transaction(CommandAttributes.TransactionMode.Manual)]
        [CommandAttributes.Regeneration(CommandAttributes.RegenerationOption.Manual)]
        public sealed class SlotCommand0158 : SlotCommandBase
        {
            public SlotCommand0158()
            {
            }
        }

        [CommandAttributes.Transaction(CommandAttributes.TransactionMode.Manual)]
        [CommandAttributes.Regeneration(CommandAttributes.RegenerationOption.Manual)]
        public sealed class SlotCommand0159 : SlotCommandBase
        {
            public SlotCommand0159()
            {
            }
        }

        [CommandAttributes.Transaction(CommandAttributes.TransactionMode.Manual)]
        [CommandAttributes.Regeneration(CommandAttributes.RegenerationOption.Manual)]
        public sealed class SlotCommand0160 : SlotCommandBase
        {
            public SlotCommand0160()
            {
            }
        }

        [CommandAttributes.Transaction(CommandAttributes.TransactionMode.Manual)]
        [CommandAttributes.Regeneration(CommandAttributes.RegenerationOption.Manual)]
        public sealed class SlotCommand0161 : SlotCommandBase
        {
            public SlotCommand0161()
            {
            }
        }

        [CommandAttributes.Transaction(CommandAttributes.TransactionMode.Manual)]
        [CommandAttributes.Regeneration(CommandAttributes.RegenerationOption.Manual)]
        public sealed class SlotCommand0162 : SlotCommandBase
        {
            /// <summary>
            /// An object of this slot can be used wherever a SlotCommandBase is expected. Because
            /// it overrides nothing, every virtual call on it resolves to the implementation
            /// SlotCommandBase has or inherits.
            /// </summary>
            public SlotCommand0162()
            {
            }
        }

        [CommandAttributes.Transaction(CommandAttributes.TransactionMode.Manual)]
        [CommandAttributes.Regeneration(CommandAttributes.RegenerationOption.Manual)]
        public sealed class SlotCommand0163 : SlotCommandBase
        {
            public SlotCommand0163()
            {
            }
        }

        [CommandAttributes.Transaction(CommandAttributes.TransactionMode.Manual)]
        [CommandAttributes.Regeneration(CommandAttributes.RegenerationOption.Manual)]
        public sealed class SlotCommand0164 : SlotCommandBase
        {
            public SlotCommand0164()
            {
            }
        }

        [CommandAttributes.Transaction(CommandAttributes.TransactionMode.Manual)]
        [CommandAttributes.Regeneration(CommandAttributes.RegenerationOption.Manual)]
        public sealed class SlotCommand0165 : SlotCommandBase
        {
            public SlotCommand0165()
            {
            }
        }

        [CommandAttributes.Transaction(CommandAttributes.TransactionMode.Manual)]
        [CommandAttributes.Regeneration(CommandAttributes.RegenerationOption.Manual)]
        public sealed class SlotCommand0166 : SlotCommandBase
        {
            public SlotCommand0166()
            {
            }
        }

        [CommandAttributes.Transaction(CommandAttributes.TransactionMode.Manual)]
        [CommandAttributes.Regeneration(CommandAttributes.RegenerationOption.Manual)]
        public sealed class SlotCommand0167 : SlotCommandBase
        {
            public SlotCommand0167()
            {
            }
        }

        [CommandAttributes.Transaction(CommandAttributes.TransactionMode.Manual)]
        [CommandAttributes.Regeneration(CommandAttributes.RegenerationOption.Manual)]
        public sealed class SlotCommand0168 : SlotCommandBase
        {
            public SlotCommand0168()
            {
            }
        }

        [CommandAttributes.Transaction(CommandAttributes.TransactionMode.Manual)]
        [CommandAttributes.Regeneration(CommandAttributes.RegenerationOption.Manual)]
        public sealed class SlotCommand0169 : SlotCommandBase
        {
            public SlotCommand0169()
            {
            }
        }

        [CommandAttributes.Transaction(CommandAttributes.TransactionMode.Manual)]
        [CommandAttributes.Regeneration(CommandAttributes.RegenerationOption.Manual)]
        public sealed class SlotCommand0170 : SlotCommandBase
        {
            public SlotCommand0170()
            {
            }
        }

        [CommandAttributes.Transaction(CommandAttributes.TransactionMode.Manual)]
        [CommandAttributes.Regeneration(CommandAttributes.RegenerationOption.Manual)]
        public sealed class SlotCommand0171 : SlotCommandBase
        {
            public SlotCommand0171()
            {
            }
        }

        [CommandAttributes.Transaction(CommandAttributes.TransactionMode.Manual)]
        [CommandAttributes.Regeneration(CommandAttributes.RegenerationOption.Manual)]
        public sealed class SlotCommand0172 : SlotCommandBase
        {
            public SlotCommand0172()
            {
            }
        }

        [CommandAttributes.Transaction(CommandAttributes.TransactionMode.Manual)]
        [CommandAttributes.Regeneration(CommandAttributes.RegenerationOption.Manual)]
        public sealed class SlotCommand0173 : SlotCommandBase
        {
            public SlotCommand0173()
            {
            }
        }

        /// <summary>
        /// SlotCommand0174 is the highest slot declared in this file. A slot added after it keeps
        /// the run gap-free only by taking 0175 and following the same attribute-and-constructor
        /// pattern.
        /// </summary>
        [CommandAttributes.Transaction(CommandAttributes.TransactionMode.Manual)]
        [CommandAttributes.Regeneration(CommandAttributes.RegenerationOption.Manual)]
        public sealed class SlotCommand0174 : SlotCommandBase
        {
            public SlotCommand0174()
            {
            }
        }
    }
}

/*
 * Declares 87 numbered slot commands, SlotCommand0262 through SlotCommand0348, as public sealed
 * classes nested inside SlotCommandDefinitions. Every one derives from SlotCommandBase, carries
 * the same Revit Transaction and Regeneration attributes, and has only an empty public
 * parameterless constructor. The classes therefore differ from one another only in their type
 * names. Each name can serve as a separately bindable entry point while all of them share the
 * behavior inherited from SlotCommandBase. None of these classes holds state of its own, and
 * nothing here requires one slot to be created or invoked before another.
 */
using Autodesk.Revit.Attributes;

namespace Telmelia.BIM.Revit.PluginHandler.Commands
{
    public sealed partial class SlotCommandDefinitions
    {
        /// <summary>
        /// Manual transaction mode means Revit opens no transaction around the command. Any change
        /// to the active document has to happen inside a Transaction that the running code starts
        /// and commits itself, and Revit rejects a modification made while no transaction is open.
        /// ReadOnly would instead forbid changes altogether, so changing this value changes what
        /// the inherited behavior is allowed to do.
        /// </summary>
        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0262 : SlotCommandBase
        {
            /// <summary>
            /// Revit creates the command object through reflection with a public parameterless
            /// constructor, so this constructor has to stay public and take no arguments. If it
            /// were removed while a constructor with parameters was added, no parameterless one
            /// would remain and the slot could no longer be instantiated. The empty body means the
            /// new object holds nothing beyond what SlotCommandBase sets up.
            /// </summary>
            public SlotCommand0262()
            {
            }
        }

        /// <summary>
        /// A ribbon button names a nested slot by its reflection name, in which the nested class
        /// follows its container after a plus sign, for example
        /// Telmelia.BIM.Revit.PluginHandler.Commands.SlotCommandDefinitions+SlotCommand0263.
        /// Renaming or renumbering a class therefore breaks any button that was bound to the old
        /// name.
        /// </summary>
        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0263 : SlotCommandBase
        {
            /// <summary>
            /// typeof(SlotCommandDefinitions.SlotCommand0263).FullName yields the plus-separated
            /// form, while C# source writes the same type with a dot. A name copied from source
            /// code into a button definition therefore needs its last dot replaced by a plus.
            /// </summary>
            public SlotCommand0263()
            {
            }
        }

        /// <summary>
        /// RegenerationOption.Manual is the only regeneration mode the Revit API accepts. The model
        /// is brought up to date when a transaction commits or when Document.Regenerate is called,
        /// so code that reads geometry after a change inside an open transaction can see stale
        /// values until it regenerates.
        /// </summary>
        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0264 : SlotCommandBase
        {
            /// <summary>
            /// Slot numbers are padded to four digits, so for numbers up to 9999 the plain string
            /// order of the class names matches numeric order. Comparing SlotCommand0264 with
            /// SlotCommand0300 character by character, the first difference is 2 against 3, which
            /// gives the same result as comparing 264 with 300. Without padding, SlotCommand99
            /// would sort after SlotCommand300.
            /// </summary>
            public SlotCommand0264()
            {
            }
        }

        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0265 : SlotCommandBase
        {
            public SlotCommand0265()
            {
            }
        }

        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0266 : SlotCommandBase
        {
            public SlotCommand0266()
            {
            }
        }

        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0267 : SlotCommandBase
        {
            public SlotCommand0267()
            {
            }
        }

        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0268 : SlotCommandBase
        {
            public SlotCommand0268()
            {
            }
        }

        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0269 : SlotCommandBase
        {
            public SlotCommand0269()
            {
            }
        }

        /// <summary>
        /// Because the class is sealed, it cannot be derived from. A new slot is therefore added as
        /// another sibling that derives directly from SlotCommandBase, not as a subclass of an
        /// existing slot.
        /// </summary>
        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0270 : SlotCommandBase
        {
            /// <summary>
            /// The body is empty and the class declares no fields, so two instances of
            /// SlotCommand0270 differ only in object identity. Any data an instance carries comes
            /// from SlotCommandBase.
            /// </summary>
            public SlotCommand0270()
            {
            }
        }

        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0271 : SlotCommandBase
        {
            public SlotCommand0271()
            {
            }
        }

        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0272 : SlotCommandBase
        {
            public SlotCommand0272()
            {
            }
        }

        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0273 : SlotCommandBase
        {
            public SlotCommand0273()
            {
            }
        }

        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0274 : SlotCommandBase
        {
            public SlotCommand0274()
            {
            }
        }

        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0275 : SlotCommandBase
        {
            public SlotCommand0275()
            {
            }
        }

        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0276 : SlotCommandBase
        {
            public SlotCommand0276()
            {
            }
        }

        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0277 : SlotCommandBase
        {
            public SlotCommand0277()
            {
            }
        }

        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0278 : SlotCommandBase
        {
            public SlotCommand0278()
            {
            }
        }

        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0279 : SlotCommandBase
        {
            public SlotCommand0279()
            {
            }
        }

        /// <summary>
        /// Every class in this file repeats the same pair of attributes, so a button bound to any
        /// slot from 0262 to 0348 runs under the same transaction and regeneration settings. Giving
        /// one slot different values would make it the only exception in the range.
        /// </summary>
        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0280 : SlotCommandBase
        {
            public SlotCommand0280()
            {
            }
        }

        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0281 : SlotCommandBase
        {
            public SlotCommand0281()
            {
            }
        }

        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0282 : SlotCommandBase
        {
            public SlotCommand0282()
            {
            }
        }

        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0283 : SlotCommandBase
        {
            public SlotCommand0283()
            {
            }
        }

        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0284 : SlotCommandBase
        {
            public SlotCommand0284()
            {
            }
        }

        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0285 : SlotCommandBase
        {
            public SlotCommand0285()
            {
            }
        }

        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0286 : SlotCommandBase
        {
            public SlotCommand0286()
            {
            }
        }

        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0287 : SlotCommandBase
        {
            public SlotCommand0287()
            {
            }
        }

        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0288 : SlotCommandBase
        {
            public SlotCommand0288()
            {
            }
        }

        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0289 : SlotCommandBase
        {
            public SlotCommand0289()
            {
            }
        }

        /// <summary>
        /// Nesting is the reason the reflection name contains a plus. Moving SlotCommand0290 out of
        /// SlotCommandDefinitions to namespace level would change its full name to
        /// Telmelia.BIM.Revit.PluginHandler.Commands.SlotCommand0290, and bindings that use the
        /// nested form would no longer resolve.
        /// </summary>
        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0290 : SlotCommandBase
        {
            public SlotCommand0290()
            {
            }
        }

        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0291 : SlotCommandBase
        {
            public SlotCommand0291()
            {
            }
        }

        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0292 : SlotCommandBase
        {
            public SlotCommand0292()
            {
            }
        }

        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0293 : SlotCommandBase
        {
            public SlotCommand0293()
            {
            }
        }

        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0294 : SlotCommandBase
        {
            public SlotCommand0294()
            {
            }
        }

        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0295 : SlotCommandBase
        {
            public SlotCommand0295()
            {
            }
        }

        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0296 : SlotCommandBase
        {
            public SlotCommand0296()
            {
            }
        }

        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0297 : SlotCommandBase
        {
            public SlotCommand0297()
            {
            }
        }

        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0298 : SlotCommandBase
        {
            public SlotCommand0298()
            {
            }
        }

        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0299 : SlotCommandBase
        {
            public SlotCommand0299()
            {
            }
        }

        /// <summary>
        /// SlotCommand0300 has the same shape as its neighbours. The number in its name is the only
        /// thing that distinguishes it, since nothing inside the class records or reads that
        /// number.
        /// </summary>
        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0300 : SlotCommandBase
        {
            /// <summary>
            /// Both the container SlotCommandDefinitions and this nested class are public. That
            /// makes Type.IsVisible true for the type and lets other assemblies refer to it in
            /// compiled code. Lowering either one to internal would take that away for every slot
            /// at once.
            /// </summary>
            public SlotCommand0300()
            {
            }
        }

        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0301 : SlotCommandBase
        {
            public SlotCommand0301()
            {
            }
        }

        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0302 : SlotCommandBase
        {
            public SlotCommand0302()
            {
            }
        }

        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0303 : SlotCommandBase
        {
            public SlotCommand0303()
            {
            }
        }

        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0304 : SlotCommandBase
        {
            public SlotCommand0304()
            {
            }
        }

        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0305 : SlotCommandBase
        {
            public SlotCommand0305()
            {
            }
        }

        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0306 : SlotCommandBase
        {
            public SlotCommand0306()
            {
            }
        }

        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0307 : SlotCommandBase
        {
            public SlotCommand0307()
            {
            }
        }

        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0308 : SlotCommandBase
        {
            public SlotCommand0308()
            {
            }
        }

        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0309 : SlotCommandBase
        {
            public SlotCommand0309()
            {
            }
        }

        /// <summary>
        /// In manual mode, a command that changes nothing does not need to open a transaction at
        /// all. One that edits the model wraps the edit in a Transaction: it calls Start, makes the
        /// change, then calls Commit. A transaction left neither committed nor rolled back is
        /// rolled back when it is disposed.
        /// </summary>
        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0310 : SlotCommandBase
        {
            public SlotCommand0310()
            {
            }
        }

        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0311 : SlotCommandBase
        {
            public SlotCommand0311()
            {
            }
        }

        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0312 : SlotCommandBase
        {
            public SlotCommand0312()
            {
            }
        }

        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0313 : SlotCommandBase
        {
            public SlotCommand0313()
            {
            }
        }

        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0314 : SlotCommandBase
        {
            public SlotCommand0314()
            {
            }
        }

        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0315 : SlotCommandBase
        {
            public SlotCommand0315()
            {
            }
        }

        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0316 : SlotCommandBase
        {
            public SlotCommand0316()
            {
            }
        }

        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0317 : SlotCommandBase
        {
            public SlotCommand0317()
            {
            }
        }

        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0318 : SlotCommandBase
        {
            public SlotCommand0318()
            {
            }
        }

        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0319 : SlotCommandBase
        {
            public SlotCommand0319()
            {
            }
        }

        /// <summary>
        /// Changing the namespace Telmelia.BIM.Revit.PluginHandler.Commands alters the full name of
        /// all 87 slots at once, in the same way that renaming one class alters its own full name.
        /// </summary>
        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0320 : SlotCommandBase
        {
            public SlotCommand0320()
            {
            }
        }

        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0321 : SlotCommandBase
        {
            public SlotCommand0321()
            {
            }
        }

        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0322 : SlotCommandBase
        {
            public SlotCommand0322()
            {
            }
        }

        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0323 : SlotCommandBase
        {
            public SlotCommand0323()
            {
            }
        }

        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0324 : SlotCommandBase
        {
            public SlotCommand0324()
            {
            }
        }

        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0325 : SlotCommandBase
        {
            public SlotCommand0325()
            {
            }
        }

        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0326 : SlotCommandBase
        {
            public SlotCommand0326()
            {
            }
        }

        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0327 : SlotCommandBase
        {
            public SlotCommand0327()
            {
            }
        }

        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0328 : SlotCommandBase
        {
            public SlotCommand0328()
            {
            }
        }

        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0329 : SlotCommandBase
        {
            public SlotCommand0329()
            {
            }
        }

        /// <summary>
        /// SlotCommand0330 is the 69th class in this range. Counting 0262 as the first, 330 minus
        /// 262 gives 68, and adding one gives 69.
        /// </summary>
        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0330 : SlotCommandBase
        {
            public SlotCommand0330()
            {
            }
        }

        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0331 : SlotCommandBase
        {
            public SlotCommand0331()
            {
            }
        }

        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0332 : SlotCommandBase
        {
            public SlotCommand0332()
            {
            }
        }

        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0333 : SlotCommandBase
        {
            public SlotCommand0333()
            {
            }
        }

        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0334 : SlotCommandBase
        {
            public SlotCommand0334()
            {
            }
        }

        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0335 : SlotCommandBase
        {
            public SlotCommand0335()
            {
            }
        }

        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0336 : SlotCommandBase
        {
            public SlotCommand0336()
            {
            }
        }

        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0337 : SlotCommandBase
        {
            public SlotCommand0337()
            {
            }
        }

        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0338 : SlotCommandBase
        {
            public SlotCommand0338()
            {
            }
        }

        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0339 : SlotCommandBase
        {
            public SlotCommand0339()
            {
            }
        }

        /// <summary>
        /// This non-abstract class declares no members. Any abstract member of SlotCommandBase must
        /// therefore already be implemented in the base chain, and all behavior that runs for this
        /// slot is inherited.
        /// </summary>
        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0340 : SlotCommandBase
        {
            public SlotCommand0340()
            {
            }
        }

        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0341 : SlotCommandBase
        {
            public SlotCommand0341()
            {
            }
        }

        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0342 : SlotCommandBase
        {
            public SlotCommand0342()
            {
            }
        }

        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0343 : SlotCommandBase
        {
            public SlotCommand0343()
            {
            }
        }

        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0344 : SlotCommandBase
        {
            public SlotCommand0344()
            {
            }
        }

        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0345 : SlotCommandBase
        {
            public SlotCommand0345()
            {
            }
        }

        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0346 : SlotCommandBase
        {
            public SlotCommand0346()
            {
            }
        }

        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0347 : SlotCommandBase
        {
            public SlotCommand0347()
            {
            }
        }

        /// <summary>
        /// SlotCommand0348 is the last slot in this range. A further slot continues the numbering
        /// with 0349 and needs the same two attributes, the same base class and a public
        /// parameterless constructor to behave like the others.
        /// </summary>
        [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0348 : SlotCommandBase
        {
            /// <summary>
            /// As in every slot, this constructor does no work, so creating the command object has
            /// no side effects from this class. Any failure during creation would come from the
            /// SlotCommandBase constructor that runs first.
            /// </summary>
            public SlotCommand0348()
            {
            }
        }
    }
}

using Autodesk.Revit.Attributes;

namespace Telmelia.BIM.Revit.PluginHandler.Commands
{
    public sealed partial class SlotCommandDefinitions
    {
        /// <summary>
        /// Revit opens no transaction for a manually transacted command. Any change to the document
        /// has to happen inside a Transaction that the command starts and commits itself, or Revit
        /// rejects the change. Revit reads this attribute from the concrete class it creates, so
        /// each slot carries its own copy rather than relying on SlotCommandBase.
        /// </summary>
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0436 : SlotCommandBase
        {
            // No specific implementation needed for SlotCommandBase
        }

        /// <summary>
        /// A ribbon button reaches a slot through its full type name. For a nested class that name
        /// joins the outer and inner class with a plus sign, for example
        /// Telmelia.BIM.Revit.PluginHandler.Commands.SlotCommandDefinitions+SlotCommand0437. It uses
        /// the namespace as declared, not the folder path. Renaming a slot, renumbering it, moving
        /// it out of SlotCommandDefinitions or changing the namespace means configured bindings
        /// that name the old type no longer resolve.
        /// </summary>
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0437 : SlotCommandBase
        {
            // No specific implementation needed for SlotCommandBase
        }

        /// <summary>
        /// With manual regeneration the model is not regenerated after every change. Code that
        /// reads geometry or derived values after editing the document must regenerate it first, or
        /// it sees stale results.
        /// </summary>
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0438 : SlotCommandBase
        {
            // No specific implementation needed for SlotCommandBase
        }

        /// <summary>
        /// The bodies are identical, so only the type name tells one slot from another. A slot is
        /// picked purely by which type a button names, and sealed keeps every slot a single
        /// concrete command type.
        /// </summary>
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0439 : SlotCommandBase
        {
            // No specific implementation needed for SlotCommandBase
        }

        /// <summary>
        /// Each slot is a distinct type so that many buttons can each point at a different command
        /// class. Revit binds one button to one class name, so a single shared class could not
        /// serve several tools at once.
        /// </summary>
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0440 : SlotCommandBase
        {
            // No specific implementation needed for SlotCommandBase
        }

        /// <summary>
        /// The four-digit, zero-padded number is part of the type name. SlotCommand0446 and
        /// SlotCommand446 would be different types, and a configured name must match character for
        /// character. New slots keep the same padding.
        /// </summary>
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0441 : SlotCommandBase
        {
            // No specific implementation needed for SlotCommandBase
        }

        /// <summary>
        /// Revit creates the command by reflection. For that reason the class and its enclosing
        /// class stay public, and the class keeps a parameterless constructor, which the compiler
        /// supplies here because none is declared. Adding a constructor with parameters would stop
        /// Revit from creating the slot.
        /// </summary>
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0442 : SlotCommandBase
        {
            // No specific implementation needed for SlotCommandBase
        }

        /// <summary>
        /// Both attributes belong on every slot. A slot copied without the Transaction attribute
        /// would not match the others, and Revit expects the transaction mode to be declared on the
        /// command class.
        /// </summary>
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0443 : SlotCommandBase
        {
            // No specific implementation needed for SlotCommandBase
        }

        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0444 : SlotCommandBase
        {
            // No specific implementation needed for SlotCommandBase
        }

        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0445 : SlotCommandBase
        {
            // No specific implementation needed for SlotCommandBase
        }

        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0446 : SlotCommandBase
        {
            // No specific implementation needed for SlotCommandBase
        }

        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0447 : SlotCommandBase
        {
            // No specific implementation needed for SlotCommandBase
        }

        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0448 : SlotCommandBase
        {
            // No specific implementation needed for SlotCommandBase
        }

        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0449 : SlotCommandBase
        {
            // No specific implementation needed for SlotCommandBase
        }

        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0450 : SlotCommandBase
        {
            // No specific implementation needed for SlotCommandBase
        }

        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0451 : SlotCommandBase
        {
            // No specific implementation needed for SlotCommandBase
        }

        /// <summary>
        /// Slot numbers run without gaps in this part, 0436 through 0522, which makes 87 slots. A
        /// configured number outside the range of declared types points at no command.
        /// </summary>
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0452 : SlotCommandBase
        {
            // No specific implementation needed for SlotCommandBase
        }

        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0453 : SlotCommandBase
        {
            // No specific implementation needed for SlotCommandBase
        }

        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0454 : SlotCommandBase
        {
            // No specific implementation needed for SlotCommandBase
        }

        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0455 : SlotCommandBase
        {
            // No specific implementation needed for SlotCommandBase
        }

        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0456 : SlotCommandBase
        {
            // No specific implementation needed for SlotCommandBase
        }

        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0457 : SlotCommandBase
        {
            // No specific implementation needed for SlotCommandBase
        }

        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0458 : SlotCommandBase
        {
            // No specific implementation needed for SlotCommandBase
        }

        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0459 : SlotCommandBase
        {
            // No specific implementation needed for SlotCommandBase
        }

        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0460 : SlotCommandBase
        {
            // No specific implementation needed for SlotCommandBase
        }

        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0461 : SlotCommandBase
        {
            // No specific implementation needed for SlotCommandBase
        }

        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0462 : SlotCommandBase
        {
            // No specific implementation needed for SlotCommandBase
        }

        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0463 : SlotCommandBase
        {
            // No specific implementation needed for SlotCommandBase
        }

        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0464 : SlotCommandBase
        {
            // No specific implementation needed for SlotCommandBase
        }

        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0465 : SlotCommandBase
        {
            // No specific implementation needed for SlotCommandBase
        }

        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0466 : SlotCommandBase
        {
            // No specific implementation needed for SlotCommandBase
        }

        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0467 : SlotCommandBase
        {
            // No specific implementation needed for SlotCommandBase
        }

        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0468 : SlotCommandBase
        {
            // No specific implementation needed for SlotCommandBase
        }

        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0469 : SlotCommandBase
        {
            // No specific implementation needed for SlotCommandBase
        }

        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0470 : SlotCommandBase
        {
            // No specific implementation needed for SlotCommandBase
        }

        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0471 : SlotCommandBase
        {
            // No specific implementation needed for SlotCommandBase
        }

        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0472 : SlotCommandBase
        {
            // No specific implementation needed for SlotCommandBase
        }

        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0473 : SlotCommandBase
        {
            // No specific implementation needed for SlotCommandBase
        }

        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0474 : SlotCommandBase
        {
            // No specific implementation needed for SlotCommandBase
        }

        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0475 : SlotCommandBase
        {
            // No specific implementation needed for SlotCommandBase
        }

        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0476 : SlotCommandBase
        {
            // No specific implementation needed for SlotCommandBase
        }

        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0477 : SlotCommandBase
        {
            // No specific implementation needed for SlotCommandBase
        }

        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0478 : SlotCommandBase
        {
            // No specific implementation needed for SlotCommandBase
        }

        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0479 : SlotCommandBase
        {
            // No specific implementation needed for SlotCommandBase
        }

        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0480 : SlotCommandBase
        {
            // No specific implementation needed for SlotCommandBase
        }

        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0481 : SlotCommandBase
        {
            // No specific implementation needed for SlotCommandBase
        }

        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0482 : SlotCommandBase
        {
            // No specific implementation needed for SlotCommandBase
        }

        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0483 : SlotCommandBase
        {
            // No specific implementation needed for SlotCommandBase
        }

        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0484 : SlotCommandBase
        {
            // No specific implementation needed for SlotCommandBase
        }

        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0485 : SlotCommandBase
        {
            // No specific implementation needed for SlotCommandBase
        }

        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0486 : SlotCommandBase
        {
            // No specific implementation needed for SlotCommandBase
        }

        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0487 : SlotCommandBase
        {
            // No specific implementation needed for SlotCommandBase
        }

        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0488 : SlotCommandBase
        {
            // No specific implementation needed for SlotCommandBase
        }

        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0489 : SlotCommandBase
        {
            // No specific implementation needed for SlotCommandBase
        }

        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0490 : SlotCommandBase
        {
            // No specific implementation needed for SlotCommandBase
        }

        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0491 : SlotCommandBase
        {
            // No specific implementation needed for SlotCommandBase
        }

        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0492 : SlotCommandBase
        {
            // No specific implementation needed for SlotCommandBase
        }

        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0493 : SlotCommandBase
        {
            // No specific implementation needed for SlotCommandBase
        }

        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0494 : SlotCommandBase
        {
            // No specific implementation needed for SlotCommandBase
        }

        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0495 : SlotCommandBase
        {
            // No specific implementation needed for SlotCommandBase
        }

        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0496 : SlotCommandBase
        {
            // No specific implementation needed for SlotCommandBase
        }

        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0497 : SlotCommandBase
        {
            // No specific implementation needed for SlotCommandBase
        }

        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0498 : SlotCommandBase
        {
            // No specific implementation needed for SlotCommandBase
        }

        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0499 : SlotCommandBase
        {
            // No specific implementation needed for SlotCommandBase
        }

        /// <summary>
        /// Nothing here depends on the order of declaration. Slots are found by name, so reordering
        /// them within the file does not affect bindings.
        /// </summary>
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0500 : SlotCommandBase
        {
            // No specific implementation needed for SlotCommandBase
        }

        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0501 : SlotCommandBase
        {
            // No specific implementation needed for SlotCommandBase
        }

        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0502 : SlotCommandBase
        {
            // No specific implementation needed for SlotCommandBase
        }

        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0503 : SlotCommandBase
        {
            // No specific implementation needed for SlotCommandBase
        }

        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0504 : SlotCommandBase
        {
            // No specific implementation needed for SlotCommandBase
        }

        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0505 : SlotCommandBase
        {
            // No specific implementation needed for SlotCommandBase
        }

        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0506 : SlotCommandBase
        {
            // No specific implementation needed for SlotCommandBase
        }

        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0507 : SlotCommandBase
        {
            // No specific implementation needed for SlotCommandBase
        }

        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0508 : SlotCommandBase
        {
            // No specific implementation needed for SlotCommandBase
        }

        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0509 : SlotCommandBase
        {
            // No specific implementation needed for SlotCommandBase
        }

        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0510 : SlotCommandBase
        {
            // No specific implementation needed for SlotCommandBase
        }

        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0511 : SlotCommandBase
        {
            // No specific implementation needed for SlotCommandBase
        }

        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0512 : SlotCommandBase
        {
            // No specific implementation needed for SlotCommandBase
        }

        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0513 : SlotCommandBase
        {
            // No specific implementation needed for SlotCommandBase
        }

        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0514 : SlotCommandBase
        {
            // No specific implementation needed for SlotCommandBase
        }

        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0515 : SlotCommandBase
        {
            // No specific implementation needed for SlotCommandBase
        }

        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0516 : SlotCommandBase
        {
            // No specific implementation needed for SlotCommandBase
        }

        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0517 : SlotCommandBase
        {
            // No specific implementation needed for SlotCommandBase
        }

        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0518 : SlotCommandBase
        {
            // No specific implementation needed for SlotCommandBase
        }

        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0519 : SlotCommandBase
        {
            // No specific implementation needed for SlotCommandBase
        }

        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0520 : SlotCommandBase
        {
            // No specific implementation needed for SlotCommandBase
        }

        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0521 : SlotCommandBase
        {
            // No specific implementation needed for SlotCommandBase
        }

        /// <summary>
        /// All parts of the partial class share one scope for nested type names. A slot number
        /// declared here and again in another part is a compile error rather than a silent clash. A
        /// new slot takes the next unused number and copies both attributes and the base class
        /// exactly.
        /// </summary>
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0522 : SlotCommandBase
        {
            // No specific implementation needed for SlotCommandBase
        }
    }
}

/*
 * Declares eighty-seven Revit external command types, SlotCommand0001 to SlotCommand0087, as
 * nested classes of one sealed partial class. Each one is an empty sealed subclass of
 * SlotCommandBase with the same Transaction and Regeneration attributes. Every slot therefore runs
 * the same inherited code, and the slots differ only in their type names. Revit tells external
 * commands apart by class name, so each number adds one more distinct command entry bound to the
 * same base behaviour. The numbers run without gaps, and the number of entries available is
 * exactly the number of classes declared here.
 */
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace Telmelia.BIM.Revit.PluginHandler.Commands
{
    public sealed partial class SlotCommandDefinitions
    {
        #region SlotCommands

        /// <summary>
        /// Every slot is an empty, sealed subclass, so everything it does when run comes from
        /// SlotCommandBase, and nothing here tells the slots apart except the type name. That name
        /// is what makes each slot a stable command entry. Because the class is nested, its
        /// reflected full name joins the enclosing class with a plus sign. Anything that refers to
        /// this slot by name therefore sees
        /// Telmelia.BIM.Revit.PluginHandler.Commands.SlotCommandDefinitions+SlotCommand0001.
        /// Renaming, renumbering, moving or un-nesting a slot changes that string and breaks every
        /// entry already pointing at the old one.
        /// </summary>
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0001 : SlotCommandBase
        {
        }

        /// <summary>
        /// Both attributes match slot one. With TransactionMode.Manual, Revit opens no transaction
        /// around the command, so any document change made while it runs must sit inside a
        /// Transaction that the command starts and commits itself.
        /// </summary>
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0002 : SlotCommandBase
        {
        }

        /// <summary>
        /// This slot is sealed like every other one, so no subclass can take this type's place with
        /// different behaviour. Its reflected full name ends in
        /// SlotCommandDefinitions+SlotCommand0003.
        /// </summary>
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0003 : SlotCommandBase
        {
        }

        /// <summary>
        /// The four-digit zero-padded number makes an ordinal sort of slot names follow numeric
        /// order: SlotCommand0004 sorts before SlotCommand0010, and this holds up to 9999.
        /// </summary>
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0004 : SlotCommandBase
        {
        }

        /// <summary>
        /// Referenced by the full name ending SlotCommandDefinitions+SlotCommand0005.
        /// </summary>
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0005 : SlotCommandBase
        {
        }

        /// <summary>
        /// Referenced by the full name ending SlotCommandDefinitions+SlotCommand0006.
        /// </summary>
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0006 : SlotCommandBase
        {
        }

        /// <summary>
        /// Referenced by the full name ending SlotCommandDefinitions+SlotCommand0007.
        /// </summary>
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0007 : SlotCommandBase
        {
        }

        /// <summary>
        /// Referenced by the full name ending SlotCommandDefinitions+SlotCommand0008.
        /// </summary>
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0008 : SlotCommandBase
        {
        }

        /// <summary>
        /// Referenced by the full name ending SlotCommandDefinitions+SlotCommand0009.
        /// </summary>
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0009 : SlotCommandBase
        {
        }

        /// <summary>
        /// Referenced by the full name ending SlotCommandDefinitions+SlotCommand0010.
        /// </summary>
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0010 : SlotCommandBase
        {
        }

        /// <summary>
        /// Referenced by the full name ending SlotCommandDefinitions+SlotCommand0011.
        /// </summary>
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0011 : SlotCommandBase
        {
        }

        /// <summary>
        /// Referenced by the full name ending SlotCommandDefinitions+SlotCommand0012.
        /// </summary>
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0012 : SlotCommandBase
        {
        }

        /// <summary>
        /// Referenced by the full name ending SlotCommandDefinitions+SlotCommand0013.
        /// </summary>
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0013 : SlotCommandBase
        {
        }

        /// <summary>
        /// Referenced by the full name ending SlotCommandDefinitions+SlotCommand0014.
        /// </summary>
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0014 : SlotCommandBase
        {
        }

        /// <summary>
        /// Referenced by the full name ending SlotCommandDefinitions+SlotCommand0015.
        /// </summary>
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0015 : SlotCommandBase
        {
        }

        /// <summary>
        /// Referenced by the full name ending SlotCommandDefinitions+SlotCommand0016.
        /// </summary>
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0016 : SlotCommandBase
        {
        }

        /// <summary>
        /// Referenced by the full name ending SlotCommandDefinitions+SlotCommand0017.
        /// </summary>
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0017 : SlotCommandBase
        {
        }

        /// <summary>
        /// Referenced by the full name ending SlotCommandDefinitions+SlotCommand0018.
        /// </summary>
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0018 : SlotCommandBase
        {
        }

        /// <summary>
        /// Referenced by the full name ending SlotCommandDefinitions+SlotCommand0019.
        /// </summary>
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0019 : SlotCommandBase
        {
        }

        /// <summary>
        /// Referenced by the full name ending SlotCommandDefinitions+SlotCommand0020.
        /// </summary>
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0020 : SlotCommandBase
        {
        }

        /// <summary>
        /// Referenced by the full name ending SlotCommandDefinitions+SlotCommand0021.
        /// </summary>
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0021 : SlotCommandBase
        {
        }

        /// <summary>
        /// Referenced by the full name ending SlotCommandDefinitions+SlotCommand0022.
        /// </summary>
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0022 : SlotCommandBase
        {
        }

        /// <summary>
        /// Referenced by the full name ending SlotCommandDefinitions+SlotCommand0023.
        /// </summary>
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0023 : SlotCommandBase
        {
        }

        /// <summary>
        /// Referenced by the full name ending SlotCommandDefinitions+SlotCommand0024.
        /// </summary>
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0024 : SlotCommandBase
        {
        }

        /// <summary>
        /// Referenced by the full name ending SlotCommandDefinitions+SlotCommand0025.
        /// </summary>
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0025 : SlotCommandBase
        {
        }

        /// <summary>
        /// Referenced by the full name ending SlotCommandDefinitions+SlotCommand0026.
        /// </summary>
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0026 : SlotCommandBase
        {
        }

        /// <summary>
        /// Referenced by the full name ending SlotCommandDefinitions+SlotCommand0027.
        /// </summary>
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0027 : SlotCommandBase
        {
        }

        /// <summary>
        /// Referenced by the full name ending SlotCommandDefinitions+SlotCommand0028.
        /// </summary>
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0028 : SlotCommandBase
        {
        }

        /// <summary>
        /// Referenced by the full name ending SlotCommandDefinitions+SlotCommand0029.
        /// </summary>
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0029 : SlotCommandBase
        {
        }

        /// <summary>
        /// Referenced by the full name ending SlotCommandDefinitions+SlotCommand0030.
        /// </summary>
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0030 : SlotCommandBase
        {
        }

        /// <summary>
        /// Referenced by the full name ending SlotCommandDefinitions+SlotCommand0031.
        /// </summary>
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0031 : SlotCommandBase
        {
        }

        /// <summary>
        /// Referenced by the full name ending SlotCommandDefinitions+SlotCommand0032.
        /// </summary>
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0032 : SlotCommandBase
        {
        }

        /// <summary>
        /// Referenced by the full name ending SlotCommandDefinitions+SlotCommand0033.
        /// </summary>
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0033 : SlotCommandBase
        {
        }

        /// <summary>
        /// Referenced by the full name ending SlotCommandDefinitions+SlotCommand0034.
        /// </summary>
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0034 : SlotCommandBase
        {
        }

        /// <summary>
        /// Referenced by the full name ending SlotCommandDefinitions+SlotCommand0035.
        /// </summary>
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0035 : SlotCommandBase
        {
        }

        /// <summary>
        /// Referenced by the full name ending SlotCommandDefinitions+SlotCommand0036.
        /// </summary>
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0036 : SlotCommandBase
        {
        }

        /// <summary>
        /// Referenced by the full name ending SlotCommandDefinitions+SlotCommand0037.
        /// </summary>
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0037 : SlotCommandBase
        {
        }

        /// <summary>
        /// Referenced by the full name ending SlotCommandDefinitions+SlotCommand0038.
        /// </summary>
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0038 : SlotCommandBase
        {
        }

        /// <summary>
        /// Referenced by the full name ending SlotCommandDefinitions+SlotCommand0039.
        /// </summary>
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0039 : SlotCommandBase
        {
        }

        /// <summary>
        /// Referenced by the full name ending SlotCommandDefinitions+SlotCommand0040.
        /// </summary>
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0040 : SlotCommandBase
        {
        }

        /// <summary>
        /// Referenced by the full name ending SlotCommandDefinitions+SlotCommand0041.
        /// </summary>
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0041 : SlotCommandBase
        {
        }

        /// <summary>
        /// Referenced by the full name ending SlotCommandDefinitions+SlotCommand0042.
        /// </summary>
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0042 : SlotCommandBase
        {
        }

        /// <summary>
        /// Referenced by the full name ending SlotCommandDefinitions+SlotCommand0043.
        /// </summary>
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0043 : SlotCommandBase
        {
        }

        /// <summary>
        /// Referenced by the full name ending SlotCommandDefinitions+SlotCommand0044.
        /// </summary>
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0044 : SlotCommandBase
        {
        }

        /// <summary>
        /// Referenced by the full name ending SlotCommandDefinitions+SlotCommand0045.
        /// </summary>
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0045 : SlotCommandBase
        {
        }

        /// <summary>
        /// Referenced by the full name ending SlotCommandDefinitions+SlotCommand0046.
        /// </summary>
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0046 : SlotCommandBase
        {
        }

        /// <summary>
        /// Referenced by the full name ending SlotCommandDefinitions+SlotCommand0047.
        /// </summary>
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0047 : SlotCommandBase
        {
        }

        /// <summary>
        /// Referenced by the full name ending SlotCommandDefinitions+SlotCommand0048.
        /// </summary>
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0048 : SlotCommandBase
        {
        }

        /// <summary>
        /// Referenced by the full name ending SlotCommandDefinitions+SlotCommand0049.
        /// </summary>
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0049 : SlotCommandBase
        {
        }

        /// <summary>
        /// Referenced by the full name ending SlotCommandDefinitions+SlotCommand0050.
        /// </summary>
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0050 : SlotCommandBase
        {
        }

        /// <summary>
        /// Referenced by the full name ending SlotCommandDefinitions+SlotCommand0051.
        /// </summary>
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0051 : SlotCommandBase
        {
        }

        /// <summary>
        /// Referenced by the full name ending SlotCommandDefinitions+SlotCommand0052.
        /// </summary>
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0052 : SlotCommandBase
        {
        }

        /// <summary>
        /// Referenced by the full name ending SlotCommandDefinitions+SlotCommand0053.
        /// </summary>
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0053 : SlotCommandBase
        {
        }

        /// <summary>
        /// Referenced by the full name ending SlotCommandDefinitions+SlotCommand0054.
        /// </summary>
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0054 : SlotCommandBase
        {
        }

        /// <summary>
        /// Referenced by the full name ending SlotCommandDefinitions+SlotCommand0055.
        /// </summary>
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0055 : SlotCommandBase
        {
        }

        /// <summary>
        /// Referenced by the full name ending SlotCommandDefinitions+SlotCommand0056.
        /// </summary>
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0056 : SlotCommandBase
        {
        }

        /// <summary>
        /// Referenced by the full name ending SlotCommandDefinitions+SlotCommand0057.
        /// </summary>
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0057 : SlotCommandBase
        {
        }

        /// <summary>
        /// Referenced by the full name ending SlotCommandDefinitions+SlotCommand0058.
        /// </summary>
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0058 : SlotCommandBase
        {
        }

        /// <summary>
        /// Referenced by the full name ending SlotCommandDefinitions+SlotCommand0059.
        /// </summary>
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0059 : SlotCommandBase
        {
        }

        /// <summary>
        /// Referenced by the full name ending SlotCommandDefinitions+SlotCommand0060.
        /// </summary>
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0060 : SlotCommandBase
        {
        }

        /// <summary>
        /// Referenced by the full name ending SlotCommandDefinitions+SlotCommand0061.
        /// </summary>
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0061 : SlotCommandBase
        {
        }

        /// <summary>
        /// Referenced by the full name ending SlotCommandDefinitions+SlotCommand0062.
        /// </summary>
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0062 : SlotCommandBase
        {
        }

        /// <summary>
        /// Referenced by the full name ending SlotCommandDefinitions+SlotCommand0063.
        /// </summary>
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0063 : SlotCommandBase
        {
        }

        /// <summary>
        /// Referenced by the full name ending SlotCommandDefinitions+SlotCommand0064.
        /// </summary>
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0064 : SlotCommandBase
        {
        }

        /// <summary>
        /// Referenced by the full name ending SlotCommandDefinitions+SlotCommand0065.
        /// </summary>
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0065 : SlotCommandBase
        {
        }

        /// <summary>
        /// Referenced by the full name ending SlotCommandDefinitions+SlotCommand0066.
        /// </summary>
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0066 : SlotCommandBase
        {
        }

        /// <summary>
        /// Referenced by the full name ending SlotCommandDefinitions+SlotCommand0067.
        /// </summary>
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0067 : SlotCommandBase
        {
        }

        /// <summary>
        /// Referenced by the full name ending SlotCommandDefinitions+SlotCommand0068.
        /// </summary>
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0068 : SlotCommandBase
        {
        }

        /// <summary>
        /// Referenced by the full name ending SlotCommandDefinitions+SlotCommand0069.
        /// </summary>
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0069 : SlotCommandBase
        {
        }

        /// <summary>
        /// Referenced by the full name ending SlotCommandDefinitions+SlotCommand0070.
        /// </summary>
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0070 : SlotCommandBase
        {
        }

        /// <summary>
        /// Referenced by the full name ending SlotCommandDefinitions+SlotCommand0071.
        /// </summary>
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0071 : SlotCommandBase
        {
        }

        /// <summary>
        /// Referenced by the full name ending SlotCommandDefinitions+SlotCommand0072.
        /// </summary>
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0072 : SlotCommandBase
        {
        }

        /// <summary>
        /// Referenced by the full name ending SlotCommandDefinitions+SlotCommand0073.
        /// </summary>
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0073 : SlotCommandBase
        {
        }

        /// <summary>
        /// Referenced by the full name ending SlotCommandDefinitions+SlotCommand0074.
        /// </summary>
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0074 : SlotCommandBase
        {
        }

        /// <summary>
        /// Referenced by the full name ending SlotCommandDefinitions+SlotCommand0075.
        /// </summary>
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0075 : SlotCommandBase
        {
        }

        /// <summary>
        /// Referenced by the full name ending SlotCommandDefinitions+SlotCommand0076.
        /// </summary>
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0076 : SlotCommandBase
        {
        }

        /// <summary>
        /// Referenced by the full name ending SlotCommandDefinitions+SlotCommand0077.
        /// </summary>
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0077 : SlotCommandBase
        {
        }

        /// <summary>
        /// Referenced by the full name ending SlotCommandDefinitions+SlotCommand0078.
        /// </summary>
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0078 : SlotCommandBase
        {
        }

        /// <summary>
        /// Referenced by the full name ending SlotCommandDefinitions+SlotCommand0079.
        /// </summary>
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0079 : SlotCommandBase
        {
        }

        /// <summary>
        /// Referenced by the full name ending SlotCommandDefinitions+SlotCommand0080.
        /// </summary>
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0080 : SlotCommandBase
        {
        }

        /// <summary>
        /// Referenced by the full name ending SlotCommandDefinitions+SlotCommand0081.
        /// </summary>
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0081 : SlotCommandBase
        {
        }

        /// <summary>
        /// Referenced by the full name ending SlotCommandDefinitions+SlotCommand0082.
        /// </summary>
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0082 : SlotCommandBase
        {
        }

        /// <summary>
        /// Referenced by the full name ending SlotCommandDefinitions+SlotCommand0083.
        /// </summary>
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0083 : SlotCommandBase
        {
        }

        /// <summary>
        /// Referenced by the full name ending SlotCommandDefinitions+SlotCommand0084.
        /// </summary>
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0084 : SlotCommandBase
        {
        }

        /// <summary>
        /// Referenced by the full name ending SlotCommandDefinitions+SlotCommand0085.
        /// </summary>
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0085 : SlotCommandBase
        {
        }

        /// <summary>
        /// Referenced by the full name ending SlotCommandDefinitions+SlotCommand0086.
        /// </summary>
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0086 : SlotCommandBase
        {
        }

        /// <summary>
        /// This is the highest slot. A new one belongs after it as SlotCommand0088, with the same
        /// two attributes, the same base class and the sealed modifier, so that every earlier name
        /// stays unchanged.
        /// </summary>
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public sealed class SlotCommand0087 : SlotCommandBase
        {
        }

        #endregion SlotCommands

    }
}

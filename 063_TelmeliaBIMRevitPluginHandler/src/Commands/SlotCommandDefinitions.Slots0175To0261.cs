/*
 * Declares a contiguous run of 87 empty command classes, SlotCommand0175 through SlotCommand0261,
 * each nested inside SlotCommandDefinitions and derived from SlotCommandBase. None of them adds a
 * member, so whatever a slot does when invoked comes entirely from SlotCommandBase. Each class
 * only gives the host one more distinct type that it can name and bind to. Every slot carries the
 * same two attributes, TransactionMode.Manual and RegenerationOption.Manual, which the Revit API
 * reads from the command class. No slot refers to another, so the slots can be added, removed or
 * reordered independently as long as their names stay unique.
 */
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace Telmelia.BIM.Revit.PluginHandler.Commands;

public sealed partial class SlotCommandDefinitions
{
    /// <summary>
    /// Each slot is nested in SlotCommandDefinitions, so its reflected full name joins the two
    /// names with a plus sign, as in
    /// Telmelia.BIM.Revit.PluginHandler.Commands.SlotCommandDefinitions+SlotCommand0175. Any string
    /// that names a slot for the host has to use that form, because a reflection lookup with a dot
    /// in place of the plus finds no type. Renaming the outer class or the namespace changes that
    /// string for every slot at once.
    /// </summary>
    [TransactionAttribute(TransactionMode.Manual)]
    [RegenerationAttribute(RegenerationOption.Manual)]
    public sealed class SlotCommand0175 : SlotCommandBase { }

    /// <summary>
    /// TransactionMode.Manual tells Revit not to wrap the command in a transaction of its own. Any
    /// document change made by the inherited code therefore has to happen inside a Transaction that
    /// the code starts and commits itself. The Revit API rejects an edit made to a document outside
    /// an open transaction.
    /// </summary>
    [TransactionAttribute(TransactionMode.Manual)]
    [RegenerationAttribute(RegenerationOption.Manual)]
    public sealed class SlotCommand0176 : SlotCommandBase { }

    /// <summary>
    /// Sealed, like every slot, so no class can derive from a single slot. A variant with different
    /// behavior has to be written as a new class rather than as a subclass of an existing one.
    /// </summary>
    [TransactionAttribute(TransactionMode.Manual)]
    [RegenerationAttribute(RegenerationOption.Manual)]
    public sealed class SlotCommand0177 : SlotCommandBase { }

    /// <summary>
    /// The empty body still gives the class the compiler-generated public parameterless
    /// constructor, which is what reflection uses to create an instance from a type name. Adding
    /// only a constructor with parameters would remove that default constructor.
    /// </summary>
    [TransactionAttribute(TransactionMode.Manual)]
    [RegenerationAttribute(RegenerationOption.Manual)]
    public sealed class SlotCommand0178 : SlotCommandBase { }

    [TransactionAttribute(TransactionMode.Manual)]
    [RegenerationAttribute(RegenerationOption.Manual)]
    public sealed class SlotCommand0179 : SlotCommandBase { }

    [TransactionAttribute(TransactionMode.Manual)]
    [RegenerationAttribute(RegenerationOption.Manual)]
    public sealed class SlotCommand0180 : SlotCommandBase { }

    [TransactionAttribute(TransactionMode.Manual)]
    [RegenerationAttribute(RegenerationOption.Manual)]
    public sealed class SlotCommand0181 : SlotCommandBase { }

    /// <summary>
    /// Both attributes take their enum values, TransactionMode and RegenerationOption, from
    /// Autodesk.Revit.Attributes, the first namespace imported. Removing that using breaks the
    /// attributes on every slot at once.
    /// </summary>
    [TransactionAttribute(TransactionMode.Manual)]
    [RegenerationAttribute(RegenerationOption.Manual)]
    public sealed class SlotCommand0182 : SlotCommandBase { }

    [TransactionAttribute(TransactionMode.Manual)]
    [RegenerationAttribute(RegenerationOption.Manual)]
    public sealed class SlotCommand0183 : SlotCommandBase { }

    [TransactionAttribute(TransactionMode.Manual)]
    [RegenerationAttribute(RegenerationOption.Manual)]
    public sealed class SlotCommand0184 : SlotCommandBase { }

    /// <summary>
    /// The numbers run without gaps from 0175 to 0261, which is 0261 minus 0175 plus 1, or 87
    /// classes in all.
    /// </summary>
    [TransactionAttribute(TransactionMode.Manual)]
    [RegenerationAttribute(RegenerationOption.Manual)]
    public sealed class SlotCommand0185 : SlotCommandBase { }

    [TransactionAttribute(TransactionMode.Manual)]
    [RegenerationAttribute(RegenerationOption.Manual)]
    public sealed class SlotCommand0186 : SlotCommandBase { }

    [TransactionAttribute(TransactionMode.Manual)]
    [RegenerationAttribute(RegenerationOption.Manual)]
    public sealed class SlotCommand0187 : SlotCommandBase { }

    [TransactionAttribute(TransactionMode.Manual)]
    [RegenerationAttribute(RegenerationOption.Manual)]
    public sealed class SlotCommand0188 : SlotCommandBase { }

    [TransactionAttribute(TransactionMode.Manual)]
    [RegenerationAttribute(RegenerationOption.Manual)]
    public sealed class SlotCommand0189 : SlotCommandBase { }

    /// <summary>
    /// Each class carries its own copy of the attributes, so changing either one here affects only
    /// this slot. Keeping every slot alike needs the same edit repeated on each of them.
    /// </summary>
    [TransactionAttribute(TransactionMode.Manual)]
    [RegenerationAttribute(RegenerationOption.Manual)]
    public sealed class SlotCommand0190 : SlotCommandBase { }

    [TransactionAttribute(TransactionMode.Manual)]
    [RegenerationAttribute(RegenerationOption.Manual)]
    public sealed class SlotCommand0191 : SlotCommandBase { }

    [TransactionAttribute(TransactionMode.Manual)]
    [RegenerationAttribute(RegenerationOption.Manual)]
    public sealed class SlotCommand0192 : SlotCommandBase { }

    [TransactionAttribute(TransactionMode.Manual)]
    [RegenerationAttribute(RegenerationOption.Manual)]
    public sealed class SlotCommand0193 : SlotCommandBase { }

    [TransactionAttribute(TransactionMode.Manual)]
    [RegenerationAttribute(RegenerationOption.Manual)]
    public sealed class SlotCommand0194 : SlotCommandBase { }

    /// <summary>
    /// The bodies match, but each slot is a separate type. Reflection therefore sees 87 distinct
    /// classes, and each can be bound by name to its own host entry.
    /// </summary>
    [TransactionAttribute(TransactionMode.Manual)]
    [RegenerationAttribute(RegenerationOption.Manual)]
    public sealed class SlotCommand0195 : SlotCommandBase { }

    [TransactionAttribute(TransactionMode.Manual)]
    [RegenerationAttribute(RegenerationOption.Manual)]
    public sealed class SlotCommand0196 : SlotCommandBase { }

    [TransactionAttribute(TransactionMode.Manual)]
    [RegenerationAttribute(RegenerationOption.Manual)]
    public sealed class SlotCommand0197 : SlotCommandBase { }

    [TransactionAttribute(TransactionMode.Manual)]
    [RegenerationAttribute(RegenerationOption.Manual)]
    public sealed class SlotCommand0198 : SlotCommandBase { }

    [TransactionAttribute(TransactionMode.Manual)]
    [RegenerationAttribute(RegenerationOption.Manual)]
    public sealed class SlotCommand0199 : SlotCommandBase { }

    /// <summary>
    /// Four-digit padding keeps string order equal to numeric order. SlotCommand0261 sorts before
    /// SlotCommand1000, whereas unpadded, SlotCommand261 would sort after SlotCommand1000 because
    /// the character 2 compares greater than 1.
    /// </summary>
    [TransactionAttribute(TransactionMode.Manual)]
    [RegenerationAttribute(RegenerationOption.Manual)]
    public sealed class SlotCommand0200 : SlotCommandBase { }

    [TransactionAttribute(TransactionMode.Manual)]
    [RegenerationAttribute(RegenerationOption.Manual)]
    public sealed class SlotCommand0201 : SlotCommandBase { }

    [TransactionAttribute(TransactionMode.Manual)]
    [RegenerationAttribute(RegenerationOption.Manual)]
    public sealed class SlotCommand0202 : SlotCommandBase { }

    [TransactionAttribute(TransactionMode.Manual)]
    [RegenerationAttribute(RegenerationOption.Manual)]
    public sealed class SlotCommand0203 : SlotCommandBase { }

    [TransactionAttribute(TransactionMode.Manual)]
    [RegenerationAttribute(RegenerationOption.Manual)]
    public sealed class SlotCommand0204 : SlotCommandBase { }

    [TransactionAttribute(TransactionMode.Manual)]
    [RegenerationAttribute(RegenerationOption.Manual)]
    public sealed class SlotCommand0205 : SlotCommandBase { }

    [TransactionAttribute(TransactionMode.Manual)]
    [RegenerationAttribute(RegenerationOption.Manual)]
    public sealed class SlotCommand0206 : SlotCommandBase { }

    [TransactionAttribute(TransactionMode.Manual)]
    [RegenerationAttribute(RegenerationOption.Manual)]
    public sealed class SlotCommand0207 : SlotCommandBase { }

    [TransactionAttribute(TransactionMode.Manual)]
    [RegenerationAttribute(RegenerationOption.Manual)]
    public sealed class SlotCommand0208 : SlotCommandBase { }

    [TransactionAttribute(TransactionMode.Manual)]
    [RegenerationAttribute(RegenerationOption.Manual)]
    public sealed class SlotCommand0209 : SlotCommandBase { }

    /// <summary>
    /// Two nested classes with the same name inside SlotCommandDefinitions fail to compile. A
    /// duplicated slot number is therefore caught at build time rather than when a name is looked
    /// up.
    /// </summary>
    [TransactionAttribute(TransactionMode.Manual)]
    [RegenerationAttribute(RegenerationOption.Manual)]
    public sealed class SlotCommand0210 : SlotCommandBase { }

    [TransactionAttribute(TransactionMode.Manual)]
    [RegenerationAttribute(RegenerationOption.Manual)]
    public sealed class SlotCommand0211 : SlotCommandBase { }

    [TransactionAttribute(TransactionMode.Manual)]
    [RegenerationAttribute(RegenerationOption.Manual)]
    public sealed class SlotCommand0212 : SlotCommandBase { }

    [TransactionAttribute(TransactionMode.Manual)]
    [RegenerationAttribute(RegenerationOption.Manual)]
    public sealed class SlotCommand0213 : SlotCommandBase { }

    [TransactionAttribute(TransactionMode.Manual)]
    [RegenerationAttribute(RegenerationOption.Manual)]
    public sealed class SlotCommand0214 : SlotCommandBase { }

    [TransactionAttribute(TransactionMode.Manual)]
    [RegenerationAttribute(RegenerationOption.Manual)]
    public sealed class SlotCommand0215 : SlotCommandBase { }

    [TransactionAttribute(TransactionMode.Manual)]
    [RegenerationAttribute(RegenerationOption.Manual)]
    public sealed class SlotCommand0216 : SlotCommandBase { }

    [TransactionAttribute(TransactionMode.Manual)]
    [RegenerationAttribute(RegenerationOption.Manual)]
    public sealed class SlotCommand0217 : SlotCommandBase { }

    [TransactionAttribute(TransactionMode.Manual)]
    [RegenerationAttribute(RegenerationOption.Manual)]
    public sealed class SlotCommand0218 : SlotCommandBase { }

    [TransactionAttribute(TransactionMode.Manual)]
    [RegenerationAttribute(RegenerationOption.Manual)]
    public sealed class SlotCommand0219 : SlotCommandBase { }

    /// <summary>
    /// Writing TransactionAttribute with its suffix names the attribute class directly. That keeps
    /// it apart from the Transaction class in Autodesk.Revit.DB, which is also imported here.
    /// </summary>
    [TransactionAttribute(TransactionMode.Manual)]
    [RegenerationAttribute(RegenerationOption.Manual)]
    public sealed class SlotCommand0220 : SlotCommandBase { }

    [TransactionAttribute(TransactionMode.Manual)]
    [RegenerationAttribute(RegenerationOption.Manual)]
    public sealed class SlotCommand0221 : SlotCommandBase { }

    [TransactionAttribute(TransactionMode.Manual)]
    [RegenerationAttribute(RegenerationOption.Manual)]
    public sealed class SlotCommand0222 : SlotCommandBase { }

    [TransactionAttribute(TransactionMode.Manual)]
    [RegenerationAttribute(RegenerationOption.Manual)]
    public sealed class SlotCommand0223 : SlotCommandBase { }

    [TransactionAttribute(TransactionMode.Manual)]
    [RegenerationAttribute(RegenerationOption.Manual)]
    public sealed class SlotCommand0224 : SlotCommandBase { }

    [TransactionAttribute(TransactionMode.Manual)]
    [RegenerationAttribute(RegenerationOption.Manual)]
    public sealed class SlotCommand0225 : SlotCommandBase { }

    [TransactionAttribute(TransactionMode.Manual)]
    [RegenerationAttribute(RegenerationOption.Manual)]
    public sealed class SlotCommand0226 : SlotCommandBase { }

    [TransactionAttribute(TransactionMode.Manual)]
    [RegenerationAttribute(RegenerationOption.Manual)]
    public sealed class SlotCommand0227 : SlotCommandBase { }

    [TransactionAttribute(TransactionMode.Manual)]
    [RegenerationAttribute(RegenerationOption.Manual)]
    public sealed class SlotCommand0228 : SlotCommandBase { }

    [TransactionAttribute(TransactionMode.Manual)]
    [RegenerationAttribute(RegenerationOption.Manual)]
    public sealed class SlotCommand0229 : SlotCommandBase { }

    /// <summary>
    /// RegenerationOption.Manual is set the same way on every slot. Nothing in these classes reads
    /// it, so any effect it has comes from the host reading the attribute off the class.
    /// </summary>
    [TransactionAttribute(TransactionMode.Manual)]
    [RegenerationAttribute(RegenerationOption.Manual)]
    public sealed class SlotCommand0230 : SlotCommandBase { }

    [TransactionAttribute(TransactionMode.Manual)]
    [RegenerationAttribute(RegenerationOption.Manual)]
    public sealed class SlotCommand0231 : SlotCommandBase { }

    [TransactionAttribute(TransactionMode.Manual)]
    [RegenerationAttribute(RegenerationOption.Manual)]
    public sealed class SlotCommand0232 : SlotCommandBase { }

    [TransactionAttribute(TransactionMode.Manual)]
    [RegenerationAttribute(RegenerationOption.Manual)]
    public sealed class SlotCommand0233 : SlotCommandBase { }

    [TransactionAttribute(TransactionMode.Manual)]
    [RegenerationAttribute(RegenerationOption.Manual)]
    public sealed class SlotCommand0234 : SlotCommandBase { }

    [TransactionAttribute(TransactionMode.Manual)]
    [RegenerationAttribute(RegenerationOption.Manual)]
    public sealed class SlotCommand0235 : SlotCommandBase { }

    [TransactionAttribute(TransactionMode.Manual)]
    [RegenerationAttribute(RegenerationOption.Manual)]
    public sealed class SlotCommand0236 : SlotCommandBase { }

    [TransactionAttribute(TransactionMode.Manual)]
    [RegenerationAttribute(RegenerationOption.Manual)]
    public sealed class SlotCommand0237 : SlotCommandBase { }

    [TransactionAttribute(TransactionMode.Manual)]
    [RegenerationAttribute(RegenerationOption.Manual)]
    public sealed class SlotCommand0238 : SlotCommandBase { }

    [TransactionAttribute(TransactionMode.Manual)]
    [RegenerationAttribute(RegenerationOption.Manual)]
    public sealed class SlotCommand0239 : SlotCommandBase { }

    /// <summary>
    /// A slot's number appears only in its class name. Nothing in the body or the attributes
    /// records it, so renaming a class changes the name under which the host finds that slot.
    /// </summary>
    [TransactionAttribute(TransactionMode.Manual)]
    [RegenerationAttribute(RegenerationOption.Manual)]
    public sealed class SlotCommand0240 : SlotCommandBase { }

    [TransactionAttribute(TransactionMode.Manual)]
    [RegenerationAttribute(RegenerationOption.Manual)]
    public sealed class SlotCommand0241 : SlotCommandBase { }

    [TransactionAttribute(TransactionMode.Manual)]
    [RegenerationAttribute(RegenerationOption.Manual)]
    public sealed class SlotCommand0242 : SlotCommandBase { }

    [TransactionAttribute(TransactionMode.Manual)]
    [RegenerationAttribute(RegenerationOption.Manual)]
    public sealed class SlotCommand0243 : SlotCommandBase { }

    [TransactionAttribute(TransactionMode.Manual)]
    [RegenerationAttribute(RegenerationOption.Manual)]
    public sealed class SlotCommand0244 : SlotCommandBase { }

    [TransactionAttribute(TransactionMode.Manual)]
    [RegenerationAttribute(RegenerationOption.Manual)]
    public sealed class SlotCommand0245 : SlotCommandBase { }

    [TransactionAttribute(TransactionMode.Manual)]
    [RegenerationAttribute(RegenerationOption.Manual)]
    public sealed class SlotCommand0246 : SlotCommandBase { }

    [TransactionAttribute(TransactionMode.Manual)]
    [RegenerationAttribute(RegenerationOption.Manual)]
    public sealed class SlotCommand0247 : SlotCommandBase { }

    [TransactionAttribute(TransactionMode.Manual)]
    [RegenerationAttribute(RegenerationOption.Manual)]
    public sealed class SlotCommand0248 : SlotCommandBase { }

    [TransactionAttribute(TransactionMode.Manual)]
    [RegenerationAttribute(RegenerationOption.Manual)]
    public sealed class SlotCommand0249 : SlotCommandBase { }

    /// <summary>
    /// A new slot needs both attribute lines copied along with the class line. A class without
    /// TransactionAttribute is still valid C#, so the compiler does not flag the omission.
    /// </summary>
    [TransactionAttribute(TransactionMode.Manual)]
    [RegenerationAttribute(RegenerationOption.Manual)]
    public sealed class SlotCommand0250 : SlotCommandBase { }

    [TransactionAttribute(TransactionMode.Manual)]
    [RegenerationAttribute(RegenerationOption.Manual)]
    public sealed class SlotCommand0251 : SlotCommandBase { }

    [TransactionAttribute(TransactionMode.Manual)]
    [RegenerationAttribute(RegenerationOption.Manual)]
    public sealed class SlotCommand0252 : SlotCommandBase { }

    [TransactionAttribute(TransactionMode.Manual)]
    [RegenerationAttribute(RegenerationOption.Manual)]
    public sealed class SlotCommand0253 : SlotCommandBase { }

    [TransactionAttribute(TransactionMode.Manual)]
    [RegenerationAttribute(RegenerationOption.Manual)]
    public sealed class SlotCommand0254 : SlotCommandBase { }

    [TransactionAttribute(TransactionMode.Manual)]
    [RegenerationAttribute(RegenerationOption.Manual)]
    public sealed class SlotCommand0255 : SlotCommandBase { }

    /// <summary>
    /// Type name lookups through Type.GetType are case sensitive by default. A host string spelled
    /// with a lowercase c, as in Slotcommand0256, does not resolve to this class.
    /// </summary>
    [TransactionAttribute(TransactionMode.Manual)]
    [RegenerationAttribute(RegenerationOption.Manual)]
    public sealed class SlotCommand0256 : SlotCommandBase { }

    [TransactionAttribute(TransactionMode.Manual)]
    [RegenerationAttribute(RegenerationOption.Manual)]
    public sealed class SlotCommand0257 : SlotCommandBase { }

    [TransactionAttribute(TransactionMode.Manual)]
    [RegenerationAttribute(RegenerationOption.Manual)]
    public sealed class SlotCommand0258 : SlotCommandBase { }

    [TransactionAttribute(TransactionMode.Manual)]
    [RegenerationAttribute(RegenerationOption.Manual)]
    public sealed class SlotCommand0259 : SlotCommandBase { }

    [TransactionAttribute(TransactionMode.Manual)]
    [RegenerationAttribute(RegenerationOption.Manual)]
    public sealed class SlotCommand0260 : SlotCommandBase { }

    /// <summary>
    /// SlotCommand0261 is the highest number in this run. Continuing the same four-digit pattern,
    /// as SlotCommand0262, keeps sorting and name-based lookups consistent with the earlier slots.
    /// </summary>
    [TransactionAttribute(TransactionMode.Manual)]
    [RegenerationAttribute(RegenerationOption.Manual)]
    public sealed class SlotCommand0261 : SlotCommandBase { }
}

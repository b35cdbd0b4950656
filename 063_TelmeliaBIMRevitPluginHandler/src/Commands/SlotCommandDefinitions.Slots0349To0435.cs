/*
 * Declares 87 Revit command classes, SlotCommand0349 through SlotCommand0435, numbered without
 * gaps. Each is nested inside SlotCommandDefinitions, is sealed, derives from SlotCommandBase and
 * has an empty public constructor. Each carries the same pair of manual transaction and
 * regeneration attributes. None adds a member of its own, so any work a slot does comes from what
 * it inherits from SlotCommandBase, and the slots differ from one another only in their type
 * names. The using directive brings in the Revit attribute types that every class here is marked
 * with.
 */
using Autodesk.Revit.Attributes;

namespace Telmelia.BIM.Revit.PluginHandler.Commands {
public sealed partial class SlotCommandDefinitions {
   /// <summary>
   /// Revit opens no transaction around a command marked Manual, so whatever the base runs has to
   /// start and commit its own transaction before it changes the document. The API rejects a model
   /// change made outside a transaction. Revit takes the transaction mode from the class a button
   /// points at, which is why the attributes sit on each slot class. Copy both attribute lines
   /// along with any new slot. Each slot is nested inside SlotCommandDefinitions, so its runtime
   /// type name is Telmelia.BIM.Revit.PluginHandler.Commands.SlotCommandDefinitions+SlotCommand0349.
   /// Any class name string handed to a button or to a reflection lookup must use the plus sign
   /// there, not a dot, or the type is not found.
   /// </summary>
   [Transaction(TransactionMode.Manual)]
[Regeneration(RegenerationOption.Manual)]
public sealed class SlotCommand0349 : SlotCommandBase {
   /// <summary>
   /// The empty body still runs SlotCommandBase's parameterless constructor implicitly, so the base
   /// type must keep an accessible parameterless constructor. Without one, none of the 87 slots
   /// here would compile.
   /// </summary>
   public SlotCommand0349() {
   }
}
   /// <summary>
   /// Each attribute pair applies only to the class declared directly below it. A slot that loses
   /// these two lines keeps compiling but no longer carries the transaction mode that Revit reads
   /// from that class.
   /// </summary>
   [Transaction(TransactionMode.Manual)]
[Regeneration(RegenerationOption.Manual)]
public sealed class SlotCommand0350 : SlotCommandBase {
   /// <summary>
   /// Revit creates an external command itself from the class name, and it needs a public
   /// parameterless constructor to do so. Giving this constructor a parameter, or making it
   /// non-public, would leave nothing for Revit to call when the button is pressed.
   /// </summary>
   public SlotCommand0350() {
   }
}
   /// <summary>
   /// C# gives no meaning to the order of attributes, so putting Regeneration above Transaction
   /// would change nothing. Keep both lines together on the class they describe.
   /// </summary>
   [Transaction(TransactionMode.Manual)]
[Regeneration(RegenerationOption.Manual)]
public sealed class SlotCommand0351 : SlotCommandBase {
   /// <summary>
   /// The numbers are padded to four digits, so comparing the names as strings gives numeric order.
   /// For example, SlotCommand0400 sorts after SlotCommand0399 and before SlotCommand0401, and the
   /// padding holds this up to 9999.
   /// </summary>
   public SlotCommand0351() {
   }
}
   [Transaction(TransactionMode.Manual)]
[Regeneration(RegenerationOption.Manual)]
public sealed class SlotCommand0352 : SlotCommandBase {
   public SlotCommand0352() {
   }
}
   /// <summary>
   /// Nesting does not make a slot derive from SlotCommandDefinitions. The outer class only
   /// supplies the name scope, and this class's only base type is SlotCommandBase.
   /// </summary>
   [Transaction(TransactionMode.Manual)]
[Regeneration(RegenerationOption.Manual)]
public sealed class SlotCommand0353 : SlotCommandBase {
   public SlotCommand0353() {
   }
}
   [Transaction(TransactionMode.Manual)]
[Regeneration(RegenerationOption.Manual)]
public sealed class SlotCommand0354 : SlotCommandBase {
   public SlotCommand0354() {
   }
}
   [Transaction(TransactionMode.Manual)]
[Regeneration(RegenerationOption.Manual)]
public sealed class SlotCommand0355 : SlotCommandBase {
   /// <summary>
   /// Every slot body is identical. Pointing a button at SlotCommand0355 instead of SlotCommand0354
   /// changes only the type name it refers to, not anything defined in this class.
   /// </summary>
   public SlotCommand0355() {
   }
}
   [Transaction(TransactionMode.Manual)]
[Regeneration(RegenerationOption.Manual)]
public sealed class SlotCommand0356 : SlotCommandBase {
   public SlotCommand0356() {
   }
}
   [Transaction(TransactionMode.Manual)]
[Regeneration(RegenerationOption.Manual)]
public sealed class SlotCommand0357 : SlotCommandBase {
   public SlotCommand0357() {
   }
}
   /// <summary>
   /// Because the class is sealed, no other type can derive from it and keep its behavior under a
   /// different name with different attributes. The name and the attributes on this line pair stay
   /// tied to one concrete type.
   /// </summary>
   [Transaction(TransactionMode.Manual)]
[Regeneration(RegenerationOption.Manual)]
public sealed class SlotCommand0358 : SlotCommandBase {
   public SlotCommand0358() {
   }
}
   [Transaction(TransactionMode.Manual)]
[Regeneration(RegenerationOption.Manual)]
public sealed class SlotCommand0359 : SlotCommandBase {
   public SlotCommand0359() {
   }
}
   [Transaction(TransactionMode.Manual)]
[Regeneration(RegenerationOption.Manual)]
public sealed class SlotCommand0360 : SlotCommandBase {
   public SlotCommand0360() {
   }
}
   [Transaction(TransactionMode.Manual)]
[Regeneration(RegenerationOption.Manual)]
public sealed class SlotCommand0361 : SlotCommandBase {
   public SlotCommand0361() {
   }
}
   [Transaction(TransactionMode.Manual)]
[Regeneration(RegenerationOption.Manual)]
public sealed class SlotCommand0362 : SlotCommandBase {
   /// <summary>
   /// Both SlotCommandDefinitions and this nested class are public, so the slot is visible outside
   /// its assembly. That lets a lookup by full type name find it, as long as the name uses the plus
   /// sign for nesting.
   /// </summary>
   public SlotCommand0362() {
   }
}
   [Transaction(TransactionMode.Manual)]
[Regeneration(RegenerationOption.Manual)]
public sealed class SlotCommand0363 : SlotCommandBase {
   public SlotCommand0363() {
   }
}
   [Transaction(TransactionMode.Manual)]
[Regeneration(RegenerationOption.Manual)]
public sealed class SlotCommand0364 : SlotCommandBase {
   public SlotCommand0364() {
   }
}
   [Transaction(TransactionMode.Manual)]
[Regeneration(RegenerationOption.Manual)]
public sealed class SlotCommand0365 : SlotCommandBase {
   public SlotCommand0365() {
   }
}
   [Transaction(TransactionMode.Manual)]
[Regeneration(RegenerationOption.Manual)]
public sealed class SlotCommand0366 : SlotCommandBase {
   public SlotCommand0366() {
   }
}
   [Transaction(TransactionMode.Manual)]
[Regeneration(RegenerationOption.Manual)]
public sealed class SlotCommand0367 : SlotCommandBase {
   public SlotCommand0367() {
   }
}
   [Transaction(TransactionMode.Manual)]
[Regeneration(RegenerationOption.Manual)]
public sealed class SlotCommand0368 : SlotCommandBase {
   public SlotCommand0368() {
   }
}
   /// <summary>
   /// Two nested classes with the same number would share a name inside SlotCommandDefinitions, and
   /// the C# compiler rejects the duplicate. Each slot number can therefore appear only once across
   /// the class.
   /// </summary>
   [Transaction(TransactionMode.Manual)]
[Regeneration(RegenerationOption.Manual)]
public sealed class SlotCommand0369 : SlotCommandBase {
   public SlotCommand0369() {
   }
}
   [Transaction(TransactionMode.Manual)]
[Regeneration(RegenerationOption.Manual)]
public sealed class SlotCommand0370 : SlotCommandBase {
   public SlotCommand0370() {
   }
}
   [Transaction(TransactionMode.Manual)]
[Regeneration(RegenerationOption.Manual)]
public sealed class SlotCommand0371 : SlotCommandBase {
   public SlotCommand0371() {
   }
}
   [Transaction(TransactionMode.Manual)]
[Regeneration(RegenerationOption.Manual)]
public sealed class SlotCommand0372 : SlotCommandBase {
   public SlotCommand0372() {
   }
}
   [Transaction(TransactionMode.Manual)]
[Regeneration(RegenerationOption.Manual)]
public sealed class SlotCommand0373 : SlotCommandBase {
   public SlotCommand0373() {
   }
}
   [Transaction(TransactionMode.Manual)]
[Regeneration(RegenerationOption.Manual)]
public sealed class SlotCommand0374 : SlotCommandBase {
   public SlotCommand0374() {
   }
}
   [Transaction(TransactionMode.Manual)]
[Regeneration(RegenerationOption.Manual)]
public sealed class SlotCommand0375 : SlotCommandBase {
   public SlotCommand0375() {
   }
}
   [Transaction(TransactionMode.Manual)]
[Regeneration(RegenerationOption.Manual)]
public sealed class SlotCommand0376 : SlotCommandBase {
   /// <summary>
   /// Renaming a slot, even just changing its padding such as SlotCommand181 for SlotCommand0378,
   /// changes its runtime type name. Any string that still holds the old name then finds no type.
   /// </summary>
   public SlotCommand0376() {
   }
}
   [Transaction(TransactionMode.Manual)]
[Regeneration(RegenerationOption.Manual)]
public sealed class SlotCommand0377 : SlotCommandBase {
   public SlotCommand0377() {
   }
}
   [Transaction(TransactionMode.Manual)]
[Regeneration(RegenerationOption.Manual)]
public sealed class SlotCommand0378 : SlotCommandBase {
   public SlotCommand0378() {
   }
}
   [Transaction(TransactionMode.Manual)]
[Regeneration(RegenerationOption.Manual)]
public sealed class SlotCommand0379 : SlotCommandBase {
   public SlotCommand0379() {
   }
}
   [Transaction(TransactionMode.Manual)]
[Regeneration(RegenerationOption.Manual)]
public sealed class SlotCommand0380 : SlotCommandBase {
   public SlotCommand0380() {
   }
}
   [Transaction(TransactionMode.Manual)]
[Regeneration(RegenerationOption.Manual)]
public sealed class SlotCommand0381 : SlotCommandBase {
   public SlotCommand0381() {
   }
}
   [Transaction(TransactionMode.Manual)]
[Regeneration(RegenerationOption.Manual)]
public sealed class SlotCommand0382 : SlotCommandBase {
   public SlotCommand0382() {
   }
}
   [Transaction(TransactionMode.Manual)]
[Regeneration(RegenerationOption.Manual)]
public sealed class SlotCommand0383 : SlotCommandBase {
   public SlotCommand0383() {
   }
}
   [Transaction(TransactionMode.Manual)]
[Regeneration(RegenerationOption.Manual)]
public sealed class SlotCommand0384 : SlotCommandBase {
   public SlotCommand0384() {
   }
}
   /// <summary>
   /// The constructor sets no fields and takes no input, so every instance of this slot starts in
   /// whatever state SlotCommandBase's own construction leaves it in.
   /// </summary>
   [Transaction(TransactionMode.Manual)]
[Regeneration(RegenerationOption.Manual)]
public sealed class SlotCommand0385 : SlotCommandBase {
   public SlotCommand0385() {
   }
}
   [Transaction(TransactionMode.Manual)]
[Regeneration(RegenerationOption.Manual)]
public sealed class SlotCommand0386 : SlotCommandBase {
   public SlotCommand0386() {
   }
}
   [Transaction(TransactionMode.Manual)]
[Regeneration(RegenerationOption.Manual)]
public sealed class SlotCommand0387 : SlotCommandBase {
   public SlotCommand0387() {
   }
}
   [Transaction(TransactionMode.Manual)]
[Regeneration(RegenerationOption.Manual)]
public sealed class SlotCommand0388 : SlotCommandBase {
   public SlotCommand0388() {
   }
}
   [Transaction(TransactionMode.Manual)]
[Regeneration(RegenerationOption.Manual)]
public sealed class SlotCommand0389 : SlotCommandBase {
   public SlotCommand0389() {
   }
}
   [Transaction(TransactionMode.Manual)]
[Regeneration(RegenerationOption.Manual)]
public sealed class SlotCommand0390 : SlotCommandBase {
   public SlotCommand0390() {
   }
}
   [Transaction(TransactionMode.Manual)]
[Regeneration(RegenerationOption.Manual)]
public sealed class SlotCommand0391 : SlotCommandBase {
   public SlotCommand0391() {
   }
}
   [Transaction(TransactionMode.Manual)]
[Regeneration(RegenerationOption.Manual)]
public sealed class SlotCommand0392 : SlotCommandBase {
   public SlotCommand0392() {
   }
}
   [Transaction(TransactionMode.Manual)]
[Regeneration(RegenerationOption.Manual)]
public sealed class SlotCommand0393 : SlotCommandBase {
   public SlotCommand0393() {
   }
}
   /// <summary>
   /// RegenerationOption.Manual sits beside TransactionMode.Manual on every slot here. The pair is
   /// uniform from 0349 to 0435, so no slot in this range differs from the others in either
   /// setting.
   /// </summary>
   [Transaction(TransactionMode.Manual)]
[Regeneration(RegenerationOption.Manual)]
public sealed class SlotCommand0394 : SlotCommandBase {
   public SlotCommand0394() {
   }
}
   [Transaction(TransactionMode.Manual)]
[Regeneration(RegenerationOption.Manual)]
public sealed class SlotCommand0395 : SlotCommandBase {
   public SlotCommand0395() {
   }
}
   [Transaction(TransactionMode.Manual)]
[Regeneration(RegenerationOption.Manual)]
public sealed class SlotCommand0396 : SlotCommandBase {
   public SlotCommand0396() {
   }
}
   [Transaction(TransactionMode.Manual)]
[Regeneration(RegenerationOption.Manual)]
public sealed class SlotCommand0397 : SlotCommandBase {
   public SlotCommand0397() {
   }
}
   [Transaction(TransactionMode.Manual)]
[Regeneration(RegenerationOption.Manual)]
public sealed class SlotCommand0398 : SlotCommandBase {
   public SlotCommand0398() {
   }
}
   [Transaction(TransactionMode.Manual)]
[Regeneration(RegenerationOption.Manual)]
public sealed class SlotCommand0399 : SlotCommandBase {
   public SlotCommand0399() {
   }
}
   [Transaction(TransactionMode.Manual)]
[Regeneration(RegenerationOption.Manual)]
public sealed class SlotCommand0400 : SlotCommandBase {
   public SlotCommand0400() {
   }
}
   [Transaction(TransactionMode.Manual)]
[Regeneration(RegenerationOption.Manual)]
public sealed class SlotCommand0401 : SlotCommandBase {
   public SlotCommand0401() {
   }
}
   [Transaction(TransactionMode.Manual)]
[Regeneration(RegenerationOption.Manual)]
public sealed class SlotCommand0402 : SlotCommandBase {
   public SlotCommand0402() {
   }
}
   [Transaction(TransactionMode.Manual)]
[Regeneration(RegenerationOption.Manual)]
public sealed class SlotCommand0403 : SlotCommandBase {
   /// <summary>
   /// The public modifier on the constructor is explicit, but it matches the default that C# would
   /// generate for a class with no constructor. The explicit form keeps the public parameterless
   /// requirement visible to anyone who later adds code to the class.
   /// </summary>
   public SlotCommand0403() {
   }
}
   [Transaction(TransactionMode.Manual)]
[Regeneration(RegenerationOption.Manual)]
public sealed class SlotCommand0404 : SlotCommandBase {
   public SlotCommand0404() {
   }
}
   [Transaction(TransactionMode.Manual)]
[Regeneration(RegenerationOption.Manual)]
public sealed class SlotCommand0405 : SlotCommandBase {
   public SlotCommand0405() {
   }
}
   [Transaction(TransactionMode.Manual)]
[Regeneration(RegenerationOption.Manual)]
public sealed class SlotCommand0406 : SlotCommandBase {
   public SlotCommand0406() {
   }
}
   [Transaction(TransactionMode.Manual)]
[Regeneration(RegenerationOption.Manual)]
public sealed class SlotCommand0407 : SlotCommandBase {
   public SlotCommand0407() {
   }
}
   [Transaction(TransactionMode.Manual)]
[Regeneration(RegenerationOption.Manual)]
public sealed class SlotCommand0408 : SlotCommandBase {
   public SlotCommand0408() {
   }
}
   [Transaction(TransactionMode.Manual)]
[Regeneration(RegenerationOption.Manual)]
public sealed class SlotCommand0409 : SlotCommandBase {
   public SlotCommand0409() {
   }
}
   [Transaction(TransactionMode.Manual)]
[Regeneration(RegenerationOption.Manual)]
public sealed class SlotCommand0410 : SlotCommandBase {
   public SlotCommand0410() {
   }
}
   [Transaction(TransactionMode.Manual)]
[Regeneration(RegenerationOption.Manual)]
public sealed class SlotCommand0411 : SlotCommandBase {
   public SlotCommand0411() {
   }
}
   [Transaction(TransactionMode.Manual)]
[Regeneration(RegenerationOption.Manual)]
public sealed class SlotCommand0412 : SlotCommandBase {
   public SlotCommand0412() {
   }
}
   /// <summary>
   /// Each slot is a separate type even though the bodies match. This gives each its own full name,
   /// so each can be targeted on its own by a button or a reflection lookup.
   /// </summary>
   [Transaction(TransactionMode.Manual)]
[Regeneration(RegenerationOption.Manual)]
public sealed class SlotCommand0413 : SlotCommandBase {
   public SlotCommand0413() {
   }
}
   [Transaction(TransactionMode.Manual)]
[Regeneration(RegenerationOption.Manual)]
public sealed class SlotCommand0414 : SlotCommandBase {
   public SlotCommand0414() {
   }
}
   [Transaction(TransactionMode.Manual)]
[Regeneration(RegenerationOption.Manual)]
public sealed class SlotCommand0415 : SlotCommandBase {
   public SlotCommand0415() {
   }
}
   [Transaction(TransactionMode.Manual)]
[Regeneration(RegenerationOption.Manual)]
public sealed class SlotCommand0416 : SlotCommandBase {
   public SlotCommand0416() {
   }
}
   [Transaction(TransactionMode.Manual)]
[Regeneration(RegenerationOption.Manual)]
public sealed class SlotCommand0417 : SlotCommandBase {
   public SlotCommand0417() {
   }
}
   [Transaction(TransactionMode.Manual)]
[Regeneration(RegenerationOption.Manual)]
public sealed class SlotCommand0418 : SlotCommandBase {
   public SlotCommand0418() {
   }
}
   [Transaction(TransactionMode.Manual)]
[Regeneration(RegenerationOption.Manual)]
public sealed class SlotCommand0419 : SlotCommandBase {
   public SlotCommand0419() {
   }
}
   [Transaction(TransactionMode.Manual)]
[Regeneration(RegenerationOption.Manual)]
public sealed class SlotCommand0420 : SlotCommandBase {
   public SlotCommand0420() {
   }
}
   [Transaction(TransactionMode.Manual)]
[Regeneration(RegenerationOption.Manual)]
public sealed class SlotCommand0421 : SlotCommandBase {
   public SlotCommand0421() {
   }
}
   [Transaction(TransactionMode.Manual)]
[Regeneration(RegenerationOption.Manual)]
public sealed class SlotCommand0422 : SlotCommandBase {
   public SlotCommand0422() {
   }
}
   [Transaction(TransactionMode.Manual)]
[Regeneration(RegenerationOption.Manual)]
public sealed class SlotCommand0423 : SlotCommandBase {
   public SlotCommand0423() {
   }
}
   /// <summary>
   /// With the plus sign for nesting, this class's runtime name is
   /// Telmelia.BIM.Revit.PluginHandler.Commands.SlotCommandDefinitions+SlotCommand0424. Written
   /// with a dot in place of the plus, the same string names no type.
   /// </summary>
   [Transaction(TransactionMode.Manual)]
[Regeneration(RegenerationOption.Manual)]
public sealed class SlotCommand0424 : SlotCommandBase {
   public SlotCommand0424() {
   }
}
   [Transaction(TransactionMode.Manual)]
[Regeneration(RegenerationOption.Manual)]
public sealed class SlotCommand0425 : SlotCommandBase {
   public SlotCommand0425() {
   }
}
   [Transaction(TransactionMode.Manual)]
[Regeneration(RegenerationOption.Manual)]
public sealed class SlotCommand0426 : SlotCommandBase {
   public SlotCommand0426() {
   }
}
   [Transaction(TransactionMode.Manual)]
[Regeneration(RegenerationOption.Manual)]
public sealed class SlotCommand0427 : SlotCommandBase {
   public SlotCommand0427() {
   }
}
   [Transaction(TransactionMode.Manual)]
[Regeneration(RegenerationOption.Manual)]
public sealed class SlotCommand0428 : SlotCommandBase {
   public SlotCommand0428() {
   }
}
   [Transaction(TransactionMode.Manual)]
[Regeneration(RegenerationOption.Manual)]
public sealed class SlotCommand0429 : SlotCommandBase {
   public SlotCommand0429() {
   }
}
   [Transaction(TransactionMode.Manual)]
[Regeneration(RegenerationOption.Manual)]
public sealed class SlotCommand0430 : SlotCommandBase {
   public SlotCommand0430() {
   }
}
   /// <summary>
   /// Adding a member here would make this slot the only one in the range whose behavior is not
   /// fully inherited. Callers that treat slots as interchangeable by number would then see
   /// different results depending on which one they pick.
   /// </summary>
   [Transaction(TransactionMode.Manual)]
[Regeneration(RegenerationOption.Manual)]
public sealed class SlotCommand0431 : SlotCommandBase {
   public SlotCommand0431() {
   }
}
   [Transaction(TransactionMode.Manual)]
[Regeneration(RegenerationOption.Manual)]
public sealed class SlotCommand0432 : SlotCommandBase {
   public SlotCommand0432() {
   }
}
   [Transaction(TransactionMode.Manual)]
[Regeneration(RegenerationOption.Manual)]
public sealed class SlotCommand0433 : SlotCommandBase {
   public SlotCommand0433() {
   }
}
   [Transaction(TransactionMode.Manual)]
[Regeneration(RegenerationOption.Manual)]
public sealed class SlotCommand0434 : SlotCommandBase {
   public SlotCommand0434() {
   }
}
   /// <summary>
   /// SlotCommand0435 is the highest number declared here. Counting from 0349, that gives 435 minus
   /// 349 plus 1, which is 87 classes, each with the same attribute pair and empty constructor.
   /// </summary>
   [Transaction(TransactionMode.Manual)]
[Regeneration(RegenerationOption.Manual)]
public sealed class SlotCommand0435 : SlotCommandBase {
   /// <summary>
   /// Like every slot above it, this constructor only chains to SlotCommandBase. Any setup this
   /// command needs happens in the base type and not in this class.
   /// </summary>
   public SlotCommand0435() {
   }
}
}
}

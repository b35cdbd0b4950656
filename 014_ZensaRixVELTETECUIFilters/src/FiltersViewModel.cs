/*
 * Builds the data behind a cable-tray filter window for a Revit document and turns the user's
 * ticks into a Revit selection. The constructor reads the document's cable trays once and fills
 * two trees. One tree runs from its root to tray types and then sizes. The other runs from its
 * root to levels, then tray types, then sizes, and there each size node holds only trays on that
 * level. ModeSelectedIndex picks which tree is shown and which tree the two commands read. Each
 * command collects ids from checked size nodes, may widen them with connected elements, replaces
 * the Revit selection and then calls CloseAction.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Input;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Electrical;
using Autodesk.Revit.UI;
using Autodesk.Revit.UI.Selection;
using ZensaRix.VELTETEC.Logic.SDK;
using ZensaRix.VELTETEC.Logic.SDK.Windows.Commands;
using ZensaRix.VELTETEC.Revit.Logic.SDK;
using ZensaRix.VELTETEC.Resources.Common;
using ZensaRix.VELTETEC.UI.Filters.Properties;

namespace ZensaRix.VELTETEC.UI.Filters
{
public sealed class FiltersViewModel : INotifyPropertyChanged
{
private readonly Document _document;
private ItemElement _selectedItem;
private int _modeSelectedIndex;

private Visibility _allTreeViewVisibility;

private Visibility _levelsTreeViewVisibility;

/// <summary>
/// Each collection gets one root node when loading succeeds, and the id collectors below expect
/// that root to sit above the level or type nodes.
/// </summary>
public System.Collections.ObjectModel.ObservableCollection<ItemElement> CableTraysAll { get; set; }
public System.Collections.ObjectModel.ObservableCollection<ItemElement> CableTraysLevels { get; set; }

public ItemElement SelectedItem
{
get => _selectedItem;
set
{
_selectedItem = value;
OnPropertyChanged(nameof(SelectedItem));
}
}

public FiltersViewModel(Document document)
{
try
{
_document = document;
CableTraysAll = new System.Collections.ObjectModel.ObservableCollection<ItemElement>();
CableTraysLevels = new System.Collections.ObjectModel.ObservableCollection<ItemElement>();
// Set before loading so both visibility properties get their first values: index 0 shows the type
// tree and collapses the level tree.
ModeSelectedIndex = 0;
AddItemElements(document);
}
catch (Exception exception)
{
// Errors are only logged, so the window can still open with empty or partly filled trees.
Logger.Error(exception);
}
}

private void AddItemElements(Document doc)
{
try
{
var cableTrays = doc.GetCableTraysVeltetec();
var cableTrayTypes = GetCableTrayTypes(doc);
var levels = GetLevels(doc, cableTrays);

// One ItemLevel per level that carries at least one tray, lowest first. AddChildItemsElements
// fills these same objects while it builds the type tree.
var itemsLevels = levels
.Select(n => new ItemLevel(n))
.ToList();

var itemCableTraysAll = new ItemElement
{
Text = "Все кабельные лотки",
ImageSource = BitmapConverter.Bitmap2BitmapSource(FilterTreeView.CableTrays_20x16),
};

var itemCableTraysLevels = new ItemElement
{
Text = "Кабельные лотки на всех уровнях",
ImageSource = BitmapConverter.Bitmap2BitmapSource(FilterTreeView.Levels_20x16)
};

itemsLevels.ForEach(n =>
{
itemCableTraysLevels.Items.Add(n);
n.Parent = itemCableTraysLevels;
});

CableTraysAll.Add(itemCableTraysAll);
CableTraysLevels.Add(itemCableTraysLevels);
AddChildItemsElements(cableTrays, cableTrayTypes, itemsLevels, itemCableTraysAll);
}
catch (Exception exception)
{
Logger.Error(exception);
}
}


/// <summary>
/// Takes the distinct type ids of the trays and resolves them to types. It keeps only types whose
/// type comments parameter has a value and sorts them by name, so trays of other types get no node
/// in either tree.
/// </summary>
private static List<CableTrayType> GetCableTrayTypes(Document doc)
{
try
{
return doc.GetCableTraysVeltetec()
.Select(n => n.GetTypeId()).Distinct()
.Select(n => (CableTrayType)doc.GetElement(n))
.Where(n => n.get_Parameter(BuiltInParameter.ALL_MODEL_TYPE_COMMENTS).HasValue)
.OrderBy(n => n.Name).ToList();
}
catch (Exception exception)
{
Logger.Error(exception);
return new List<CableTrayType>();
}
}

private static List<Level> GetLevels(Document doc, List<CableTray> cableTrays)
{
try
{
return cableTrays
.Select(n => n.ReferenceLevel.Id).Distinct()
.Select(n => (Level)doc.GetElement(n))
.OrderBy(n => n.Elevation)
.ToList();
}
catch (Exception exception)
{
Logger.Error(exception);
return new List<Level>();
}
}

/// <summary>
/// For each kept type, adds a type node under the all-trays root and groups that type's trays into
/// size nodes. It then repeats the type under every level that holds one of its trays.
/// </summary>
private static void AddChildItemsElements(
List<CableTray> cableTrays,
List<CableTrayType> cableTrayTypes,
List<ItemLevel> itemsLevels, ItemElement itemCableTraysAll)
{
try
{
foreach (var cableTrayType in cableTrayTypes)
{
// Sorting by height and then width sets the order of the size nodes, because a size node is
// appended when its first tray is met.
var cableTraysOfType = cableTrays.Where(n => n.GetTypeId() == cableTrayType.Id)
.OrderBy(n => n.Height).ThenBy(n => n.Width).ToList();

var itemCableTrayType = new ItemCableTrayType(cableTrayType);
itemCableTraysAll.Items.Add(itemCableTrayType);
itemCableTrayType.Parent = itemCableTraysAll;

foreach (var cableTray in cableTraysOfType) AddSizeToItems(itemCableTrayType, cableTray);
AddItemsToLevel(itemsLevels, cableTrayType, cableTraysOfType);
}
}
catch (Exception exception)
{
Logger.Error(exception);
}
}

private static void AddItemsToLevel(List<ItemLevel> itemsLevels, CableTrayType cableTrayType, List<CableTray> cableTraysOfType)
{
try
{
var idsLevelsOfType = cableTraysOfType.Select(n => n.ReferenceLevel.Id).Distinct();

var itemsLevelOfType = itemsLevels.Where(n => idsLevelsOfType.Contains(n.Id)).ToList();

// Each level gets its own ItemCableTrayType instance, so checking a type under one level leaves
// the same type under other levels, and in the type tree, unchanged.
foreach (var itemLevel in itemsLevelOfType)
{
var itemCableTrayType = new ItemCableTrayType(cableTrayType);
itemLevel.Items.Add(itemCableTrayType);
itemCableTrayType.Parent = itemLevel;

foreach (var cableTray in cableTraysOfType)
{
if (cableTray.ReferenceLevel.Id != itemLevel.Id) continue;
AddSizeToItems(itemCableTrayType, cableTray);
}
}
}
catch (Exception exception)
{
Logger.Error(exception);
}
}

/// <summary>
/// Converts height and width from feet to millimetres and reuses a size child whose values are both
/// within 0.001 mm. For example, two 100 x 300 mm trays share one node, while a 100 x 200 mm tray
/// gets a new one. Every child of a type node is cast to ItemSize, so only size nodes may be added
/// there.
/// </summary>
private static void AddSizeToItems(ItemCableTrayType itemCableTrayType, CableTray cableTray)
{
try
{
var height = UnitConverter.Convert(cableTray.Height, ConvertMode.Feet2Millimeter);
var width = UnitConverter.Convert(cableTray.Width, ConvertMode.Feet2Millimeter);

var item = itemCableTrayType.Items
.FirstOrDefault(n => Math.Abs(((ItemSize)n).Width - width) < 0.001 &&
Math.Abs(((ItemSize)n).Height - height) < 0.001);

if (item != null)
{
((ItemSize)item).AddInstance(cableTray);
}
else
{
var itemSize = new ItemSize(cableTray);
itemCableTrayType.Items.Add(itemSize);
itemSize.Parent = itemCableTrayType;
}
}
catch (Exception exception)
{
Logger.Error(exception);
}
}
/// <summary>
/// Index 0 selects the type tree and 1 the level tree. Any other value collapses both trees and
/// makes both commands return without selecting anything or closing.
/// </summary>
public int ModeSelectedIndex
{
get => _modeSelectedIndex;
set
{
_modeSelectedIndex = value;
OnPropertyChanged(nameof(ModeSelectedIndex));
AllTreeViewVisibility = value == 0 ? Visibility.Visible : Visibility.Collapsed;
LevelsTreeViewVisibility = value == 1 ? Visibility.Visible : Visibility.Collapsed;
}
}
public Visibility AllTreeViewVisibility
{
get => _allTreeViewVisibility;
set
{
if (value == _allTreeViewVisibility) return;
_allTreeViewVisibility = value;
OnPropertyChanged(nameof(AllTreeViewVisibility));
}
}
public Visibility LevelsTreeViewVisibility
{
get => _levelsTreeViewVisibility;
set
{
if (value == _levelsTreeViewVisibility) return;
_levelsTreeViewVisibility = value;
OnPropertyChanged(nameof(LevelsTreeViewVisibility));
}
}

/// <summary>
/// A new handler is built on every read, and both commands can always execute.
/// </summary>
public ICommand SelectCableTraysCommand => new CommandHandler
{
CanExecuteFunc = () => true,
CommandAction = SelectCableTrays
};
public ICommand SelectCableTraysWithFittingsCommand => new CommandHandler
{
CanExecuteFunc = () => true,
CommandAction = SelectCableTraysWithFittings
};

private void SelectCableTrays()
{
var uiDocument = new UIDocument(_document);
var selection = uiDocument.Selection;

switch(ModeSelectedIndex)
{

case 0:
var idsCheckedCableTrays = GetIdsCheckedCableTraysAll();
selection.SetElementIds(idsCheckedCableTrays);
break;

case 1:
var idsCheckedCableTraysOnLevel = GetIdsCheckedCableTraysLevel();
selection.SetElementIds(idsCheckedCableTraysOnLevel);
break;

default:
return;

}

// The window must assign CloseAction before either command runs.
CloseAction.Invoke();
}

private void SelectCableTraysWithFittings()
{
var uiDocument = new UIDocument(_document);
var selection = uiDocument.Selection;

switch (ModeSelectedIndex)
{
case 0:
var idsCheckedCableTrays = GetIdsCheckedCableTraysAll();
var idsCableTraysWithFittings = GetIdsCableTraysWithFittings(idsCheckedCableTrays);
selection.SetElementIds(idsCableTraysWithFittings);
break;

case 1:
var idsCheckedCableTraysOnLevel = GetIdsCheckedCableTraysLevel();
var idsCableTraysOnLevelWithFittings = GetIdsCableTraysWithFittings(idsCheckedCableTraysOnLevel);
selection.SetElementIds(idsCableTraysOnLevelWithFittings);
break;

default:
return;

}

CloseAction.Invoke();
}

/// <summary>
/// Walks from the root to levels, type nodes and size nodes, and takes tray ids only from checked
/// size nodes. A checked level or type counts only through the sizes it checked.
/// </summary>
private List<ElementId> GetIdsCheckedCableTraysLevel()
{
var result = new List<ElementId>();

var itemsLevels = CableTraysLevels.Select(n => n.Items);
foreach (var itemsLevel in itemsLevels)
{
var itemsCableTrayType = itemsLevel.SelectMany(n => n.Items);
foreach (var itemCableTrayType in itemsCableTrayType)
{
var items = itemCableTrayType.Items;
foreach (var item in items)
{
if (!item.IsChecked) continue;
result.AddRange(item.IdsCableTrays);
}
}
}

return result;
}

/// <summary>
/// Same walk for the type tree, which has one level fewer: root, then type nodes, then size nodes.
/// </summary>
private List<ElementId> GetIdsCheckedCableTraysAll()
{
var result = new List<ElementId>();

var itemsCableTrayType = CableTraysAll.SelectMany(n => n.Items);
foreach (var itemCableTrayType in itemsCableTrayType)
{
var items = itemCableTrayType.Items;
foreach (var item in items)
{
if (!item.IsChecked) continue;
result.AddRange(item.IdsCableTrays);
}
}


return result;
}

/// <summary>
/// Starts from the given ids and adds the owner of every element joined to any tray connector, such
/// as fittings or other trays, skipping ids already in the list. Each id passed in must belong to a
/// cable tray, or the cast fails.
/// </summary>
private List<ElementId> GetIdsCableTraysWithFittings(List<ElementId> idsCableTrays)
{
var result = new List<ElementId>(idsCableTrays);

var cableTrays = idsCableTrays.Select(id => (CableTray) _document.GetElement(id)).ToList();

foreach (var cableTray in cableTrays)
{
foreach (Connector connector in cableTray.ConnectorManager.Connectors)
{
if (connector == null) continue;

foreach (Connector refConnector in connector.AllRefs)
{
if (refConnector != null &&
!result.Contains(refConnector.Owner.Id))
result.Add(refConnector.Owner.Id);
}
}
}
return result;
}

public Action CloseAction { get; set; }

public event PropertyChangedEventHandler PropertyChanged;

[NotifyPropertyChangedInvocator]
private void OnPropertyChanged([CallerMemberName] string propertyName = null)
{
PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
}
}
}

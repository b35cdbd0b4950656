/*
 * Builds one specification row from a Revit element, reading text, weight and packing values from
 * shared parameters on the instance or its type. It also works out a raw quantity: a piece count,
 * or a length for cable trays and cut or metre-measured parts. Setting CountTrue, Reserve or
 * IsMultipleOfPacking recalculates CountReserve and then CountResult, and a CountResult change
 * raises PropertyChanged. AddItemInstance merges further elements with the same PartNr into one
 * row, summing counts and collecting segment lengths and levels. Clone copies the element-derived
 * data but leaves Reserve, the packing flag and Levels at their defaults.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Electrical;
using ZensaRix.VELTETEC.Logic.SDK;
using ZensaRix.VELTETEC.Revit.Logic.SDK.Parameters;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;

namespace ZensaRix.VELTETEC.Revit.Logic.Reports
{
    public sealed class Item : INotifyPropertyChanged, ICloneable
    {
        /// <summary>
        /// Backing fields for the quantity chain: raw count, count after reserve, final rounded
        /// count, reserve percent and the packing flag.
        /// </summary>
        double _countTrue;
        private double _countReserve;
        private double _countResult;
        private int _reserve;
        private bool _isMultipleOfPacking;

        /// <summary>
        /// Позиция детали в спецификации.
        /// </summary>
        public string Position { get; set; } = string.Empty;

        /// <summary>
        /// Наименование детали из спецификации.
        /// </summary>
        public string Name { get; set; } = string.Empty;

        /// <summary>
        /// Тип детали из спецификации.
        /// </summary>
        public string Type { get; set; } = string.Empty;

        /// <summary>
        /// Код изделия детали из спецификации.
        /// </summary>
        public string PartNr { get; set; } = string.Empty;

        /// <summary>
        /// Производитель детали.
        /// </summary>
        public string Manufacturer { get; set; } = string.Empty;

        /// <summary>
        /// Единица измерения детали из спецификации.
        /// </summary>
        public string Unit { get; set; } = string.Empty;

        /// <summary>
        /// Вес, кг
        /// </summary>
        public double Weight { get; set; } = 0;

        /// <summary>
        /// Кратность упаковки, шт
        /// </summary>
        public double Packing { get; set; } = 1;

        /// <summary>
        /// Уровень.
        /// </summary>
        public Level Level { get; set; }

        /// <summary>
        /// Уровень.
        /// </summary>
        public HashSet<Level> Levels { get; set; } = new HashSet<Level>();

        /// <summary>
        /// Список длин секции лотка, 
        /// </summary>
        public List<double> SegmentLengths { get; private set; } = new List<double>();

        /// <summary>
        /// Спецификатор.
        /// </summary>
        public Element FamilySymbol { get; set; }

        /// <summary>
        /// Тип объекта.
        /// </summary>
        public ItemType ItemType { get; private set; }

        /// <summary>
        /// Номинальная длина.
        /// </summary>
        public double RatedLength { get; private set; } = 1.0;

        /// <summary>
        /// Raw quantity before reserve: a piece count, or a length for length-type items; assigning
        /// it recalculates CountReserve and CountResult.
        /// </summary>
        public double CountTrue
        {
            get { return _countTrue; }
            set
            {
                _countTrue = value;
                SetCountReserve();
            }
        }

        /// <summary>
        /// Резерв.
        /// </summary>
        private double CountReserve
        {
            get { return _countReserve; }
            set
            {
                _countReserve = value;
                SetCountResult();
            }
        }

        /// <summary>
        /// Количество.
        /// </summary>
        public double CountResult
        {
            get { return _countResult; }
            private set
            {
                _countResult = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Процент резерва.
        /// </summary>
        public int Reserve { private get => _reserve; set { _reserve = value; SetCountReserve(); } }

        /// <summary>
        /// When true, CountResult is rounded up to a whole number of packs, and this rule takes
        /// precedence over rounding to RatedLength.
        /// </summary>
        public bool IsMultipleOfPacking
        {
            private get => _isMultipleOfPacking;
            set
            {
                _isMultipleOfPacking = value;
                OnPropertyChanged();
                SetCountResult();
            }
        }

        /// <summary>
        /// Tray and LengthElement items are rounded up to 0.1, all others to a whole number. The
        /// 0.00001 keeps float error from adding a unit: CountTrue 10 with Reserve 10 gives 10 *
        /// 1.09999 = 10.9999, which rounds to 11. 10 * 1.1 in double is slightly above 11 and would
        /// round to 12.
        /// </summary>
        private void SetCountReserve() => CountReserve = ItemType is ItemType.ElementCableTray or ItemType.LengthElement
            ? Math.Ceiling(CountTrue * (1.0 + Reserve / 100.0 - 0.00001) * 10.0) / 10.0
            : Math.Ceiling(CountTrue * (1.0 + Reserve / 100.0 - 0.00001));

        private void SetCountResult()
        {
            try
            {
                // Packing example: CountReserve 11, Packing 5 gives ceil(2.2) * 5 = 15. If packing
                // does not apply, ElementCableTray and LengthElement round up to whole rated
                // lengths, and every other type keeps CountReserve.
                CountResult = IsMultipleOfPacking && CountReserve > 0 && Packing > 0 ? Math.Ceiling(CountReserve / Packing) * Packing
                            : ItemType is ItemType.ElementCableTray or ItemType.LengthElement ? GetCountLengthResult() 
                            : CountReserve;
            }
            catch (Exception e)
            {
                Logger.Error(e);
                CountResult = CountReserve; 
            }
        }

        private double GetCountLengthResult()
        {
            try
            {
                // Example: CountReserve 7.3 and RatedLength 3 gives ceil(2.43) * 3 = 9.
                // SetRatedLength never leaves RatedLength near zero, so this never divides by zero
                // and yields infinity.
                return Math.Ceiling(CountReserve / RatedLength) * RatedLength;
            }
            catch (Exception e)
            {
                Logger.Error(e);
                return CountReserve;
            }
        }

        /// <summary>
        /// Creates an empty row whose quantities stay zero until CountTrue is set.
        /// </summary>
        public Item()
        {

        }

        /// <summary>
        /// Copy constructor behind Clone; SegmentLengths is copied into a new list so the two rows
        /// never share one.
        /// </summary>
        private Item(Item item)
        {
            FamilySymbol = item.FamilySymbol;
            SegmentLengths = new List<double>(item.SegmentLengths);
            Position = item.Position;
            Manufacturer = item.Manufacturer;
            Name = item.Name;
            Type = item.Type;
            PartNr = item.PartNr;
            Unit = item.Unit;
            Weight = item.Weight;
            Packing = item.Packing;
            Level = item.Level;
            RatedLength = item.RatedLength;
            ItemType = item.ItemType;
            // CountTrue is assigned last so the reserve and result chain runs with the copied
            // ItemType and RatedLength.
            CountTrue = item.CountTrue;
        }

        /// <summary>
        /// Создаёт деталь для спецификации.
        /// </summary>
        /// <param name="element">Выбранный элемент.</param>
        public Item(Element element)
        {
            try
            {
                Document doc = element.Document;
                var elementType = element.GetTypeId();
                var type = doc.GetElement(elementType);

                FamilySymbol = type;
                SegmentLengths = new List<double>();
                // Manufacturer comes from the type element. A null type throws here, and the catch
                // leaves the row empty.
                Manufacturer = type.get_Parameter(BuiltInParameter.ALL_MODEL_MANUFACTURER)?.AsString();

                // Items from any other manufacturer keep zero counts and empty fields except
                // Manufacturer and FamilySymbol.
                if (Manufacturer?.ToLower() != "veltetec") return;

                Name = GetAsString(element, Guids.Adsk_Name, Guids.NameCableTray, Guids.MounterName, Guids.MounterName2);
                Type = GetAsString(element, Guids.Adsk_Type, Guids.TypeCableTray, Guids.MounterType, Guids.MounterType2);
                PartNr = GetAsString(element, Guids.Adsk_PartNr, Guids.PartNrCableTray, Guids.MounterPartNr);
                Unit = GetAsString(element, Guids.Adsk_Unit, Guids.UnitCableTray, Guids.MounterUnit, Guids.MounterUnit2);
                // This count is computed while ItemType and RatedLength still hold their defaults;
                // the SetCountReserve call at the end recalculates it.
                CountTrue = GetAsDouble(element, Guids.Adsk_Count) ?? 1.0;

                Weight = GetAsDouble(element, Guids.Adsk_Weight) ?? GetAsDouble(element, Guids.WeightCableTray) ?? 0;
                // A missing Packing parameter gives 0, and a 0 disables packing rounding in
                // SetCountResult.
                Packing = GetAsInteger(element, Guids.Packing);
                ItemType = ItemType.Element;
                // Cable trays are counted by curve length and family instances by SetCount; any
                // other element keeps the count and Element type already set.
                if (element is CableTray cableTray) SetCountAsLength(cableTray);
                else if (element is FamilyInstance familyInstance) SetCount(familyInstance);
                SetLevel(element);
                // SetRatedLength must follow the count setters because it branches on the ItemType
                // they choose.
                SetRatedLength(element);
                // Recalculates reserve and result now that ItemType and RatedLength are final.
                SetCountReserve();
            }
            catch (Exception e)
            {
                Logger.Error(e);
            }
        }

        private void SetRatedLength(Element element)
        {
            try
            {
                switch (ItemType)
                {
                    case ItemType.ElementCableTray:
                        // A tray's rated length is the section length stored on its type.
                        RatedLength = UnitConverter.Convert(FamilySymbol.get_Parameter(Guids.CableTrayTypeLength)?.AsDouble() ?? 0);
                        break;
                    case ItemType.LengthElement or ItemType.LengthElementCableTray:
                        double length1 = element?.get_Parameter(Guids.L)?.AsDouble() ?? 0;
                        double length2 = FamilySymbol?.get_Parameter(Guids.L)?.AsDouble() ?? 0;
                        // Uses the larger of the instance and type L values, so a value found on
                        // either one is enough.
                        var length = Math.Max(length1, length2);
                        RatedLength = UnitConverter.Convert(length);
                        break;
                    default:
                        RatedLength = 1;
                        break;
                }

                // A zero or missing length falls back to 1 so later length rounding stays finite.
                if (Math.Abs(RatedLength) < 0.001) RatedLength = 1.0;
            }
            catch(Exception e)
            {
                Logger.Error(e);
                RatedLength = 1.0;
            }
        }

        private void SetLevel(Element element)
        {
            // Tries the element's own level first, then a cable tray's reference level, and
            // finally the last listed level whose elevation is at or below the element's point Z.
            // Elements without a point location fail the last test because comparing with a null Z
            // is false.
            Level = SpecificationTools.Levels.FirstOrDefault(n => n.Id == element.LevelId)
                 ?? SpecificationTools.Levels.FirstOrDefault(n => n.Id == (element as CableTrayConduitBase)?.ReferenceLevel?.Id)
                 ?? SpecificationTools.Levels.LastOrDefault(n =>  n.Elevation - 0.000001 <= (element.Location as LocationPoint)?.Point.Z);

            if (Level == null) Logger.Warn($"{nameof(Level)} of the {nameof(Element)} [{element.Id}] {element.Name} has not been set");
        }

        private void SetCountAsLength(CableTray cableTray)
        {
            try
            {
                // Reads the tray's curve length; the tray becomes a single segment of that length.
                var length = cableTray.get_Parameter(BuiltInParameter.RBS_CURVE_LENGTH_PARAM).AsDouble();
                CountTrue = UnitConverter.ConvertAndRound(length);
                SegmentLengths.Add(CountTrue);
                ItemType = ItemType.ElementCableTray;
            }
            catch (Exception e)
            {
                Logger.Error(e);
            }
        }

        /// <summary>
        /// Заполнение детали из спецификации из выбранного элемента.
        /// </summary>
        /// <param name="element">Выбранный элемент.</param>
        private void SetCount(Element element)
        {
            try
            {
                Parameter parameter = FamilySymbol.get_Parameter(Guids.IsCut);
                // Treated as cut only when the type's IsCut parameter has a value equal to 1.
                bool isCut = parameter is { HasValue: true } && parameter.AsInteger() == 1;
                bool isMeasuredByUnit = string.Equals(Unit, "м");

                if (isMeasuredByUnit || isCut)
                {
                    Parameter lengthParameter = element.get_Parameter(Guids.Length);
                    // Without a length value the method returns, leaving the count from Adsk_Count
                    // and the type Element.
                    if (lengthParameter is not { HasValue: true }) return;
                    // Rounds the converted length up to hundredths: 2.341 becomes 2.35.
                    double length = Math.Ceiling(UnitConverter.Convert(lengthParameter.AsDouble()) * 100.0) / 100.0;
                    SegmentLengths.Add(length);
                    CountTrue = length;
                    ItemType = isCut ? ItemType.LengthElementCableTray : ItemType.LengthElement;
                }
                else
                {
                    CountTrue = GetAsDouble(element, Guids.Adsk_Count) ?? 1.0;
                    ItemType = ItemType.Element;
                }
            }
            catch (Exception e)
            {
                Logger.Error(e);
            }
        }

        /// <summary>
        /// Суммирует количество.
        /// </summary>
        /// <param name="itemInstance">Добавочный экземпляр детали.</param>
        public void AddItemInstance(Item itemInstance)
        {
            try
            {
                // Rows with a different PartNr are skipped entirely, including their level.
                if (!string.Equals(PartNr, itemInstance.PartNr)) return;
                switch (ItemType)
                {
                    case ItemType.Element: 
                        CountTrue += itemInstance.CountTrue;
                        break;
                    case ItemType.LengthElement or ItemType.ElementCableTray or ItemType.LengthElementCableTray:
                        CountTrue += itemInstance.CountTrue;
                        // Length-type rows also keep every merged segment, so the list holds one
                        // entry per source element.
                        SegmentLengths.AddRange(itemInstance.SegmentLengths);
                        break;
                }
                // Records the added instance's level, which may be null; this row's own Level is
                // not added here.
                Levels.Add(itemInstance.Level);
            }
            catch (Exception e)
            {
                Logger.Error(e);
            }
        }

        /// <summary>
        /// Возвращает значение.
        /// </summary>
        ///<param name="element">Элемент revit.</param>
        ///<param name="guids">Guid параметра.</param>
        private static string GetAsString(Element element, params Guid[] guids)
        {
            var doc = element.Document;

            // Every GUID is checked on the instance before any is checked on the type, so an
            // instance value for a later GUID wins over a type value for an earlier one.
            foreach (var guid in guids)
            {
                Parameter parameter = element.get_Parameter(guid);

                if (parameter is not { HasValue: true }) { continue; }

                string value = parameter.AsString();

                // Blank strings count as missing, so the search moves on to the next GUID.
                if (string.IsNullOrWhiteSpace(value)) continue;

                return value;
            }

            foreach (var guid in guids)
            {
                var typeElement = doc.GetElement(element.GetTypeId());

                Parameter parameter = typeElement?.get_Parameter(guid);

                if (parameter is not { HasValue: true }) { continue; }

                string value = parameter.AsString();

                if (string.IsNullOrWhiteSpace(value)) continue;

                return value;
            }

            // Null when no GUID has a non-blank value on either the instance or its type.
            return null;
        }

        /// <summary>
        /// Возвращает значение.
        /// </summary>
        /// <param name="element">Элемент revit.</param>
        ///<param name="guid">Guid параметра.</param>
        private static double? GetAsDouble(Element element, Guid guid)
        {
            Parameter parameter = element.get_Parameter(guid);

            // Falls back to the instance's symbol and returns null when neither has a value.
            return parameter is { HasValue: true } ? parameter.AsDouble() : (element as FamilyInstance)?.Symbol.get_Parameter(guid) is { HasValue: true } param ? param.AsDouble() : null;
        }

        /// <summary>
        /// Возвращает значение.
        /// </summary>
        /// <param name="element">Элемент revit.</param>
        /// <param name="guid">Guid параметра.</param>
        private static double GetAsInteger(Element element, Guid guid)
        {
            Parameter parameter = element.get_Parameter(guid);

            // Same instance-then-symbol lookup as GetAsDouble, but the result is an integer
            // widened to double, and 0 when neither has a value.
            return parameter is { HasValue: true } ? parameter.AsInteger() : (element as FamilyInstance)?.Symbol.get_Parameter(guid) is { HasValue: true } param ? param.AsInteger() : 0.0;
        }


        /// <inheritdoc/>
        public override string ToString()
        {
            // Writes one tab-separated line, then each segment length on its own line indented by
            // two tabs.
            return $"{Name}\t{Type}\t{PartNr}\t{Manufacturer}\t{Unit}\t{CountResult}\t{Weight}\t{Packing}" +
                (SegmentLengths?.Count > 0 ? "\n\t\t" + string.Join("\n\t\t", SegmentLengths) : string.Empty);
        }

        /// <summary>
        /// Returns a new Item built by the copy constructor, so quantities are recalculated with
        /// zero reserve.
        /// </summary>
        public object Clone() => new Item(this);

        /// <inheritdoc/>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// CallerMemberName fills in the calling property's name; only CountResult and
        /// IsMultipleOfPacking raise this event.
        /// </summary>
        private void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}

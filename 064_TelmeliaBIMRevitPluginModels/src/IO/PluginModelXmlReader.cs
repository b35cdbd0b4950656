/*
 * Builds a PluginModel tree from an XML document by recursive descent. ReadPluginModel checks the
 * Plugin start element, then hands each known child to a private reader that handles one element
 * kind. Each reader either fills a model passed in or returns a new one. Every reader runs the
 * same loop: step past its opening tag, pass over non-element nodes and end tags, dispatch on the
 * element name, then Skip the rest of that element, so unknown tags are ignored along with their
 * children. Nested elements are handed down through ReadSubtreeToDescendant. The button and
 * panel-item readers are lazy iterators, and their callers enumerate them inside the using block
 * that owns the subtree reader.
 */
using Telmelia.BIM.Revit.PluginModels.IO.Extensions;
using System;
using System.Collections.Generic;
using System.Xml;

namespace Telmelia.BIM.Revit.PluginModels.IO {
    /// <summary>
    /// The class has no fields, so one instance can read any number of documents; each call works
    /// only on the reader passed to it.
    /// </summary>
    public sealed class PluginModelXmlReader {
        public PluginModel ReadPluginModel(XmlReader reader) {
            //  Проверка входящего потока XML-данных.
            if (reader == null) {
                // Only this public entry point checks for null; the private readers below assume
                // they always receive a reader from here or from ReadSubtreeToDescendant.
                throw new ArgumentNullException("reader");
            }
            // The Plugin start element is checked before anything else is read, so the caller must
            // hand over a reader that this check accepts; every private reader repeats the same
            // check for its own root name.
            reader.ValidateStartElement("Plugin");
            //  Создание экземпляра модели плагина.
            var pluginModel = new PluginModel();
            //  Чтение всех тегов, расположенных внутри тега "Plugin".
            reader.Read();
            // The loop runs until this reader reports EOF rather than until the Plugin end tag.
            // XML allows one root, so in a well-formed document no further element follows and the
            // loop ends after the Plugin element closes.
            while (!reader.EOF) {
                // Whitespace, comments, text and end tags are read over one node at a time; only a
                // start element reaches the switch. For example, the newline after </Name> is a
                // whitespace node and is stepped past here.
                if (reader.NodeType != XmlNodeType.Element || !reader.IsStartElement()) {
                    reader.Read();
                    continue;
                }
                string elementName = reader.Name;
                switch (elementName) {
                case "Name":
                    // The name passed is Globalization, not Name, because ReadTranslationModel
                    // validates a Globalization start element; the Name element is therefore
                    // expected to wrap a Globalization block.
                    using (var subtreeReader = reader.ReadSubtreeToDescendant("Globalization")) {
                        this.ReadTranslationModel(pluginModel.Name, subtreeReader);
                    }
                    break;
                case "Description":
                    using (var subtreeReader = reader.ReadSubtreeToDescendant("Globalization")) {
                        this.ReadTranslationModel(pluginModel.Description, subtreeReader);
                    }
                    break;
                case "LargeImageFilename":
                    // ReadString takes the element's text content, and an empty element gives an
                    // empty string. If the element appears twice, the later value overwrites the
                    // earlier one.
                    pluginModel.LargeImageFilename = reader.ReadString();
                    break;
                case "SmallImageFilename":
                    pluginModel.SmallImageFilename = reader.ReadString();
                    break;
                case "Branding":
                    using (var subtreeReader = reader.ReadSubtreeToDescendant("Branding")) {
                        // The branding model already exists on pluginModel and is filled in place;
                        // no new instance is created here.
                        this.ReadBrandingModel(pluginModel.BrandingModel, subtreeReader);
                    }
                    break;
                case "UserInterface":
                    using (var subtreeReader = reader.ReadSubtreeToDescendant("UserInterface")) {
                        this.ReadUserInterfaceModel(pluginModel.UserInterfaceModel, subtreeReader);
                    }
                    break;
                case "Commands":
                    using (var subtreeReader = reader.ReadSubtreeToDescendant("Commands")) {
                        // Commands are added to a dictionary keyed by Guid, so a repeated Guid
                        // anywhere under Commands makes the whole read fail.
                        this.ReadCommandModels(pluginModel.Commands, subtreeReader);
                    }
                    break;
                }
                //  Пропускаем остаток тега.
                reader.Skip();
            }
            // A Plugin element with no recognised children still returns a model, holding whatever
            // its constructor set.
            return pluginModel;
        }

        /// <summary>
        /// Генерирует модель сборки внешней команды.
        /// </summary>
        /// <param name="reader">Входящий поток XML-данных.</param>
        /// <returns>Сгенерированная модель команды сборки.</returns>
        private AssemblyCommandModel ReadAssemblyCommandModel(XmlReader reader) {
            //  Проверка входящего потока XML-данных.
            reader.ValidateStartElement("AssemblyCommand");

            // Создание экземпляра модели команды сборки.
            var assemblyCommandModel = new AssemblyCommandModel();
            //  Чтение всех тегов, расположенных внутри тега "AssemblyCommand".
            reader.Read();
            while (!reader.EOF) {
                if (reader.NodeType != XmlNodeType.Element || !reader.IsStartElement()) {
                    reader.Read();
                    continue;
                }
                switch (reader.Name) {
                // Both fields are optional here. A missing AssemblyLocation or FullClassName
                // leaves the property at its default, and nothing checks that either was found.
                case "AssemblyLocation":
                    assemblyCommandModel.AssemblyLocation = reader.ReadString();
                    break;
                case "FullClassName":
                    assemblyCommandModel.FullClassName = reader.ReadString();
                    break;
                }
                //  Пропускаем остаток тега.
                reader.Skip();
            }
            return assemblyCommandModel;
        }

        /// <summary>
        /// Генерирует модель статической внешней команды.
        /// </summary>
        /// <param name="reader">Входящий поток XML-данных.</param>
        /// <returns>Сгенерированная модель статической команды.</returns>
        private StaticCommandModel ReadStaticCommandModel(XmlReader reader) {
            //  Проверка входящего потока XML-данных.
            reader.ValidateStartElement("StaticCommand");

            //  Создание экземпляра модели статической команды.
            var staticCommandModel = new StaticCommandModel();
            //  Чтение всех тегов, расположенных внутри тега "StaticCommand".
            reader.Read();
            while (!reader.EOF) {
                if (reader.NodeType != XmlNodeType.Element || !reader.IsStartElement()) {
                    reader.Read();
                    continue;
                }
                switch (reader.Name) {
                case "Mode":
                    int commandMode;
                    // The mode comes from the Key attribute, not from the element text, which the
                    // following Skip discards. A missing attribute makes GetAttribute return null,
                    // and int.TryParse then fails, so both a missing and a non-numeric Key throw.
                    // Key="1" gives 1.
                    if (!int.TryParse(reader.GetAttribute("Key"), out commandMode)) {
                        throw new Exception("Unable to parse enum 'StaticCommandMode'");
                    }
                    // The parsed integer is cast straight to the enum, so the stored mode is
                    // whatever number the attribute held.
                    staticCommandModel.Mode = (StaticCommandMode)commandMode;
                    break;
                case "Arguments":
                    using (var subtreeReader = reader.ReadSubtreeToDescendant("Arguments")) {
                        // ReadArgumentModels returns a finished dictionary, so duplicate keys
                        // inside one Arguments element have already been rejected there. Several
                        // Arguments elements are merged into the same Arguments collection.
                        IEnumerable<KeyValuePair<string, string>> arguments = this.ReadArgumentModels(subtreeReader);
                        foreach (KeyValuePair<string, string> argumentModel in arguments) {
                            staticCommandModel.Arguments.Add(argumentModel.Key, argumentModel.Value);
                        }
                    }
                    break;
                }
                //  Пропускаем остаток тега.
                reader.Skip();
            }
            return staticCommandModel;
        }

        private void ReadBrandingModel(BrandingModel brandingModel, XmlReader reader) {
            //  Проверка входящего потока XML-данных.
            reader.ValidateStartElement("Branding");
            //  Чтение всех тегов, расположенных внутри тега "Branding".
            reader.Read();
            while (!reader.EOF) {
                if (reader.NodeType != XmlNodeType.Element || !reader.IsStartElement()) {
                    reader.Read();
                    continue;
                }
                switch (reader.Name) {
                case "DistributionVersion":
                    Version distributionVersion;
                    // A text that Version cannot parse leaves DistributionVersion unchanged
                    // instead of failing the read. For example, "2.1.0" parses, but "2" does not,
                    // because Version needs at least a major and a minor part.
                    if (!Version.TryParse(reader.ReadString(), out distributionVersion)) {
                        break;
                    }
                    brandingModel.DistributionVersion = distributionVersion;
                    break;
                case "DistributionName":
                    brandingModel.DistributionName = reader.ReadString();
                    break;
                case "DistributorName":
                    brandingModel.DistributorName = reader.ReadString();
                    break;
                case "DistributorUrl":
                    // URLs are kept as raw strings, and nothing here checks their form.
                    brandingModel.DistributorUrl = reader.ReadString();
                    break;
                case "DistributorHelpUrl":
                    brandingModel.DistributorHelpUrl = reader.ReadString();
                    break;
                }
                //  Пропускаем остаток тега.
                reader.Skip();
            }
        }

        private void ReadUserInterfaceModel(UserInterfaceModel userInterfaceModel, XmlReader reader) {
            //  Проверка входящего потока XML-данных.
            reader.ValidateStartElement("UserInterface");
            //  Чтение всех тегов, расположенных внутри тега "UserInterface".
            reader.Read();
            while (!reader.EOF) {
                if (reader.NodeType != XmlNodeType.Element || !reader.IsStartElement()) {
                    reader.Read();
                    continue;
                }
                // Tabs is the only child read under UserInterface; any other element is skipped
                // whole.
                if (reader.Name == "Tabs") {
                    using (var subtreeReader = reader.ReadSubtreeToDescendant("Tabs")) {
                        this.ReadTabModels(userInterfaceModel.Tabs, subtreeReader);
                    }
                }
                //  Пропускаем остаток тега.
                reader.Skip();
            }
        }

        private void ReadTranslationModel(TranslationModel translationModel, XmlReader reader) {
            //  Проверка входящего потока XML-данных.
            reader.ValidateStartElement("Globalization");
            //  Чтение всех тегов, расположенных внутри тега "Globalization".
            reader.Read();
            while (!reader.EOF) {
                if (reader.NodeType != XmlNodeType.Element || !reader.IsStartElement()) {
                    reader.Read();
                    continue;
                }
                switch (reader.Name) {
                case "DefaultTranslation":
                    // DefaultTranslation is stored separately from the per-language entries read
                    // under Translations.
                    translationModel.DefaultTranslation = reader.ReadString();
                    break;
                case "Translations":
                    using (var subtreeReader = reader.ReadSubtreeToDescendant("Translations")) {
                        // The Translations subtree fills the same translation model.
                        // ReadTranslationModels takes the reader first, unlike the other
                        // fill-in-place readers.
                        this.ReadTranslationModels(subtreeReader, translationModel);
                    }
                    break;
                }
                //  Пропускаем остаток тега.
                reader.Skip();
            }
        }

        /// <summary>
        /// Генерирует модель вкладки.
        /// </summary>
        /// <param name="reader">Входящий поток XML-данных.</param>
        /// <returns>Сгенерированная модель вкладки.</returns>
        private TabModel ReadTabModel(XmlReader reader) {
            //  Проверка входящего потока XML-данных.
            reader.ValidateStartElement("Tab");
            //  Создание экземпляра модели вкладки.
            var tabModel = new TabModel();
            //  Чтение всех тегов, расположенных внутри тега "Tab".
            reader.Read();
            while (!reader.EOF) {
                if (reader.NodeType != XmlNodeType.Element || !reader.IsStartElement()) {
                    reader.Read();
                    continue;
                }
                string elementName = reader.Name;
                switch (elementName) {
                case "Caption":
                    // A tab caption is a Globalization block like the plugin Name, so the subtree
                    // is opened at Globalization.
                    using (var subtreeReader = reader.ReadSubtreeToDescendant("Globalization")) {
                        this.ReadTranslationModel(tabModel.Caption, subtreeReader);
                    }
                    break;
                case "Panels":
                    using (var subtreeReader = reader.ReadSubtreeToDescendant("Panels")) {
                        // Panels are appended to the tab's existing list in document order.
                        this.ReadPanelModels(tabModel.Panels, subtreeReader);
                    }
                    break;
                }
                //  Пропускаем остаток тега.
                reader.Skip();
            }
            return tabModel;
        }

        /// <summary>
        /// Чтение информации о панели.
        /// </summary>
        /// <param name="reader">Поток чтения.</param>
        /// <returns>Информация о панели.</returns>
        private PanelModel ReadPanelModel(XmlReader reader) {
            //  Проверка входящего потока XML-данных.
            reader.ValidateStartElement("Panel");
            //  Создаем информацию о панели.
            var panelModel = new PanelModel();
            //  Чтение всех тегов, расположенных внутри тега "Panel".
            reader.Read();
            while (!reader.EOF) {
                if (reader.NodeType != XmlNodeType.Element || !reader.IsStartElement()) {
                    reader.Read();
                    continue;
                }
                string elementName = reader.Name;
                switch (elementName) {
                case "Caption":
                    using (var subtreeReader = reader.ReadSubtreeToDescendant("Globalization")) {
                        this.ReadTranslationModel(panelModel.Caption, subtreeReader);
                    }
                    break;
                case "Buttons":
                    using (var subtreeReader = reader.ReadSubtreeToDescendant("Buttons")) {
                        // Buttons and PanelItems both append to the same Items list. If both
                        // appear, their items interleave in document order. A Buttons element here
                        // accepts Button and SplitButton but not StackedButtons.
                        panelModel.Items.AddRange(this.ReadButtonModels(subtreeReader));
                    }
                    break;
                case "PanelItems":
                    using (var subtreeReader = reader.ReadSubtreeToDescendant("PanelItems")) {
                        // AddRange enumerates the lazy ReadPanelItemModels sequence at once, while
                        // subtreeReader is still open inside this using block.
                        panelModel.Items.AddRange(this.ReadPanelItemModels(subtreeReader));
                    }
                    break;
                }
                //  Пропускаем остаток тега.
                reader.Skip();
            }
            return panelModel;
        }

        /// <summary>
        /// Чтение данных общей панельной модели.
        /// </summary>
        /// <param name="paneltItemModel">Целевая модель.</param>
        /// <param name="reader">Поток чтения.</param>
        /// <returns>Признак успешности чтения данных о модели.</returns>
        private bool ReadPanelItemModelData(PanelItemModel paneltItemModel, XmlReader reader) {
            // Expects the reader on a start element and returns true only when it consumed that
            // element. The caller still has to Skip afterwards.
            string elementName = reader.Name;
            if (elementName == "FollowedBySplitter") {
                // bool.Parse accepts "true" or "false" in any letter case, with surrounding
                // whitespace. Text such as "1" or "yes" throws a FormatException and aborts the
                // whole read.
                paneltItemModel.IsFollowedBySplitter = bool.Parse(reader.ReadString());
                return true;
            }
            return false;
        }

        /// <summary>
        /// Чтение данных кнопочной модели.
        /// </summary>
        /// <param name="buttonModel">Целевая модель.</param>
        /// <param name="reader">Поток чтения.</param>
        /// <returns>Признак успешности чтения данных о модели.</returns>
        private bool ReadButtonModelData(ButtonModel buttonModel, XmlReader reader) {
            string elementName = reader.Name;
            switch (elementName) {
            case "Identifier":
                // Guid.Parse throws on malformed text, so a bad Identifier aborts the read rather
                // than leaving the field empty.
                buttonModel.Identifier = Guid.Parse(reader.ReadString());
                break;
            case "Caption":
                // Caption and ToolTip are both Globalization blocks read into translation models
                // already held by the button.
                using (var subtreeReader = reader.ReadSubtreeToDescendant("Globalization")) {
                    this.ReadTranslationModel(buttonModel.Caption, subtreeReader);
                }
                break;
            case "SmallImageFilename":
                buttonModel.SmallImageFilename = reader.ReadString();
                break;
            case "LargeImageFilename":
                buttonModel.LargeImageFilename = reader.ReadString();
                break;
            case "ContextHelpUri":
                buttonModel.ContextHelpUri = reader.ReadString();
                break;
            case "ContextHelpChm":
                buttonModel.ContextHelpChm = reader.ReadString();
                break;
            case "ToolTip":
                using (var subtreeReader = reader.ReadSubtreeToDescendant("Globalization")) {
                    this.ReadTranslationModel(buttonModel.ToolTip, subtreeReader);
                }
                break;
            case "TooltipImageFilename":
                buttonModel.TooltipImageFilename = reader.ReadString();
                break;
            case "Command":
                // The command is stored only as a Guid. Nothing here checks that it matches a Guid
                // read under Commands.
                buttonModel.Command = Guid.Parse(reader.ReadString());
                break;
            default:
                // Returning false tells the caller this element belongs to it or is unknown. The
                // caller then tries its own cases or just skips the element.
                return false;
            }
            return true;
        }

        /// <summary>
        /// Построение модели кнопки.
        /// </summary>
        /// <param name="reader">Входящий поток XML-данных.</param>
        /// <returns>Сгенерированная модель кнопки.</returns>
        private PushButtonModel ReadPushButtonModel(XmlReader reader) {
            //  Проверка входящего потока XML-данных.
            reader.ValidateStartElement("Button");
            //  Создание экземпляра модели кнопки.
            var buttonModel = new PushButtonModel();
            //  Чтение всех тегов, расположенных внутри тега "Button".
            reader.Read();
            while (!reader.EOF) {
                if (reader.NodeType != XmlNodeType.Element || !reader.IsStartElement()) {
                    reader.Read();
                    continue;
                }
                //  Чтение данных кнопочного элемента панели.
                if (this.ReadPanelItemModelData(buttonModel, reader)) {
                    //  Пропускаем остаток тега.
                    reader.Skip();
                    // The continue is needed because the element has already been skipped. Falling
                    // through to the Skip below would skip a second time and pass over the next
                    // sibling unread.
                    continue;
                }
                //  Чтение данных кнопки панели.
                this.ReadButtonModelData(buttonModel, reader);
                //  Пропускаем остаток тега.
                reader.Skip();
            }
            return buttonModel;
        }

        /// <summary>
        /// Построение модели раздельной кнопки.
        /// </summary>
        /// <param name="reader">Входящий поток XML-данных.</param>
        /// <returns>Сгенерированная модель раздельной кнопки.</returns>
        private SplitButtonModel ReadSplitButtonModel(XmlReader reader) {
            //  Проверка входящего потока XML-данных.
            reader.ValidateStartElement("SplitButton");
            //  Создание экземпляра модели кнопки.
            var splitButtonModel = new SplitButtonModel();
            //  Чтение всех тегов, расположенных внутри тега "SplitButton".
            reader.Read();
            while (!reader.EOF) {
                if (reader.NodeType != XmlNodeType.Element || !reader.IsStartElement()) {
                    reader.Read();
                    continue;
                }
                //  Чтение данных кнопочного элемента панели.
                if (this.ReadPanelItemModelData(splitButtonModel, reader)) {
                    //  Пропускаем остаток тега.
                    reader.Skip();
                    continue;
                }
                //  Чтение данных кнопки панели.
                if (this.ReadButtonModelData(splitButtonModel, reader)) {
                    //  Пропускаем остаток тега.
                    reader.Skip();
                    // The continue has the same reason as above: the element was already skipped,
                    // and a second Skip would lose a sibling.
                    continue;
                }
                //  Чтение кнопок, входящих в раздельную кнопку.
                switch (reader.Name) {
                case "Buttons":
                    using (var subtreeReader = reader.ReadSubtreeToDescendant("Buttons")) {
                        // Buttons nested in a split button go through ReadPushButtonModels, so
                        // only Button children are kept; a nested SplitButton is skipped.
                        splitButtonModel.PushButtons.AddRange(this.ReadPushButtonModels(subtreeReader));
                    }
                    break;
                }
                //  Пропускаем остаток тега.
                reader.Skip();
            }
            return splitButtonModel;
        }

        /// <summary>
        /// Построение модели группы кнопок.
        /// </summary>
        /// <param name="reader">Входящий поток XML-данных.</param>
        /// <returns>Сгенерированная модель группы кнопок.</returns>
        private StackedButtonsModel ReadStackedButtonModels(XmlReader reader) {
            //  Проверка входящего потока XML-данных.
            reader.ValidateStartElement("StackedButtons");
            //  Создание экземпляра модели группы кнопок.
            var stackedButtonsModel = new StackedButtonsModel();
            //  Чтение всех тегов, расположенных внутри тега "StackedButtons".
            reader.Read();
            while (!reader.EOF) {
                if (reader.NodeType != XmlNodeType.Element || !reader.IsStartElement()) {
                    reader.Read();
                    continue;
                }
                //  Чтение данных кнопочного элемента панели.
                if (this.ReadPanelItemModelData(stackedButtonsModel, reader)) {
                    //  Пропускаем остаток тега.
                    reader.Skip();
                    continue;
                }
                //  Чтение кнопок.
                switch (reader.Name) {
                case "Buttons":
                    using (var subtreeReader = reader.ReadSubtreeToDescendant("Buttons")) {
                        // The sequence is enumerated by AddRange before subtreeReader is disposed
                        // at the end of the using block.
                        stackedButtonsModel.PushButtons.AddRange(this.ReadPushButtonModels(subtreeReader));
                    }
                    break;
                }
                //  Пропускаем остаток тега.
                reader.Skip();
            }
            return stackedButtonsModel;
        }

        /// <summary>
        /// This is an iterator, so nothing runs, not even the Buttons check, until a caller starts
        /// enumerating. The reader must stay open until enumeration ends, which is why every caller
        /// enumerates it inside its using block.
        /// </summary>
        private IEnumerable<PushButtonModel> ReadPushButtonModels(XmlReader reader) {
            //  Проверка входящего потока XML-данных.
            reader.ValidateStartElement("Buttons");
            //  Чтение всех тегов, расположенных внутри тега "Buttons".
            reader.Read();
            while (!reader.EOF) {
                if (reader.NodeType != XmlNodeType.Element || !reader.IsStartElement()) {
                    reader.Read();
                    continue;
                }
                switch (reader.Name) {
                case "Button":
                    using (var buttonReader = reader.ReadSubtreeToDescendant("Button")) {
                        // Each button is fully built before it is yielded. buttonReader is
                        // disposed when enumeration resumes past this point or when the enumerator
                        // is disposed.
                        yield return this.ReadPushButtonModel(buttonReader);
                    }
                    break;
                }
                //  Пропускаем остаток тега.
                reader.Skip();
            }
        }

        /// <summary>
        /// Построение последовательности моделей кнопки.
        /// </summary>
        /// <param name="reader">Входящий поток XML-данных.</param>
        /// <returns>Сгенерированная последовательность моделей кнопки.</returns>
        private IEnumerable<ButtonModel> ReadButtonModels(XmlReader reader) {
            //  Проверка входящего потока XML-данных.
            reader.ValidateStartElement("Buttons");
            //  Чтение всех тегов, расположенных внутри тега "Buttons".
            reader.Read();
            while (!reader.EOF) {
                if (reader.NodeType != XmlNodeType.Element || !reader.IsStartElement()) {
                    reader.Read();
                    continue;
                }
                // Button and SplitButton are both accepted here and returned as ButtonModel.
                // StackedButtons and any other element are skipped.
                switch (reader.Name) {
                case "Button":
                    using (var buttonReader = reader.ReadSubtreeToDescendant("Button")) {
                        yield return this.ReadPushButtonModel(buttonReader);
                    }
                    break;
                case "SplitButton":
                    using (var buttonReader = reader.ReadSubtreeToDescendant("SplitButton")) {
                        yield return this.ReadSplitButtonModel(buttonReader);
                    }
                    break;
                }
                //  Пропускаем остаток тега.
                reader.Skip();
            }
        }

        /// <summary>
        /// Построение последовательности моделей элементов панели.
        /// </summary>
        /// <param name="reader">Входящий поток XML-данных.</param>
        /// <returns>Сгенерированная последовательность моделей элементов панелей.</returns>
        private IEnumerable<PanelItemModel> ReadPanelItemModels(XmlReader reader) {
            //  Проверка входящего потока XML-данных.
            reader.ValidateStartElement("PanelItems");
            //  Чтение всех тегов, расположенных внутри тега "PanelItems".
            reader.Read();
            while (!reader.EOF) {
                if (reader.NodeType != XmlNodeType.Element || !reader.IsStartElement()) {
                    reader.Read();
                    continue;
                }
                // This is the only reader that yields all three panel item kinds, including
                // StackedButtons.
                switch (reader.Name) {
                case "Button":
                    using (var panelItemReader = reader.ReadSubtreeToDescendant("Button")) {
                        yield return this.ReadPushButtonModel(panelItemReader);
                    }
                    break;
                case "SplitButton":
                    using (var panelItemReader = reader.ReadSubtreeToDescendant("SplitButton")) {
                        yield return this.ReadSplitButtonModel(panelItemReader);
                    }
                    break;
                case "StackedButtons":
                    using (var panelItemReader = reader.ReadSubtreeToDescendant("StackedButtons")) {
                        yield return this.ReadStackedButtonModels(panelItemReader);
                    }
                    break;
                }
                //  Пропускаем остаток тега.
                reader.Skip();
            }
        }

        /// <summary>
        /// Строит последовательность моделей панелей.
        /// </summary>
        /// <param name="panelModels">Последовательность моделей панелей.</param>
        /// <param name="reader">Входящий поток XML-данных.</param>
        private void ReadPanelModels(List<PanelModel> panelModels, XmlReader reader) {
            //  Проверка входящего потока XML-данных.
            reader.ValidateStartElement("Panels");
            //  Чтение всех тегов, расположенных внутри тега "Panels".
            reader.Read();
            while (!reader.EOF) {
                if (reader.NodeType != XmlNodeType.Element || !reader.IsStartElement()) {
                    reader.Read();
                    continue;
                }
                // Only Panel children are read; each is parsed eagerly and added in document
                // order.
                if (reader.Name == "Panel") {
                    using (var subtreeReader = reader.ReadSubtreeToDescendant("Panel")) {
                        panelModels.Add(this.ReadPanelModel(subtreeReader));
                    }
                }
                //  Пропускаем остаток тега.
                reader.Skip();
            }
        }

        /// <summary>
        /// Строит последовательность моделей вкладок.
        /// </summary>
        /// <param name="tabModels">Последовательность моделей вкладок.</param>
        /// <param name="reader">Входящий поток XML-данных.</param>
        private void ReadTabModels(List<TabModel> tabModels, XmlReader reader) {
            //  Проверка входящего потока XML-данных.
            reader.ValidateStartElement("Tabs");
            //  Чтение всех тегов, расположенных внутри тега "Tabs".
            reader.Read();
            while (!reader.EOF) {
                if (reader.NodeType != XmlNodeType.Element || !reader.IsStartElement()) {
                    reader.Read();
                    continue;
                }
                // Only Tab children are read; each is parsed eagerly and appended to the caller's
                // list.
                if (reader.Name == "Tab") {
                    using (var subtreeReader = reader.ReadSubtreeToDescendant("Tab")) {
                        tabModels.Add(this.ReadTabModel(subtreeReader));
                    }
                }
                //  Пропускаем остаток тега.
                reader.Skip();
            }
        }

        /// <summary>
        /// Строит последовательность моделей внешних команд.
        /// </summary>
        /// <param name="commandModels">Последовательность моделей внешних команд.</param>
        /// <param name="reader">Входящий поток XML-данных.</param>
        private void ReadCommandModels(Dictionary<Guid, CommandModel> commandModels, XmlReader reader) {
            //  Проверка входящего потока XML-данных.
            reader.ValidateStartElement("Commands");
            //  Чтение всех тегов, расположенных внутри тега "Commands".
            reader.Read();
            while (!reader.EOF) {
                if (reader.NodeType != XmlNodeType.Element || !reader.IsStartElement()) {
                    reader.Read();
                    continue;
                }
                if (reader.Name == "Command") {
                    // The Guid and the command model are collected separately while the Command
                    // element is read. A nullable Guid tells "not found" apart from any parsed
                    // value.
                    Guid? key = null;
                    CommandModel value = null;
                    using (var subtreeReader = reader.ReadSubtreeToDescendant("Command")) {
                        //  Чтение всех тегов, расположенных внутри тега "Command".
                        subtreeReader.Read();
                        // The Command element is parsed inline with the same loop pattern, because
                        // its result is a key and value pair rather than a single model.
                        while (!subtreeReader.EOF) {
                            if (subtreeReader.NodeType != XmlNodeType.Element || !subtreeReader.IsStartElement()) {
                                subtreeReader.Read();
                                continue;
                            }
                            switch (subtreeReader.Name) {
                            case "Guid":
                                key = Guid.Parse(subtreeReader.ReadString());
                                break;
                            case "AssemblyCommand":
                                using (var assemblyCommandReader = subtreeReader.ReadSubtreeToDescendant("AssemblyCommand")) {
                                    // If both AssemblyCommand and StaticCommand appear, the later
                                    // one replaces the earlier, so only one model is kept per
                                    // Command.
                                    value = this.ReadAssemblyCommandModel(assemblyCommandReader);
                                }
                                break;
                            case "StaticCommand":
                                using (var staticCommandReader = subtreeReader.ReadSubtreeToDescendant("StaticCommand")) {
                                    value = this.ReadStaticCommandModel(staticCommandReader);
                                }
                                break;
                            }
                            //  Пропускаем остаток тега.
                            subtreeReader.Skip();
                        }
                    }
                    //  Добавление команды в список.
                    if (key == null) {
                        // Both checks run after the subtree is closed, so a Command element
                        // missing either part aborts the read with a plain Exception.
                        throw new Exception("Unable to get guid from command.");
                    }
                    if (value == null) {
                        throw new Exception("Unable to get command model from command.");
                    }
                    // Dictionary.Add throws an ArgumentException when the Guid is already present,
                    // so two commands with the same Guid abort the read.
                    commandModels.Add((Guid)key, value);
                }
                //  Пропускаем остаток тега.
                reader.Skip();
            }
        }

        private void ReadTranslationModels(XmlReader reader, TranslationModel translationModel) {
            // Earlier entries are cleared before any Translation is read, so a second Translations
            // element in the same Globalization block replaces the first instead of merging with
            // it.
            translationModel.Translation.Clear();
            //  Проверка входящего потока XML-данных.
            reader.ValidateStartElement("Translations");
            //  Чтение всех тегов, расположенных внутри тега "Translations".
            reader.Read();
            while (!reader.EOF) {
                if (reader.NodeType != XmlNodeType.Element || !reader.IsStartElement()) {
                    reader.Read();
                    continue;
                }
                if (reader.Name == "Translation") {
                    using (var subtreeReader = reader.ReadSubtreeToDescendant("Translation")) {
                        // Null marks a missing Language or Text. An empty element such as <Text/>
                        // gives an empty string, which passes the checks below; only an absent
                        // element throws.
                        string language = null;
                        string text = null;
                        subtreeReader.Read();
                        while (!subtreeReader.EOF) {
                            if (subtreeReader.NodeType != XmlNodeType.Element || !subtreeReader.IsStartElement()) {
                                subtreeReader.Read();
                                continue;
                            }
                            switch (subtreeReader.Name) {
                            case "Language":
                                language = subtreeReader.ReadString();
                                break;
                            case "Text":
                                text = subtreeReader.ReadString();
                                break;
                            }
                            //  Пропускаем остаток тега.
                            subtreeReader.Skip();
                        }
                        if (language == null) {
                            throw new Exception("Unable to get language from translation.");
                        }
                        if (text == null) {
                            throw new Exception("Unable to get text from translation.");
                        }
                        // Each language is added once. A language repeated within the same
                        // Translations element, for example "en" twice, fails the read.
                        translationModel.Translation.Add(language, text);
                    }
                }
                //  Пропускаем остаток тега.
                reader.Skip();
            }
        }

        /// <summary>
        /// Returns a new dictionary instead of filling one, and is called from
        /// ReadStaticCommandModel.
        /// </summary>
        private Dictionary<string, string> ReadArgumentModels(XmlReader reader) {
            //  Проверка входящего потока XML-данных.
            reader.ValidateStartElement("Arguments");
            //  Создание словаря от ключа к значению.
            var dictionary = new Dictionary<string, string>();
            //  Чтение всех тегов, расположенных внутри тега "Arguments".
            reader.Read();
            while (!reader.EOF) {
                if (reader.NodeType != XmlNodeType.Element || !reader.IsStartElement()) {
                    reader.Read();
                    continue;
                }
                if (reader.Name == "Argument") {
                    using (var subtreeReader = reader.ReadSubtreeToDescendant("Argument")) {
                        string key = null;
                        string value = null;
                        subtreeReader.Read();
                        while (!subtreeReader.EOF) {
                            if (subtreeReader.NodeType != XmlNodeType.Element || !subtreeReader.IsStartElement()) {
                                subtreeReader.Read();
                                continue;
                            }
                            switch (subtreeReader.Name) {
                            case "Key":
                                key = subtreeReader.ReadString();
                                break;
                            case "Value":
                                value = subtreeReader.ReadString();
                                break;
                            }
                            //  Пропускаем остаток тега.
                            subtreeReader.Skip();
                        }
                        // A missing Key or Value aborts the read. Empty elements are allowed and
                        // give empty strings.
                        if (key == null) {
                            throw new Exception("Unable to get key from argument.");
                        }
                        if (value == null) {
                            throw new Exception("Unable to get value from argument.");
                        }
                        // Dictionary.Add throws an ArgumentException on a repeated key, so an
                        // Arguments block with Key "a" twice aborts the read.
                        dictionary.Add(key, value);
                    }
                }
                //  Пропускаем остаток тега.
                reader.Skip();
            }
            // An Arguments element with no Argument children returns an empty dictionary.
            return dictionary;
        }
    }
}

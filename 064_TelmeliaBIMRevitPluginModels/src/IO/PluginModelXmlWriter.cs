/*
 * Serializes a PluginModel into an element tree on a caller-supplied XmlWriter. WritePluginModel
 * is the only public entry point; it writes a Plugin element and then goes down through private
 * helpers for translations, branding, tabs, panels, panel items and commands, so element nesting
 * follows the call tree. Most helpers open and close their own element, but the panel-item and
 * button helpers write children into an element their caller has opened. Polymorphic items are
 * chosen by type tests: panel items as push, split or stacked buttons, and commands as assembly or
 * static commands. The class holds no state, and it never flushes or closes the writer.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace Telmelia.BIM.Revit.PluginModels.IO
{
    public sealed class PluginModelXmlWriter
    {
        /// <summary>
        /// Writes a single Plugin element at the writer's current position, with no XML declaration
        /// and no end of document, so the caller decides where it sits. A null Name, Description,
        /// BrandingModel or UserInterfaceModel throws ArgumentNullException from a helper after
        /// earlier elements have already been written. A null Commands throws when it is
        /// enumerated.
        /// </summary>
        public void WritePluginModel(XmlWriter writer, PluginModel pluginModel)
        {
            if (writer == null)
            {
                throw new ArgumentNullException("writer");
            }
            if (pluginModel == null)
            {
                throw new ArgumentNullException("pluginModel");
            }

            // Start Plugin element
            writer.WriteStartElement("Plugin");

            // Write Name
            writer.WriteStartElement("Name");
            // WriteTranslationModel emits only a Globalization element, so every translated field
            // needs its own named wrapper opened and closed around the call.
            WriteTranslationModel(writer, pluginModel.Name);
            writer.WriteEndElement();

            // Write Description
            writer.WriteStartElement("Description");
            WriteTranslationModel(writer, pluginModel.Description);
            writer.WriteEndElement();

            // Write small/large image filenames
            writer.WriteElementString("SmallImageFilename", pluginModel.SmallImageFilename);
            writer.WriteElementString("LargeImageFilename", pluginModel.LargeImageFilename);

            // Write branding
            WriteBrandingModel(writer, pluginModel.BrandingModel);

            // Write the user interface and commands
            WriteUserInterfaceModel(writer, pluginModel.UserInterfaceModel);
            WriteCommandModels(writer, pluginModel.Commands);

            // End Plugin element
            writer.WriteEndElement();
        }

        private void WriteBrandingModel(XmlWriter writer, BrandingModel brandingModel)
        {
            if (writer == null)
            {
                throw new ArgumentNullException("writer");
            }
            if (brandingModel == null)
            {
                throw new ArgumentNullException("brandingModel");
            }

            writer.WriteStartElement("Branding");
            // A null version becomes an empty DistributionVersion element instead of a
            // NullReferenceException from ToString.
            writer.WriteElementString("DistributionVersion", brandingModel.DistributionVersion == null ? null : brandingModel.DistributionVersion.ToString());
            writer.WriteElementString("DistributionName", brandingModel.DistributionName);
            writer.WriteElementString("DistributorName", brandingModel.DistributorName);
            writer.WriteElementString("DistributorUrl", brandingModel.DistributorUrl);
            writer.WriteElementString("DistributorHelpUrl", brandingModel.DistributorHelpUrl);
            writer.WriteEndElement();
        }

        private void WritePanelItemModel(XmlWriter writer, PanelItemModel panelItemModel)
        {
            if (writer == null)
            {
                throw new ArgumentNullException("writer");
            }
            if (panelItemModel == null)
            {
                throw new ArgumentNullException("panelItemModel");
            }
            // bool.ToString writes "True" or "False" with a capital letter, not the lowercase
            // xsd:boolean form.
            writer.WriteElementString("FollowedBySplitter", panelItemModel.IsFollowedBySplitter.ToString());
        }

        private void WriteButtonModel(XmlWriter writer, ButtonModel buttonModel)
        {
            if (writer == null)
            {
                throw new ArgumentNullException("writer");
            }
            if (buttonModel == null)
            {
                throw new ArgumentNullException("buttonModel");
            }
            // Format "B" gives the braced, hyphenated form, which is then upper-cased, e.g.
            // {0F8FAD5B-D9CB-469F-A165-70867728950E}.
            writer.WriteElementString("Identifier", buttonModel.Identifier.ToString("B").ToUpperInvariant());
            writer.WriteStartElement("Caption");
            WriteTranslationModel(writer, buttonModel.Caption);
            writer.WriteEndElement();
            writer.WriteElementString("SmallImageFilename", buttonModel.SmallImageFilename);
            writer.WriteElementString("LargeImageFilename", buttonModel.LargeImageFilename);
            writer.WriteElementString("ContextHelpUri", buttonModel.ContextHelpUri);
            writer.WriteElementString("ContextHelpChm", buttonModel.ContextHelpChm);
            writer.WriteStartElement("ToolTip");
            WriteTranslationModel(writer, buttonModel.ToolTip);
            writer.WriteEndElement();
            writer.WriteElementString("TooltipImageFilename", buttonModel.TooltipImageFilename);
            // The command reference uses the same braced upper-case format as the Guid key in
            // WriteCommandModels, so the two strings match exactly.
            writer.WriteElementString("Command", buttonModel.Command.ToString("B").ToUpperInvariant());
        }

        private void WritePushButtonModel(XmlWriter writer, PushButtonModel buttonModel)
        {
            if (writer == null)
            {
                throw new ArgumentNullException("writer");
            }
            if (buttonModel == null)
            {
                throw new ArgumentNullException("buttonModel");
            }
            writer.WriteStartElement("Button");
            // Each push button writes the shared panel-item field first and the button fields
            // after it. A reader that expects this order depends on the two calls staying in
            // sequence.
            WritePanelItemModel(writer, buttonModel);
            WriteButtonModel(writer, buttonModel);
            writer.WriteEndElement();
        }

        private void WriteSplitButtonModel(XmlWriter writer, SplitButtonModel buttonModel)
        {
            if (writer == null)
            {
                throw new ArgumentNullException("writer");
            }
            if (buttonModel == null)
            {
                throw new ArgumentNullException("buttonModel");
            }
            // A split button writes its own button fields as well as a nested Buttons list of push
            // buttons, each wrapped in its own Button element.
            writer.WriteStartElement("SplitButton");
            WritePanelItemModel(writer, buttonModel);
            WriteButtonModel(writer, buttonModel);
            writer.WriteStartElement("Buttons");
            foreach (var pushButtonModel in buttonModel.PushButtons)
            {
                WritePushButtonModel(writer, pushButtonModel);
            }
            writer.WriteEndElement();
            writer.WriteEndElement();
        }

        private void WriteStackedButtonsModel(XmlWriter writer, StackedButtonsModel stackedButtonsModel)
        {
            if (writer == null)
            {
                throw new ArgumentNullException("writer");
            }
            if (stackedButtonsModel == null)
            {
                throw new ArgumentNullException("stackedButtonsModel");
            }
            writer.WriteStartElement("StackedButtons");
            // A stacked group writes only the splitter flag and its child buttons, with no
            // identifier, caption or command of its own.
            WritePanelItemModel(writer, stackedButtonsModel);
            writer.WriteStartElement("Buttons");
            foreach (var pushButtonModel in stackedButtonsModel.PushButtons)
            {
                WritePushButtonModel(writer, pushButtonModel);
            }
            writer.WriteEndElement();
            writer.WriteEndElement();
        }

        private void WriteAssemblyCommandModel(XmlWriter writer, AssemblyCommandModel commandModel)
        {
            if (writer == null)
            {
                throw new ArgumentNullException("writer");
            }
            if (commandModel == null)
            {
                throw new ArgumentNullException("commandModel");
            }
            writer.WriteStartElement("AssemblyCommand");
            writer.WriteElementString("AssemblyLocation", commandModel.AssemblyLocation);
            writer.WriteElementString("FullClassName", commandModel.FullClassName);
            writer.WriteEndElement();
        }

        private void WriteStaticCommandModel(XmlWriter writer, StaticCommandModel commandModel)
        {
            if (writer == null)
            {
                throw new ArgumentNullException("writer");
            }
            if (commandModel == null)
            {
                throw new ArgumentNullException("commandModel");
            }
            writer.WriteStartElement("StaticCommand");
            writer.WriteStartElement("Mode");
            // The mode is stored as its integer value in a Key attribute, e.g. ApiLogin is written
            // as Key="17". Alias enum members share a number, so they produce identical XML.
            writer.WriteAttributeString("Key", ((int) commandModel.Mode).ToString());
            writer.WriteEndElement();
            // Arguments is written inside StaticCommand, after Mode, and is closed before
            // StaticCommand is closed.
            WriteArgumentModel(writer, commandModel.Arguments);
            writer.WriteEndElement();
        }

        private void WritePanelModel(XmlWriter writer, PanelModel panelModel)
        {
            if (writer == null)
            {
                throw new ArgumentNullException("writer");
            }
            if (panelModel == null)
            {
                throw new ArgumentNullException("panelModel");
            }
            writer.WriteStartElement("Panel");
            writer.WriteStartElement("Caption");
            WriteTranslationModel(writer, panelModel.Caption);
            writer.WriteEndElement();
            writer.WriteStartElement("PanelItems");
            // The type tests decide the element name. An item that is none of the three known
            // types writes nothing and is skipped without error.
            foreach (PanelItemModel panelItemModel in panelModel.Items)
            {
                PushButtonModel pushButtonModel = panelItemModel as PushButtonModel;
                if (pushButtonModel != null)
                {
                    WritePushButtonModel(writer, pushButtonModel);
                    continue;
                }
                SplitButtonModel splitButtonModel = panelItemModel as SplitButtonModel;
                if (splitButtonModel != null)
                {
                    WriteSplitButtonModel(writer, splitButtonModel);
                    continue;
                }
                StackedButtonsModel stackedButtonsModel = panelItemModel as StackedButtonsModel;
                if (stackedButtonsModel != null)
                {
                    WriteStackedButtonsModel(writer, stackedButtonsModel);
                    continue;
                }
            }
            // The two closes end PanelItems first and then Panel.
            writer.WriteEndElement();
            writer.WriteEndElement();
        }

        private void WriteArgumentModel(XmlWriter writer, IDictionary<string, string> arguments)
        {
            if (writer == null)
            {
                throw new ArgumentNullException("writer");
            }
            if (arguments == null)
            {
                throw new ArgumentNullException("arguments");
            }
            writer.WriteStartElement("Arguments");
            // Each pair becomes an Argument element with Key and Value children, in the
            // dictionary's enumeration order. An empty dictionary still writes an empty Arguments
            // element.
            foreach (KeyValuePair<string, string> argument in arguments)
            {
                writer.WriteStartElement("Argument");
                writer.WriteElementString("Key", argument.Key);
                writer.WriteElementString("Value", argument.Value);
                writer.WriteEndElement();
            }
            writer.WriteEndElement();
        }

        private void WriteTabModel(XmlWriter writer, TabModel tabModel)
        {
            if (writer == null)
            {
                throw new ArgumentNullException("writer");
            }
            if (tabModel == null)
            {
                throw new ArgumentNullException("tabModel");
            }
            writer.WriteStartElement("Tab");
            writer.WriteStartElement("Caption");
            WriteTranslationModel(writer, tabModel.Caption);
            writer.WriteEndElement();
            WritePanelModels(writer, tabModel.Panels);
            writer.WriteEndElement();
        }

        private void WriteTranslationModel(XmlWriter writer, TranslationModel translationModel)
        {
            if (writer == null)
            {
                throw new ArgumentNullException("writer");
            }
            if (translationModel == null)
            {
                throw new ArgumentNullException("translationModel");
            }
            writer.WriteStartElement("Globalization");
            writer.WriteElementString("DefaultTranslation", translationModel.DefaultTranslation);
            writer.WriteStartElement("Translations");
            // Keys are written as Language and values as Text. The order of the Translation
            // elements is the dictionary's enumeration order.
            foreach (KeyValuePair<string, string> pair in translationModel.Translation)
            {
				writer.WriteStartElement("Translation");
                writer.WriteElementString("Language", pair.Key);
                writer.WriteElementString("Text", pair.Value);
				writer.WriteEndElement();
            }
            writer.WriteEndElement();
            writer.WriteEndElement();
        }

        private void WriteUserInterfaceModel(XmlWriter writer, UserInterfaceModel userInterfaceModel)
        {
            if (writer == null)
            {
                throw new ArgumentNullException("writer");
            }
            if (userInterfaceModel == null)
            {
                throw new ArgumentNullException("userInterfaceModel");
            }
            writer.WriteStartElement("UserInterface");
            WriteTabModels(writer, userInterfaceModel.Tabs);
            writer.WriteEndElement();
        }

        private void WriteCommandModels(XmlWriter writer, IDictionary<Guid, CommandModel> commandModels)
        {
            writer.WriteStartElement("Commands");
            // Each entry writes a Command element holding a Guid element followed by the body
            // chosen by WriteCommandModel, so the Guid always comes first.
            foreach (KeyValuePair<Guid, CommandModel> pair in commandModels)
            {
                writer.WriteStartElement("Command");
                writer.WriteElementString("Guid", pair.Key.ToString("B").ToUpperInvariant());
                WriteCommandModel(writer, pair.Value);
                writer.WriteEndElement();
            }
            writer.WriteEndElement();
        }

        private void WritePanelModels(XmlWriter writer, IEnumerable<PanelModel> panelModels)
        {
            if (writer == null)
            {
                throw new ArgumentNullException("writer");
            }
            if (panelModels == null)
            {
                throw new ArgumentNullException("panelModels");
            }
            writer.WriteStartElement("Panels");
            foreach (PanelModel panelModel in panelModels)
            {
                WritePanelModel(writer, panelModel);
            }
            writer.WriteEndElement();
        }

        private void WriteTabModels(XmlWriter writer, IEnumerable<TabModel> tabModels)
        {
            if (writer == null)
            {
                throw new ArgumentNullException("writer");
            }
            if (tabModels == null)
            {
                throw new ArgumentNullException("tabModels");
            }
            writer.WriteStartElement("Tabs");
            foreach (TabModel tabModel in tabModels)
            {
                WriteTabModel(writer, tabModel);
            }
            writer.WriteEndElement();
        }

        private void WriteCommandModel(XmlWriter writer, CommandModel commandModel)
        {
            if (writer == null)
            {
                throw new ArgumentNullException("writer");
            }
            if (commandModel == null)
            {
                throw new ArgumentNullException("commandModel");
            }
            // The as-casts are tried in order and the first match is written. The result goes
            // inside the Command element that the caller has already opened.
            AssemblyCommandModel assemblyCommandModel = commandModel as AssemblyCommandModel;
            if (assemblyCommandModel != null)
            {
                WriteAssemblyCommandModel(writer, assemblyCommandModel);
                return;
            }
            StaticCommandModel staticCommandModel = commandModel as StaticCommandModel;
            if (staticCommandModel != null)
            {
                WriteStaticCommandModel(writer, staticCommandModel);
                return;
            }
            // An unrecognised subtype throws with its type name after the Command and Guid
            // elements have been started, so the writer's output is left incomplete.
            throw new NotImplementedException(commandModel.GetType().Name);
        }

    }
}

using System;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Windows.Markup;
using System.Xaml;

[assembly: XmlnsDefinition("https://schemas.altavo-cyvevia.de/xaml/presentation", "ZensaRix.VELTETEC.UI.SDK.Skin")]

namespace ZensaRix.VELTETEC.UI.SDK.Skin
{
    /// <summary>
    /// {skin:Localized Key}: the text of Key from the Properties.Resources of the assembly that
    /// holds the view; the key itself when that assembly has no such text.
    /// </summary>
    public class LocalizedExtension : MarkupExtension
    {
        public LocalizedExtension(string key)
        {
            Key = key;
        }

        [ConstructorArgument("key")]
        public string Key { get; set; }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            var root = (serviceProvider?.GetService(typeof(IRootObjectProvider)) as IRootObjectProvider)?.RootObject;
            return root == null ? Key : GetText(root.GetType().Assembly, Key);
        }

        public static string GetText(Assembly assembly, string key)
        {
            const string suffix = ".resources";
            var baseName = assembly.GetManifestResourceNames()
                .FirstOrDefault(name => name.EndsWith("Properties.Resources" + suffix, StringComparison.Ordinal));
            if (baseName == null) return key;
            var text = new ResourceManager(baseName.Substring(0, baseName.Length - suffix.Length), assembly).GetString(key);
            return text ?? key;
        }
    }
}

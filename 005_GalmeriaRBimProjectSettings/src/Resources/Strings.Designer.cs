namespace Galmeria.RBim.ProjectSettings.Resources {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class Strings {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal Strings() {
        }
        
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("Galmeria.RBim.ProjectSettings.Resources.Strings", typeof(Strings).Assembly);
                }
                return resourceMan;
            }
        }
        
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Помещения.
        /// </summary>
        public static string Помещения {
            get {
                return ResourceManager.GetString("Помещения", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Пространства.
        /// </summary>
        public static string Пространства {
            get {
                return ResourceManager.GetString("Пространства", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Неизвестный тип пространственного элемента.
        /// </summary>
        public static string НеизвестныйТипПространственногоЭлемента {
            get {
                return ResourceManager.GetString("НеизвестныйТипПространственногоЭлемента", resourceCulture);
            }
        }
    }
}

namespace ZensaRix.VELTETEC.Revit.Logic.Properties {
    /// <summary>
    ///   Класс ресурсов со строгой типизацией для поиска локализованных строк и пр.
    /// </summary>
    // Этот класс был автоматически создан программным классом StronglyTypedResourceBuilder
    // с помощью такого средства, как ResGen или Visual Studio.
    // Чтобы добавить или удалить член, измените файл .ResX и снова запустите ResGen
    // с параметром /str или перестройте свой проект VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class StatusBarTexts {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal StatusBarTexts() {
        }
        
        /// <summary>
        ///   Возвращает кэшированный экземпляр ResourceManager, использованный этим классом.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("ZensaRix.VELTETEC.Revit.Logic.Properties.StatusBarTexts", typeof(StatusBarTexts).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Перезаписывает свойство CurrentUICulture текущего потока для всех
        ///   обращений к ресурсу с помощью этого класса ресурсов со строгой типизацией.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Добавить в монтажную группу основание фальш-потолка.
        /// </summary>
        internal static string SelectCableTraysToMountingCeilingGroup {
            get {
                return ResourceManager.GetString("SelectCableTraysToMountingCeilingGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Добавить основание фальш-потолка.
        /// </summary>
        internal static string SelectCableTraysToMountingCeilingSingle {
            get {
                return ResourceManager.GetString("SelectCableTraysToMountingCeilingSingle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Удалить креп.к.ж. из монтажных групп.
        /// </summary>
        internal static string SelectCableTraysToMountingDelete {
            get {
                return ResourceManager.GetString("SelectCableTraysToMountingDelete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Добавить в монтажную группу основание пола.
        /// </summary>
        internal static string SelectCableTraysToMountingFloorGroup {
            get {
                return ResourceManager.GetString("SelectCableTraysToMountingFloorGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Добавить основание пола.
        /// </summary>
        internal static string SelectCableTraysToMountingFloorSingle {
            get {
                return ResourceManager.GetString("SelectCableTraysToMountingFloorSingle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Обновить параметры c учётом перфорации.
        /// </summary>
        internal static string SelectCableTraysToMountingRefresh {
            get {
                return ResourceManager.GetString("SelectCableTraysToMountingRefresh", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Добавить в монтажную группу основание стены.
        /// </summary>
        internal static string SelectCableTraysToMountingWallGroup {
            get {
                return ResourceManager.GetString("SelectCableTraysToMountingWallGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Укажите несколько лотков, которые будут привязаны..
        /// </summary>
        internal static string SelectCableTraysToMountingWallGroupPickTray {
            get {
                return ResourceManager.GetString("SelectCableTraysToMountingWallGroupPickTray", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Укажите стену как основание. Для отмены нажмите Esc.
        /// </summary>
        internal static string SelectCableTraysToMountingWallGroupPickWall {
            get {
                return ResourceManager.GetString("SelectCableTraysToMountingWallGroupPickWall", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Укажите стену в связанном файле. Для отмены нажмите Esc..
        /// </summary>
        internal static string SelectCableTraysToMountingWallGroupPickWallLink {
            get {
                return ResourceManager.GetString("SelectCableTraysToMountingWallGroupPickWallLink", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Добавить основание стены.
        /// </summary>
        internal static string SelectCableTraysToMountingWallSingle {
            get {
                return ResourceManager.GetString("SelectCableTraysToMountingWallSingle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Укажите несколько лотков, которые будут привязаны..
        /// </summary>
        internal static string SelectCableTraysToMountingWallSinglePickTray {
            get {
                return ResourceManager.GetString("SelectCableTraysToMountingWallSinglePickTray", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Укажите стену как основание. Для отмены нажмите Esc.
        /// </summary>
        internal static string SelectCableTraysToMountingWallSinglePickWall {
            get {
                return ResourceManager.GetString("SelectCableTraysToMountingWallSinglePickWall", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Укажите стену в связанном файле. Для отмены нажмите Esc..
        /// </summary>
        internal static string SelectCableTraysToMountingWallSinglePickWallLink {
            get {
                return ResourceManager.GetString("SelectCableTraysToMountingWallSinglePickWallLink", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Разделить лотки на односекционные и двухсекционные.
        /// </summary>
        internal static string SelectCableTraysToSeparate {
            get {
                return ResourceManager.GetString("SelectCableTraysToSeparate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Объединить лотки.
        /// </summary>
        internal static string SelectCableTraysToUnion {
            get {
                return ResourceManager.GetString("SelectCableTraysToUnion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Установить тип лотка по умолчанию (Не нагруженный - сплошной / односекционный).
        /// </summary>
        internal static string SetDefaultCableTrayType {
            get {
                return ResourceManager.GetString("SetDefaultCableTrayType", resourceCulture);
            }
        }
    }
}

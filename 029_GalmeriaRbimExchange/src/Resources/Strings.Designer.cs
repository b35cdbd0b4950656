namespace Galmeria.RbimExchange.Resources {
    /// <summary>
    ///   Класс ресурса со строгой типизацией для поиска локализованных строк и пр.
    /// </summary>
    // Этот класс создан автоматически классом StronglyTypedResourceBuilder
    // с помощью такого средства, как ResGen или Visual Studio.
    // Чтобы добавить или удалить член, измените файл .ResX и снова запустите ResGen
    // с параметром /str или перестройте свой проект VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class Strings {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Strings() {
        }
        
        /// <summary>
        ///   Возвращает кэшированный экземпляр ResourceManager, используемый этим классом.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Galmeria.RbimExchange.Resources.Strings", typeof(Strings).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Перезаписывает свойство CurrentUICulture текущего потока для всех
        ///   обращений к ресурсу с помощью этого класса ресурса со строгой типизацией.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Экспорт модели в ИнженерныйBim.
        /// </summary>
        public static string ExportModelToPS {
            get {
                return ResourceManager.GetString("ExportModelToPS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Экспорт в ИнженерныйBim.
        /// </summary>
        public static string ExportToPS {
            get {
                return ResourceManager.GetString("ExportToPS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Импорт из ИнженерныйBim Pipe.
        /// </summary>
        public static string ImportFromPSPipe {
            get {
                return ResourceManager.GetString("ImportFromPSPipe", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Импорт модели из ИнженерныйBim.
        /// </summary>
        public static string ImportModelFromPSPipe {
            get {
                return ResourceManager.GetString("ImportModelFromPSPipe", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на RBim.
        /// </summary>
        public static string RBim {
            get {
                return ResourceManager.GetString("RBim", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на RBimБд.
        /// </summary>
        public static string RBimБд {
            get {
                return ResourceManager.GetString("RBimБд", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Выбранный файл пуст..
        /// </summary>
        public static string ВыбранныйФайлПуст {
            get {
                return ResourceManager.GetString("ВыбранныйФайлПуст", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Длина.
        /// </summary>
        public static string Длина {
            get {
                return ResourceManager.GetString("Длина", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Здание.
        /// </summary>
        public static string Здание {
            get {
                return ResourceManager.GetString("Здание", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Импорт из ИнженерногоBim_а.
        /// </summary>
        public static string ИмпортИзИнженерногоBim_а {
            get {
                return ResourceManager.GetString("ИмпортИзИнженерногоBim_а", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Импорт из файла.
        /// </summary>
        public static string ИмпортИзФайла {
            get {
                return ResourceManager.GetString("ИмпортИзФайла", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Импорт мог быть не выполнен из&amp;#45;за высокой сложности геометрии элемента, либо в Revit был передан не полный массив граней элемента..
        /// </summary>
        public static string ИмпортМогБытьНеВыполненИзЗаВысокойСложностиГеометрииЭлементаЛибоВRevitБылПереданНеПолныйМассивГранейЭлемента {
            get {
                return ResourceManager.GetString("ИмпортМогБытьНеВыполненИзЗаВысокойСложностиГеометрииЭлементаЛибоВRevitБылПереданНеПолныйМассивГранейЭлемента", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Импорт модели из файла.
        /// </summary>
        public static string ИмпортМоделиИзФайла {
            get {
                return ResourceManager.GetString("ИмпортМоделиИзФайла", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Имя семейства: {0}, позиция элемента: {1}.
        /// </summary>
        public static string ИмяСемейства_0_ПозицияЭлемента_1 {
            get {
                return ResourceManager.GetString("ИмяСемейства_0_ПозицияЭлемента_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Метрическая система_ТиповаяМодель.
        /// </summary>
        public static string МетрическаяСистема_ТиповаяМодель {
            get {
                return ResourceManager.GetString("МетрическаяСистема_ТиповаяМодель", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Метрическая система_ТиповаяМодельНаОсновеЛиний.
        /// </summary>
        public static string МетрическаяСистема_ТиповаяМодельНаОсновеЛиний {
            get {
                return ResourceManager.GetString("МетрическаяСистема_ТиповаяМодельНаОсновеЛиний", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Модель не будет выгружена в проекте - не обнаружены подходящие элементы..
        /// </summary>
        public static string МодельНеБудетВыгруженаВПроектеНеОбнаруженыПодходящиеЭлементы {
            get {
                return ResourceManager.GetString("МодельНеБудетВыгруженаВПроектеНеОбнаруженыПодходящиеЭлементы", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Настройки экспорта.
        /// </summary>
        public static string НастройкиЭкспорта {
            get {
                return ResourceManager.GetString("НастройкиЭкспорта", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ниже приведен список id элементов, которые не были импортированы:.
        /// </summary>
        public static string НеБылиИмпортированыСледующиеЭлементы {
            get {
                return ResourceManager.GetString("НеБылиИмпортированыСледующиеЭлементы", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Невозможно прочитать данные, данные неверны или повреждены..
        /// </summary>
        public static string НевозможноПрочитатьДанные_ДанныеНеверныИлиПовреждены {
            get {
                return ResourceManager.GetString("НевозможноПрочитатьДанные_ДанныеНеверныИлиПовреждены", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Невозможно прочитать данные, данные сохранены в более новой версии RBim Platform..
        /// </summary>
        public static string НевозможноПрочитатьДанные_ДанныеСохраненыВБолееНовойВерсии {
            get {
                return ResourceManager.GetString("НевозможноПрочитатьДанные_ДанныеСохраненыВБолееНовойВерсии", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не задана папка для создаваемых семейств. Выберите папку в параметрах проекта..
        /// </summary>
        public static string НеЗаданаПапкаДляСоздаваемыхСемейств_ВыберитеПапкуВПараметрахПроекта {
            get {
                return ResourceManager.GetString("НеЗаданаПапкаДляСоздаваемыхСемейств_ВыберитеПапкуВПараметрахПроекта", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Объект RBIM.
        /// </summary>
        public static string ОбъектRBIM {
            get {
                return ResourceManager.GetString("ОбъектRBIM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ожидание.
        /// </summary>
        public static string Ожидание {
            get {
                return ResourceManager.GetString("Ожидание", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ожидание соединения.
        /// </summary>
        public static string ОжиданиеСоенинения {
            get {
                return ResourceManager.GetString("ОжиданиеСоенинения", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Отмена.
        /// </summary>
        public static string Отмена {
            get {
                return ResourceManager.GetString("Отмена", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ошибка.
        /// </summary>
        public static string Ошибка {
            get {
                return ResourceManager.GetString("Ошибка", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ошибка загрузки параметров проекта.
        /// </summary>
        public static string ОшибкаЗагрузкиПараметровПроекта {
            get {
                return ResourceManager.GetString("ОшибкаЗагрузкиПараметровПроекта", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Произошла ошибка при создании семейства на основе линии: &apos;({0})&apos;.
        /// </summary>
        public static string ОшибкаСозданияСемействаНаОсновеЛинии {
            get {
                return ResourceManager.GetString("ОшибкаСозданияСемействаНаОсновеЛинии", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Передача модели.
        /// </summary>
        public static string ПередачаМодели {
            get {
                return ResourceManager.GetString("ПередачаМодели", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Подготовка модели к экспортированию.
        /// </summary>
        public static string ПодготовкаМоделиКЭкспортированию {
            get {
                return ResourceManager.GetString("ПодготовкаМоделиКЭкспортированию", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Построение группы.
        /// </summary>
        public static string ПостроениеГруппы {
            get {
                return ResourceManager.GetString("ПостроениеГруппы", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Разбитие группы.
        /// </summary>
        public static string РазбитиеГруппы {
            get {
                return ResourceManager.GetString("РазбитиеГруппы", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Семейство не найдено.
        /// </summary>
        public static string СемействоНеНайдено {
            get {
                return ResourceManager.GetString("СемействоНеНайдено", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Создание семейств.
        /// </summary>
        public static string СозданиеСемейств {
            get {
                return ResourceManager.GetString("СозданиеСемейств", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Создание семейства.
        /// </summary>
        public static string СозданиеСемейства {
            get {
                return ResourceManager.GetString("СозданиеСемейства", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Создание элемента.
        /// </summary>
        public static string СозданиеЭлемента {
            get {
                return ResourceManager.GetString("СозданиеЭлемента", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Сохранение словаря соответствий идентификаторов.
        /// </summary>
        public static string СохранениеСловаряСоответствийИдентификаторов {
            get {
                return ResourceManager.GetString("СохранениеСловаряСоответствийИдентификаторов", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Удаление объектов.
        /// </summary>
        public static string УдалениеОбъектов {
            get {
                return ResourceManager.GetString("УдалениеОбъектов", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Файл не содержит необходимых данных.
        /// </summary>
        public static string ФайлНеСодержитНеобходимыхДанных {
            get {
                return ResourceManager.GetString("ФайлНеСодержитНеобходимыхДанных", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Чтение файла.
        /// </summary>
        public static string ЧтениеФайла {
            get {
                return ResourceManager.GetString("ЧтениеФайла", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Экспорт в файл.
        /// </summary>
        public static string ЭкспортВФайл {
            get {
                return ResourceManager.GetString("ЭкспортВФайл", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Экспортирование модели в ИнженерныйBim.
        /// </summary>
        public static string ЭкспортированиеМоделиВИнженерныйBim {
            get {
                return ResourceManager.GetString("ЭкспортированиеМоделиВИнженерныйBim", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Экспорт модели в файл.
        /// </summary>
        public static string ЭкспортМоделиВФайл {
            get {
                return ResourceManager.GetString("ЭкспортМоделиВФайл", resourceCulture);
            }
        }
    }
}

/*
 * Turns the status of a model deserialization into user feedback. Wrong data, a file from a newer
 * version and an unreadable file each show an error task dialog. An undefined error that carries
 * an exception is sent as a bug report, and success or a user cancel shows nothing. The Revit
 * application and bug sender are injected once and reused on every call.
 */
using System;
using JetBrains.Annotations;
using Galmeria.RBim.RPlatform.Application;
using Galmeria.RBim.RPlatform.General;
using Galmeria.RBimExchangerCommon.Serializer;
using Galmeria.RbimExchange.Resources;
using Galmeria.EBimSerializer.Serialize.Serializers;
using Galmeria.EBimSerializer.Serialize.SerializableObjects;

namespace Galmeria.RbimExchange.Import
{
    /// <summary>
    /// Класс, хранящий сообщения, результата десериализации
    /// </summary>
    public sealed class DeserializeResultMessageHandler : IDeserializeResultMessageHandler
    {
        /// <summary>
        /// Both dependencies are required and null is rejected here, so ShowMessage never has to
        /// check them.
        /// </summary>
        public DeserializeResultMessageHandler([NotNull] IRevitApplication application,
                                               [NotNull] IBugSender bugSender)
        {
            Guard.ThrowIf.Argument.IsNull(application, nameof(application));
            Guard.ThrowIf.Argument.IsNull(bugSender, nameof(bugSender));

            _application = application;
            _bugSender = bugSender;
        }

        /// <summary>
        /// Показать сообщение
        /// </summary>
        /// <param name="result">Результат десериализации</param>
        public void ShowMessage(DeserializeVersionModelResult<SerializableModel> result)
        {
            // Each known status has its own case. A status with no case here reaches default, and
            // ShowMessage throws.
            switch (result.Status)
            {
                case DeserializeResultStatus.WrongModelData:
                    _application.ShowTaskDialog(Strings.Ошибка, Strings.ФайлНеСодержитНеобходимыхДанных);
                    break;
                case DeserializeResultStatus.TryOpenNewerVersion:
                    _application.ShowTaskDialog(
                        Strings.Ошибка,
                        Strings.НевозможноПрочитатьДанные_ДанныеСохраненыВБолееНовойВерсии);                    
                    break;
                case DeserializeResultStatus.InvalidFileFormat:
                    _application.ShowTaskDialog(
                        Strings.Ошибка,
                        Strings.НевозможноПрочитатьДанные_ДанныеНеверныИлиПовреждены);                      
                    break;
                case DeserializeResultStatus.UndefinedError:
                    // An undefined error without an exception produces neither a dialog nor a
                    // report, so the user sees nothing.
                    if (result.Exception !=  null)
                    {
                        _bugSender.SendBug(result.Exception, false);
                    }

                    break;
                case DeserializeResultStatus.Ok:
                // Success and a cancel both show nothing here.
                case DeserializeResultStatus.UserCancel:
                    break;
                default:
                    // The status name is passed as the exception's parameter name.
                    throw new ArgumentOutOfRangeException(result.Status.ToString());
            }
        }
        
        [NotNull]
        private readonly IRevitApplication _application;
        
        [NotNull]
        private readonly IBugSender _bugSender;
    }
}

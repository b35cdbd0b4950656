/*
 * Shared string constants: two message tags and two pipe names, one for each exchange direction.
 */
namespace Galmeria.RBimExchangerCommon
{
    public class Constants
    {
        public const string FromRevitMessage = "FromRevit";
        public const string FromProjectStudioMessage = "FromPs";
        public const string RevitToPsPipeName = "RevitToProjectStudioPipe";
        public const string PsToRevitPipeName = "ProjectStudioToRevitPipe";
    }
}

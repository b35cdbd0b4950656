/*
 * Holds string constants for element keys, layout names, print settings, drawing and block names,
 * and a file pattern. They are split between the outer class and three nested classes by area.
 * Because they are const, each value is copied into every assembly that reads it at compile time,
 * so a changed value only takes effect in those callers after they are rebuilt.
 */
namespace QuaroRo
{
    public class AdditionalInfos
    {
        /// <summary>
        /// Each TORTERIO_ key below has a value equal to its own identifier, so a key can be found
        /// by searching for either.
        /// </summary>
        public const string TORTERIO_ID = "TORTERIO_ID";
        public const string TORTERIO_XML = "TORTERIO_XML";
        public const string TORTERIO_XML2 = "TORTERIO_XML2";
        public const string TORTERIO_XML3 = "TORTERIO_XML3";
        public const string TORTERIO_XML4 = "TORTERIO_XML4";
        public const string TORTERIO_XML5 = "TORTERIO_XML5";
        public const string TORTERIO_XML6 = "TORTERIO_XML6";
        public const string TORTERIO_XML7 = "TORTERIO_XML7";
        public const string TORTERIO_XML8 = "TORTERIO_XML8";
        public const string TORTERIO_INFO = "TORTERIO_INFO";

        //ACAD
        public const string BlkLayoutName = "ModelSpace";
        public const string LayerLayoutName = "LayerLayout";
         
        public class ArchitectureInfos
        {
            public const string DefaultRoomTagName = "M_Aec8_Room_Tag";
            public const string DwfPrinter = "DWF6 ePlot.pc3";
            public const string DwfPageFormat = "ISO_full_bleed_4A0_(1682.00_x_2378.00_MM)";
            public const string PlkName = "AR_PL_KOPF-A4";
            /// <summary>
            /// PlkName here and TORTERIO_Plk in RevitInfos hold the same text as separate
            /// constants; editing one does not change the other.
            /// </summary>
            public const string IDB_RoomTagName = "IDB_Raumstempel_RH";
            public const string TORTERIO_Print = "TORTERIO_Print";
            public const string OeNormDrawingName = @"OENORM_A6240-4_Prototyp_AR_2012-05-01.dwg";


        }

        public class RevitInfos
        {
            public const string StartPlan = "Plan DIN A0";
            public const string StartPlanBlk = "Plan DIN A0 - mit Index";
            public const string LineCat = "Linien";
            public const string TORTERIO_Plk = "AR_PL_KOPF-A4";
        }

        public class RevitParamChangeInfos
        {
            /// <summary>
            /// A wildcard pattern, not a bare extension.
            /// </summary>
            public const string ParamConfigType = @"*.ParamCfg";
        }
    }
}

// Stands in for the compositing host's managed SDK wrapper (namespace Adobe.AfterFX): the suite
// handler the host hands to a plug-in. The host fills in its suites and says which newer
// versions it supports.
namespace Adobe.AfterFX
{
    public class AEGP_SuiteHandler
    {
        public bool supportsAppSuite4;
        public bool supportsFootageSuite5;
        public bool supportsLayerSuite7;
        public bool supportsProjSuite5;
        public bool supportsRegisterSuite5;

        public AEGP_AppSuite3 AppSuite3 { get; set; }
        public AEGP_AppSuite4 AppSuite4 { get; set; }
        public AEGP_CollectionSuite2 CollectionSuite2 { get; set; }
        public AEGP_CommandSuite1 CommandSuite1 { get; set; }
        public AEGP_CompSuite7 CompSuite7 { get; set; }
        public AEGP_EffectSuite3 EffectSuite3 { get; set; }
        public AEGP_FootageSuite4 FootageSuite4 { get; set; }
        public AEGP_FootageSuite5 FootageSuite5 { get; set; }
        public AEGP_ItemSuite8 ItemSuite8 { get; set; }
        public AEGP_KeyframeSuite3 KeyframeSuite3 { get; set; }
        public AEGP_KeyframeSuite4 KeyframeSuite4 { get; set; }
        public AEGP_LayerSuite6 LayerSuite6 { get; set; }
        public AEGP_LayerSuite7 LayerSuite7 { get; set; }
        public AEGP_LightSuite2 LightSuite2 { get; set; }
        public AEGP_MarkerSuite2 MarkerSuite2 { get; set; }
        public AEGP_MemorySuite1 MemorySuite1 { get; set; }
        public AEGP_ProjSuite4 ProjSuite4 { get; set; }
        public AEGP_ProjSuite5 ProjSuite5 { get; set; }
        public AEGP_RegisterSuite4 RegisterSuite4 { get; set; }
        public AEGP_RegisterSuite5 RegisterSuite5 { get; set; }
        public AEGP_StreamSuite4 StreamSuite4 { get; set; }
        public AEGP_TextDocumentSuite1 TextDocumentSuite1 { get; set; }
        public AEGP_UtilitySuite3 UtilitySuite3 { get; set; }
        public AEGP_UtilitySuite5 UtilitySuite5 { get; set; }
    }
}

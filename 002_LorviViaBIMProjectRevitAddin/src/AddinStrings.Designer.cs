namespace LorviVia.BIMProject.RevitAddin {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class AddinStrings {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal AddinStrings() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if ((resourceMan == null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("LorviVia.BIMProject.RevitAddin.AddinStrings", typeof(AddinStrings).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        #region BIMReview Resource Strings

        /// <summary>
        ///   Looks up a localized string similar to LorviVia BIMProject Extensions.
        /// </summary>
        internal static string LorviViaAddinCaption
        {
            get
            {
                return ResourceManager.GetString("LorviViaAddinCaption", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Area.
        /// </summary>
        internal static string AreaPropertyCaption
        {
            get
            {
                return ResourceManager.GetString("AreaPropertyCaption", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Authentication.
        /// </summary>
        internal static string BIMProjectAuthenticationCaption
        {
            get
            {
                return ResourceManager.GetString("BIMProjectAuthenticationCaption", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to BIMProject.
        /// </summary>
        internal static string BIMProjectCaption
        {
            get
            {
                return ResourceManager.GetString("BIMProjectCaption", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Contract.
        /// </summary>
        internal static string BIMProjectContractNameCaption
        {
            get
            {
                return ResourceManager.GetString("BIMProjectContractNameCaption", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Database.
        /// </summary>
        internal static string BIMProjectDatabaseNameCaption
        {
            get
            {
                return ResourceManager.GetString("BIMProjectDatabaseNameCaption", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to One or more required fields are missing..
        /// </summary>
        internal static string BIMProjectFieldsMissingCaption
        {
            get
            {
                return ResourceManager.GetString("BIMProjectFieldsMissingCaption", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Password.
        /// </summary>
        internal static string BIMProjectPasswordCaption
        {
            get
            {
                return ResourceManager.GetString("BIMProjectPasswordCaption", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to BIMProject Data Export.
        /// </summary>
        internal static string BIMProjectProgressFormCaption
        {
            get
            {
                return ResourceManager.GetString("BIMProjectProgressFormCaption", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Server.
        /// </summary>
        internal static string BIMProjectServerNameCaption
        {
            get
            {
                return ResourceManager.GetString("BIMProjectServerNameCaption", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to AC BIMProject Server Strings.
        /// </summary>
        internal static string BIMProjectStatusButtonCaption
        {
            get
            {
                return ResourceManager.GetString("BIMProjectStatusButtonCaption", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Server.
        /// </summary>
        internal static string BIMProjectStatusCaption
        {
            get
            {
                return ResourceManager.GetString("BIMProjectStatusCaption", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Connection.
        /// </summary>
        internal static string BIMProjectStatusTitleCaption
        {
            get
            {
                return ResourceManager.GetString("BIMProjectStatusTitleCaption", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Display the LorviVia BIMProject root server address..
        /// </summary>
        internal static string BIMProjectStatusTooltipCaption
        {
            get
            {
                return ResourceManager.GetString("BIMProjectStatusTooltipCaption", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to User name.
        /// </summary>
        internal static string BIMProjectUserIdCaption
        {
            get
            {
                return ResourceManager.GetString("BIMProjectUserIdCaption", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to BIMReview Export.
        /// </summary>
        internal static string BIMReviewProgressFormCaption
        {
            get
            {
                return ResourceManager.GetString("BIMReviewProgressFormCaption", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Cancel.
        /// </summary>
        internal static string CancelCaption
        {
            get
            {
                return ResourceManager.GetString("CancelCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Category.
        /// </summary>
        internal static string CategoryPropertyCaption
        {
            get
            {
                return ResourceManager.GetString("CategoryPropertyCaption", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Listing.
        /// </summary>
        internal static string ContractListingIDCaption
        {
            get
            {
                return ResourceManager.GetString("ContractListingIDCaption", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Phase.
        /// </summary>
        internal static string ContractMarkPhaseIDCaption
        {
            get
            {
                return ResourceManager.GetString("ContractMarkPhaseIDCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lot.
        /// </summary>
        internal static string ContractMarkPhaseLotIDCaption
        {
            get
            {
                return ResourceManager.GetString("ContractMarkPhaseLotIDCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Item.
        /// </summary>
        internal static string ContractMarkPhaseLotItemID
        {
            get
            {
                return ResourceManager.GetString("ContractMarkPhaseLotItemID", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Create Production Work Order.
        /// </summary>
        internal static string CreateProductionWorkOrderCaption
        {
            get
            {
                return ResourceManager.GetString("CreateProductionWorkOrderCaption", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Delivery date.
        /// </summary>
        internal static string DeliveryDateCaption
        {
            get
            {
                return ResourceManager.GetString("DeliveryDateCaption", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Description.
        /// </summary>
        internal static string DescriptionCaption
        {
            get
            {
                return ResourceManager.GetString("DescriptionCaption", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Export Data.
        /// </summary>
        internal static string ExportBIMReviewButtonCaption
        {
            get
            {
                return ResourceManager.GetString("ExportBIMReviewButtonCaption", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Export to BIMReview.
        /// </summary>
        internal static string ExportBIMReviewCaption
        {
            get
            {
                return ResourceManager.GetString("ExportBIMReviewCaption", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Settings.
        /// </summary>
        internal static string ExportBIMReviewSettingsButtonCaption
        {
            get
            {
                return ResourceManager.GetString("ExportBIMReviewSettingsButtonCaption", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to BIMReview Export Settings.
        /// </summary>
        internal static string ExportBIMReviewSettingsTooltipCaption
        {
            get
            {
                return ResourceManager.GetString("ExportBIMReviewSettingsTooltipCaption", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Export Revit properties to a BIMReview file. Select an option below to perform the export for your active model..
        /// </summary>
        internal static string ExportBIMReviewTooltipCaption
        {
            get
            {
                return ResourceManager.GetString("ExportBIMReviewTooltipCaption", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Family.
        /// </summary>
        internal static string FamilyPropertyCaption
        {
            get
            {
                return ResourceManager.GetString("FamilyPropertyCaption", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Parameter &quot;Mark status&quot; możliwy tylko w wersji Enterprise z rozszerzeniem BIMProject Simple. 
        ///Dla rejestru min. 1 znacznik..
        /// </summary>
        internal static string GetMarkStatusSPNotFoundError
        {
            get
            {
                return ResourceManager.GetString("GetMarkStatusSPNotFoundError", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Height.
        /// </summary>
        internal static string HeightPropertyCaption
        {
            get
            {
                return ResourceManager.GetString("HeightPropertyCaption", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to IFP.
        /// </summary>
        internal static string IgnoreForProcurementCaption
        {
            get
            {
                return ResourceManager.GetString("IgnoreForProcurementCaption", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Import Parameters.
        /// </summary>
        internal static string ImportBIMProjectDataButtonCaption
        {
            get
            {
                return ResourceManager.GetString("ImportBIMProjectDataButtonCaption", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to BIMProject data.
        /// </summary>
        internal static string ImportBIMProjectDataCaption
        {
            get
            {
                return ResourceManager.GetString("ImportBIMProjectDataCaption", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Import BIMProject properties to this model..
        /// </summary>
        internal static string ImportBIMProjectDataTooltipCaption
        {
            get
            {
                return ResourceManager.GetString("ImportBIMProjectDataTooltipCaption", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Description.
        /// </summary>
        internal static string ItemCaption
        {
            get
            {
                return ResourceManager.GetString("ItemCaption", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Length.
        /// </summary>
        internal static string LengthPropertyCaption
        {
            get
            {
                return ResourceManager.GetString("LengthPropertyCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lot.
        /// </summary>
        internal static string LotCaption
        {
            get
            {
                return ResourceManager.GetString("LotCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lot ID.
        /// </summary>
        internal static string LotIDCaption
        {
            get
            {
                return ResourceManager.GetString("LotIDCaption", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Mark.
        /// </summary>
        internal static string MarkCaption
        {
            get
            {
                return ResourceManager.GetString("MarkCaption", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Mark.
        /// </summary>
        internal static string MarkGroupCaption
        {
            get
            {
                return ResourceManager.GetString("MarkGroupCaption", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Mark ID.
        /// </summary>
        internal static string MarkIDCaption
        {
            get
            {
                return ResourceManager.GetString("MarkIDCaption", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Mark Phase.
        /// </summary>
        internal static string MarkPhaseGroupCaption
        {
            get
            {
                return ResourceManager.GetString("MarkPhaseGroupCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mark Phase Lot.
        /// </summary>
        internal static string MarkPhaseLotGroupCaption
        {
            get
            {
                return ResourceManager.GetString("MarkPhaseLotGroupCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mark Phase Lot Item.
        /// </summary>
        internal static string MarkPhaseLotItemGroupCaption
        {
            get
            {
                return ResourceManager.GetString("MarkPhaseLotItemGroupCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mark Phase Lot Purchase Order.
        /// </summary>
        internal static string MarkPhaseLotItemPurchaseOrderGroupCaption
        {
            get
            {
                return ResourceManager.GetString("MarkPhaseLotItemPurchaseOrderGroupCaption", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Name.
        /// </summary>
        internal static string NameCaption
        {
            get
            {
                return ResourceManager.GetString("NameCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add-in is not associated with a connection context, please restart Add-in and log in at LorviVia BIMProject server..
        /// </summary>
        internal static string NoConnectionContextError
        {
            get
            {
                return ResourceManager.GetString("NoConnectionContextError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to On hold.
        /// </summary>
        internal static string OnHoldCaption
        {
            get
            {
                return ResourceManager.GetString("OnHoldCaption", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to On hold Notes.
        /// </summary>
        internal static string OnHoldNotesCaption
        {
            get
            {
                return ResourceManager.GetString("OnHoldNotesCaption", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Order Qty.
        /// </summary>
        internal static string OrderQuantityCaption
        {
            get
            {
                return ResourceManager.GetString("OrderQuantityCaption", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Overall height.
        /// </summary>
        internal static string OverallHeightPropertyCaption
        {
            get
            {
                return ResourceManager.GetString("OverallHeightPropertyCaption", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Overall widthSize.
        /// </summary>
        internal static string OverallWidthPropertyCaption
        {
            get
            {
                return ResourceManager.GetString("OverallWidthPropertyCaption", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Paint finish.
        /// </summary>
        internal static string PaintFinishCaption
        {
            get
            {
                return ResourceManager.GetString("PaintFinishCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Parent Mark ID.
        /// </summary>
        internal static string ParentMarkIDCaption
        {
            get
            {
                return ResourceManager.GetString("ParentMarkIDCaption", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Perimeter.
        /// </summary>
        internal static string PerimeterPropertyCaption
        {
            get
            {
                return ResourceManager.GetString("PerimeterPropertyCaption", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Phase.
        /// </summary>
        internal static string PhaseCaption
        {
            get
            {
                return ResourceManager.GetString("PhaseCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Production status.
        /// </summary>
        internal static string ProductionStatusCaption
        {
            get
            {
                return ResourceManager.GetString("ProductionStatusCaption", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Purchase Order.
        /// </summary>
        internal static string PurchaseOrderCaption
        {
            get
            {
                return ResourceManager.GetString("PurchaseOrderCaption", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Purchase Order ID.
        /// </summary>
        internal static string PurchaseOrderIDCaption
        {
            get
            {
                return ResourceManager.GetString("PurchaseOrderIDCaption", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to PO item ID.
        /// </summary>
        internal static string PurchaseOrderItemIDCaption
        {
            get
            {
                return ResourceManager.GetString("PurchaseOrderItemIDCaption", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Qty allocated.
        /// </summary>
        internal static string QuantityAllocatedCaption
        {
            get
            {
                return ResourceManager.GetString("QuantityAllocatedCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Qty assembled.
        /// </summary>
        internal static string QuantityAssembledCaption
        {
            get
            {
                return ResourceManager.GetString("QuantityAssembledCaption", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Quantity.
        /// </summary>
        internal static string QuantityCaption
        {
            get
            {
                return ResourceManager.GetString("QuantityCaption", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Qty cut.
        /// </summary>
        internal static string QuantityCutCaption
        {
            get
            {
                return ResourceManager.GetString("QuantityCutCaption", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Qty of parent assembled.
        /// </summary>
        internal static string QuantityOfParentAssembledCaption
        {
            get
            {
                return ResourceManager.GetString("QuantityOfParentAssembledCaption", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Ordered Qty.
        /// </summary>
        internal static string QuantityOrderedCaption
        {
            get
            {
                return ResourceManager.GetString("QuantityOrderedCaption", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Qty outstanding.
        /// </summary>
        internal static string QuantityOutstandingCaption
        {
            get
            {
                return ResourceManager.GetString("QuantityOutstandingCaption", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Received Qty.
        /// </summary>
        internal static string ReceivedQuantityCaption
        {
            get
            {
                return ResourceManager.GetString("ReceivedQuantityCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Size.
        /// </summary>
        internal static string SizePropertyCaption
        {
            get
            {
                return ResourceManager.GetString("SizePropertyCaption", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Export All Elements.
        /// </summary>
        internal static string StartExportCaption
        {
            get
            {
                return ResourceManager.GetString("StartExportCaption", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Export Selected Elements.
        /// </summary>
        internal static string StartExportWithSelectionCaption
        {
            get
            {
                return ResourceManager.GetString("StartExportWithSelectionCaption", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Import Data.
        /// </summary>
        internal static string StartImportCaption
        {
            get
            {
                return ResourceManager.GetString("StartImportCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Status.
        /// </summary>
        internal static string StatusCaption
        {
            get
            {
                return ResourceManager.GetString("StatusCaption", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Supplier.
        /// </summary>
        internal static string SupplierCaption
        {
            get
            {
                return ResourceManager.GetString("SupplierCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tracking status.
        /// </summary>
        internal static string TrackingStatusCaption
        {
            get
            {
                return ResourceManager.GetString("TrackingStatusCaption", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Volume.
        /// </summary>
        internal static string VolumePropertyCaption
        {
            get
            {
                return ResourceManager.GetString("VolumePropertyCaption", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Width.
        /// </summary>
        internal static string WidthPropertyCaption
        {
            get
            {
                return ResourceManager.GetString("WidthPropertyCaption", resourceCulture);
            }
        }
        #endregion
    }
}

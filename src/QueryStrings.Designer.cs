namespace SelviTor {
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "15.9.0.0")]
    internal sealed class QueryStrings : global::System.Configuration.ApplicationSettingsBase {
        
        private static QueryStrings defaultInstance = ((QueryStrings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new QueryStrings())));
        
        public static QueryStrings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"SELECT Guid, Id, Company_Guid, Company_Id, Location_Guid, Location_Id, InvGroup_Guid, InvGroup_Id,
	CreatedOn, LastUpdate, CreatedBy, TransferNumber, TransferDate, Employee_Id, Dest_InvGroup_Id, Source_InvGroup_Id,
	Comment, IsCancelled, SalesOrder_Id, IsShipped, ShippedOn, IsPurchaseOrderHold, ShipUser, IsReceived, ReceivedOn,
	ReceivedUser, WebOrder_Id, PurchaseOrder_Id, IsDefective, Freight, TotalCost, Notes, ShipStationRef,
	ShipStationTrackingNumber, ShipStationUrl, ShipStationCarrier, LastUpdateTicks, UpdatedBy, Service_Id
FROM Transfers")]
        public string TRANSFERS_SELECT_ALL {
            get {
                return ((string)(this["TRANSFERS_SELECT_ALL"]));
            }
            set {
                this["TRANSFERS_SELECT_ALL"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"SELECT TOP 1 Guid, Id, Company_Guid, Company_Id, Location_Guid, Location_Id, InvGroup_Guid, InvGroup_Id,
	CreatedOn, LastUpdate, CreatedBy, TransferNumber, TransferDate, Employee_Id, Dest_InvGroup_Id, Source_InvGroup_Id,
	Comment, IsCancelled, SalesOrder_Id, IsShipped, ShippedOn, IsPurchaseOrderHold, ShipUser, IsReceived, ReceivedOn,
	ReceivedUser, WebOrder_Id, PurchaseOrder_Id, IsDefective, Freight, TotalCost, Notes, ShipStationRef,
	ShipStationTrackingNumber, ShipStationUrl, ShipStationCarrier, LastUpdateTicks, UpdatedBy, Service_Id
FROM Transfers ORDER BY Id DESC")]
        public string SELECT_LATEST_TRANSFER {
            get {
                return ((string)(this["SELECT_LATEST_TRANSFER"]));
            }
            set {
                this["SELECT_LATEST_TRANSFER"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"SELECT Guid, Id, Company_Guid, Company_Id, Location_Guid, Location_Id, InvGroup_Guid, InvGroup_Id,
	ItemNum, Quantity, CreatedOn, LastUpdate, LastUpdateTicks, OriginalQuantity, StyleMainItemHandled, Cost,
	NULL AS ItemDimensions, NULL AS ItemWeight
FROM TransferItemDetails")]
        public string TRANSFERITEMDETAIL_SELECT_ALL {
            get {
                return ((string)(this["TRANSFERITEMDETAIL_SELECT_ALL"]));
            }
            set {
                this["TRANSFERITEMDETAIL_SELECT_ALL"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"SELECT * FROM CategoryGroups")]
        public string CATEGORYGROUPS_SELECT_ALL {
            get {
                return ((string)(this["CATEGORYGROUPS_SELECT_ALL"]));
            }
            set {
                this["CATEGORYGROUPS_SELECT_ALL"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"SELECT * FROM LayawayContracts")]
        public string LAYAWAYCONTRACTS_SELECT_ALL {
            get {
                return ((string)(this["LAYAWAYCONTRACTS_SELECT_ALL"]));
            }
            set {
                this["LAYAWAYCONTRACTS_SELECT_ALL"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"SELECT TOP 1 * FROM LayawayContracts ORDER BY Id DESC")]
        public string LAYAWAYCONTRACTS_GET_LATEST_ONE {
            get {
                return ((string)(this["LAYAWAYCONTRACTS_GET_LATEST_ONE"]));
            }
            set {
                this["LAYAWAYCONTRACTS_GET_LATEST_ONE"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"DELETE FROM LayawayContracts WHERE Guid = @Guid")]
        public string LAYAWAYCONTRACTS_REMOVE {
            get {
                return ((string)(this["LAYAWAYCONTRACTS_REMOVE"]));
            }
            set {
                this["LAYAWAYCONTRACTS_REMOVE"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"SELECT DocKey, Id, Company_Key, Company_Id, Location_Key, Location_Id, InvGroup_Key, InvGroup_Id,
	CreatedOn, CreatedBy, LastUpdate, UpdatedBy, InvQty_Key, InvQty_Id, SN, IsSold, ReceiveDetail_Id, ItemNum,
	Description, ReceiptDetail_Id, SalesOrderDetail_Id, TransferItemDetail_Id, InTransit, ReceiptDetailIdReturn,
	Customer_Key, Customer_Id, ServiceObject_Id, PIVerifyDate
FROM SerialNumbers")]
        public string SELECT_ALL_FROM_SERIALNUMBERS {
            get {
                return ((string)(this["SELECT_ALL_FROM_SERIALNUMBERS"]));
            }
            set {
                this["SELECT_ALL_FROM_SERIALNUMBERS"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"SELECT TOP 1 DocKey, Id, Company_Key, Company_Id, Location_Key, Location_Id, InvGroup_Key, InvGroup_Id,
	CreatedOn, CreatedBy, LastUpdate, UpdatedBy, InvQty_Key, InvQty_Id, SN, IsSold, ReceiveDetail_Id, ItemNum,
	Description, ReceiptDetail_Id, SalesOrderDetail_Id, TransferItemDetail_Id, InTransit, ReceiptDetailIdReturn,
	Customer_Key, Customer_Id, ServiceObject_Id, PIVerifyDate
FROM SerialNumbers ORDER BY Id DESC")]
        public string SERIALNUMBERS_GET_LATEST_ONE {
            get {
                return ((string)(this["SERIALNUMBERS_GET_LATEST_ONE"]));
            }
            set {
                this["SERIALNUMBERS_GET_LATEST_ONE"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"INSERT INTO SerialNumbers (DocKey, Id, Company_Key, Company_Id, Location_Key, Location_Id, InvGroup_Key, InvGroup_Id, CreatedOn,
	CreatedBy, LastUpdate, LastUpdateTicks, UpdatedBy, InvQty_Key, InvQty_Id, SN, IsSold,
	ReceiveDetail_Id, ItemNum, Description, ReceiptDetail_Id, SalesOrderDetail_Id, TransferItemDetail_Id,
	InTransit, ReceiptDetailIdReturn, Customer_Key, Customer_Id, ServiceObject_Id, PIVerifyDate)
VALUES (@DocKey, @Id, @Company_Key, @Company_Id, @Location_Key, @Location_Id, @InvGroup_Key, @InvGroup_Id,
	@CreatedOn, @CreatedBy, @LastUpdate, @LastUpdateTicks, @UpdatedBy, @InvQty_Key, @InvQty_Id, @SN,
	@IsSold, @ReceiveDetail_Id, @ItemNum, @Description, @ReceiptDetail_Id, @SalesOrderDetail_Id,
	@TransferItemDetail_Id, @InTransit, @ReceiptDetailIdReturn, @Customer_Key, @Customer_Id,
	@ServiceObject_Id, @PIVerifyDate)")]
        public string SERIALNUMBERS_INSERT {
            get {
                return ((string)(this["SERIALNUMBERS_INSERT"]));
            }
            set {
                this["SERIALNUMBERS_INSERT"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"UPDATE SerialNumbers SET Location_Key = '{0}', Location_Id = {1}, InvGroup_Key = '{2}', InvGroup_Id = {3},
	LastUpdate = '{4}', LastUpdateTicks = {5}, UpdatedBy = {6}, InvQty_Key = '{7}', InvQty_Id = {8}, SN = '{9}',
	IsSold = '{10}', ReceiveDetail_Id = {11}, ItemNum = {12}, Description = '{13}', ReceiptDetail_Id = {14},
	SalesOrderDetail_Id = {15}, TransferItemDetail_Id = {16}, InTransit = '{17}', ReceiptDetailIdReturn = {18},
	Customer_Key = '{19}', Customer_Id = {20}, ServiceObject_Id = {21}, PIVerifyDate = NULLIF('{22}', '')
WHERE Company_Id = {23} AND DocKey = '{24}'")]
        public string SERIALNUMBERS_UPDATE {
            get {
                return ((string)(this["SERIALNUMBERS_UPDATE"]));
            }
            set {
                this["SERIALNUMBERS_UPDATE"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"DELETE FROM SerialNumbers WHERE Company_Id = {0} AND DocKey = '{1}'")]
        public string SERIALNUMBERS_REMOVE {
            get {
                return ((string)(this["SERIALNUMBERS_REMOVE"]));
            }
            set {
                this["SERIALNUMBERS_REMOVE"] = value;
            }
        }
    }
}

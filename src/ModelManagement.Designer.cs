namespace SelviTor {
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "15.9.0.0")]
    internal sealed class ModelManagement : global::System.Configuration.ApplicationSettingsBase {
        
        private static ModelManagement defaultInstance = ((ModelManagement)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new ModelManagement())));
        
        public static ModelManagement Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"SET ANSI_NULLS ON
SET QUOTED_IDENTIFIER ON


CREATE TABLE [dbo].[Transfers](
	[Guid] [uniqueidentifier] NOT NULL,
	[Id] [bigint] NOT NULL,
	[Company_Id] [bigint] NOT NULL,
	[Company_Guid] [uniqueidentifier] NOT NULL,
	[Location_Id] [bigint] NOT NULL,
	[Location_Guid] [uniqueidentifier] NOT NULL,
	[InvGroup_Id] [bigint] NOT NULL,
	[InvGroup_Guid] [uniqueidentifier] NOT NULL,
	[CreatedOn] [datetime] NOT NULL,
	[CreatedBy] [bigint] NOT NULL,
	[LastUpdate] [datetime] NULL,
	[LastUpdateTicks] [bigint] NOT NULL,
	[UpdatedBy] [bigint] NOT NULL,
	[TransferNumber] [varchar](30) NOT NULL,
	[TransferDate] [datetime] NULL,
	[Employee_Id] [bigint] NOT NULL,
	[Dest_InvGroup_Id] [bigint] NOT NULL,
	[Source_InvGroup_Id] [bigint] NOT NULL,
	[Comment] [varchar](200) NOT NULL,
	[IsCancelled] [bit] NOT NULL,
	[SalesOrder_Id] [bigint] NOT NULL,
	[IsShipped] [bit] NOT NULL,
	[ShippedOn] [datetime] NULL,
	[IsPurchaseOrderHold] [bit] NOT NULL,
	[ShipUser] [bigint] NOT NULL,
	[IsReceived] [bit] NOT NULL,
	[ReceivedOn] [datetime]  NULL,
	[ReceivedUser] [bigint] NOT NULL,
	[WebOrder_Id] [bigint] NOT NULL,
	[PurchaseOrder_Id] [bigint] NOT NULL,
	[IsDefective] [bit] NOT NULL,
	[Freight] [decimal](18, 2) NOT NULL,
	[TotalCost] [decimal](18, 2) NOT NULL,
	[Notes] [varchar](500) NOT NULL,
	[ShipStationRef] [varchar](250) NOT NULL,
	[ShipStationTrackingNumber] [varchar](250) NOT NULL,
	[ShipStationUrl] [varchar](500) NOT NULL,
	[ShipStationCarrier] [varchar](500) NOT NULL,
	[Service_Id] [bigint] NOT NULL,
 CONSTRAINT [PK_Transfers] PRIMARY KEY CLUSTERED 
(
	[Guid] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]")]
        public string CREATE_TABLE_TRANSFERS {
            get {
                return ((string)(this["CREATE_TABLE_TRANSFERS"]));
            }
            set {
                this["CREATE_TABLE_TRANSFERS"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("DROP TABLE TRANSFERS")]
        public string DROP_TABLE_TRANSFERS {
            get {
                return ((string)(this["DROP_TABLE_TRANSFERS"]));
            }
            set {
                this["DROP_TABLE_TRANSFERS"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"SET ANSI_NULLS ON
SET QUOTED_IDENTIFIER ON
CREATE TABLE [dbo].[TransferItemDetails](
	[Guid] [uniqueidentifier] NOT NULL,
	[Id] [bigint] NOT NULL,
	[Company_Id] [bigint] NOT NULL,
	[Company_Guid] [uniqueidentifier] NOT NULL,
	[Location_Id] [bigint] NOT NULL,
	[Location_Guid] [uniqueidentifier] NOT NULL,
	[InvGroup_Id] [bigint] NOT NULL,
	[InvGroup_Guid] [uniqueidentifier] NOT NULL,
	[CreatedOn] [datetime] NOT NULL,
	[CreatedBy] [bigint] NOT NULL,
	[LastUpdate] [datetime] NULL,
	[LastUpdateTicks] [bigint] NOT NULL,
	[UpdatedBy] [bigint] NOT NULL,
	[ItemNum] [bigint] NOT NULL,
	[Quantity] [bigint] NOT NULL,
	[OriginalQuantity] [bigint] NOT NULL,
	[StyleMainItemHandled] [bit] NOT NULL,
	[Cost] [decimal](18, 2) NOT NULL,
	[ReservedQuantity] [decimal](18, 2) NOT NULL,
 CONSTRAINT [PK_TransferItemDetails] PRIMARY KEY CLUSTERED 
(
	[Guid] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]
")]
        public string CREATE_TABLE_TRANSFERITEMDETAIL {
            get {
                return ((string)(this["CREATE_TABLE_TRANSFERITEMDETAIL"]));
            }
            set {
                this["CREATE_TABLE_TRANSFERITEMDETAIL"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("DROP TABLE TransferItemDetails")]
        public string DROP_TABLE_TRANSFERITEMDETAIL {
            get {
                return ((string)(this["DROP_TABLE_TRANSFERITEMDETAIL"]));
            }
            set {
                this["DROP_TABLE_TRANSFERITEMDETAIL"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"SET ANSI_NULLS ON
SET QUOTED_IDENTIFIER ON
CREATE TABLE [dbo].[CategoryGroups](
	[Guid] [uniqueidentifier] NOT NULL,
	[Id] [bigint] NOT NULL,
	[Company_Id] [bigint] NOT NULL,
	[Company_Guid] [uniqueidentifier] NOT NULL,
	[Location_Id] [bigint] NOT NULL,
	[Location_Guid] [uniqueidentifier] NOT NULL,
	[InvGroup_Id] [bigint] NOT NULL,
	[InvGroup_Guid] [uniqueidentifier] NOT NULL,
	[CreatedOn] [datetime] NOT NULL,
	[CreatedBy] [bigint] NOT NULL,
	[LastUpdate] [datetime] NOT NULL,
	[LastUpdateTicks] [bigint] NOT NULL,
	[UpdatedBy] [bigint] NOT NULL,
	[Description] [varchar](100) NOT NULL,
	[Department_Id] [bigint] NOT NULL,
	[IsInactive] [bit] NOT NULL,
	[DiscLvlId] [bigint] NOT NULL,
	[CustDiscLvlId] [bigint] NOT NULL,
	[IsTaxable] [bit] NOT NULL,
	[Corporate_Id] [bigint] NOT NULL,
	[Corporate_Guid] [uniqueidentifier] NOT NULL,
	[CorporateCategory_ID] [bigint] NOT NULL,
	[CorporateCategory_Guid] [uniqueidentifier] NOT NULL,
	[DescriptionLocked] [bit] NOT NULL,
 CONSTRAINT [PK_CategoryGroups] PRIMARY KEY CLUSTERED 
(
	[Guid] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]
")]
        public string CREATE_TABLE_CATEGORYGROUPS {
            get {
                return ((string)(this["CREATE_TABLE_CATEGORYGROUPS"]));
            }
            set {
                this["CREATE_TABLE_CATEGORYGROUPS"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("DROP TABLE CATEGORYGROUPS")]
        public string DROP_TABLE_CATEGORYGROUPS {
            get {
                return ((string)(this["DROP_TABLE_CATEGORYGROUPS"]));
            }
            set {
                this["DROP_TABLE_CATEGORYGROUPS"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"SET ANSI_NULLS ON
SET QUOTED_IDENTIFIER ON
CREATE TABLE [dbo].[VoucherDocs](
	[Guid] [uniqueidentifier] NOT NULL,
	[Id] [bigint] NOT NULL,
	[Company_Id] [bigint] NOT NULL,
	[Company_Guid] [uniqueidentifier] NOT NULL,
	[Location_Id] [bigint] NOT NULL,
	[Location_Guid] [uniqueidentifier] NOT NULL,
	[InvGroup_Id] [bigint] NOT NULL,
	[InvGroup_Guid] [uniqueidentifier] NOT NULL,
	[CreatedOn] [datetime] NOT NULL,
	[CreatedBy] [bigint] NOT NULL,
	[LastUpdate] [datetime] NOT NULL,
	[LastUpdateTicks] [bigint] NOT NULL,
	[UpdatedBy] [bigint] NOT NULL,
	[VoucherType_Guid] [uniqueidentifier] NOT NULL,
	[VoucherNumber] [varchar](100) NOT NULL,
	[VoucherBarcode] [varchar](100) NOT NULL,
	[EmployeeId] [bigint] NOT NULL,
	[ValueMax] [decimal](18, 2) NOT NULL,
	[VoucherState_Guid] [uniqueidentifier] NOT NULL,
	[VoucherProvider] [bigint] NOT NULL,
	[VoucherSubscriber] [bigint] NOT NULL,
	[VoucherDescription] [varchar](250) NOT NULL,
	[Provider_Guid] [uniqueidentifier] NOT NULL,
 CONSTRAINT [PK_VoucherDoc] PRIMARY KEY CLUSTERED 
(
	[Guid] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]")]
        public string CREATE_TABLE_VOUCHERDOC {
            get {
                return ((string)(this["CREATE_TABLE_VOUCHERDOC"]));
            }
            set {
                this["CREATE_TABLE_VOUCHERDOC"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"DROP TABLE VOUCHERDOCS
")]
        public string DROP_TABLE_VOUCHERDOCS {
            get {
                return ((string)(this["DROP_TABLE_VOUCHERDOCS"]));
            }
            set {
                this["DROP_TABLE_VOUCHERDOCS"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"SET ANSI_NULLS ON
SET QUOTED_IDENTIFIER ON
CREATE TABLE [dbo].[VoucherTypes](
	[Guid] [uniqueidentifier] NOT NULL,
	[Id] [bigint] NOT NULL,
	[Company_Id] [bigint] NOT NULL,
	[Company_Guid] [uniqueidentifier] NOT NULL,
	[Location_Id] [bigint] NOT NULL,
	[Location_Guid] [uniqueidentifier] NOT NULL,
	[InvGroup_Id] [bigint] NOT NULL,
	[InvGroup_Guid] [uniqueidentifier] NOT NULL,
	[CreatedOn] [datetime] NOT NULL,
	[CreatedBy] [bigint] NOT NULL,
	[LastUpdate] [datetime] NULL,
	[LastUpdateTicks] [bigint] NOT NULL,
	[UpdatedBy] [bigint] NOT NULL,
	[DisplayName] [varchar](250) NOT NULL,
	[Provider_Id] [bigint] NOT NULL,
	[Active] [bit] NOT NULL,
	[Filters] [varchar](max) NOT NULL,
	[DateActive] [datetime] NOT NULL,
	[DateExpire] [datetime] NULL,
	[EmployeeId] [bigint] NOT NULL,
	[LocationId] [nchar](10) NOT NULL,
	[ManagerReqOnRedeem] [bit] NOT NULL,
	[ManagerReqOnModify] [bit] NOT NULL,
	[ManagerReqOnVoid] [bit] NOT NULL,
	[Provider_Guid] [uniqueidentifier] NOT NULL,
 CONSTRAINT [PK_VoucherType] PRIMARY KEY CLUSTERED 
(
	[Guid] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY] TEXTIMAGE_ON [PRIMARY]")]
        public string CREATE_TABLE_VOUCHERTYPES {
            get {
                return ((string)(this["CREATE_TABLE_VOUCHERTYPES"]));
            }
            set {
                this["CREATE_TABLE_VOUCHERTYPES"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("DROP TABLE VOUCHERTYPES")]
        public string DROP_TABLE_VOUCHERTYPES {
            get {
                return ((string)(this["DROP_TABLE_VOUCHERTYPES"]));
            }
            set {
                this["DROP_TABLE_VOUCHERTYPES"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"CREATE TABLE [dbo].[VoucherStates](
	[Guid] [uniqueidentifier] NOT NULL,
	[Id] [bigint] NOT NULL,
	[Company_Id] [bigint] NOT NULL,
	[Company_Guid] [uniqueidentifier] NOT NULL,
	[Location_Id] [bigint] NOT NULL,
	[Location_Guid] [uniqueidentifier] NOT NULL,
	[InvGroup_Id] [bigint] NOT NULL,
	[InvGroup_Guid] [uniqueidentifier] NOT NULL,
	[CreatedOn] [datetime] NOT NULL,
	[CreatedBy] [bigint] NOT NULL,
	[LastUpdate] [datetime] NOT NULL,
	[LastUpdateTicks] [bigint] NOT NULL,
	[UpdatedBy] [bigint] NOT NULL,
	[DisplayName] [varchar](200) NOT NULL,
	[IsActive] [bit] NOT NULL,
	[Employee_Id] [bigint] NOT NULL,
CONSTRAINT [PK_VoucherStates] PRIMARY KEY CLUSTERED 
(
	[Guid] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]")]
        public string CREATE_TABLE_VOUCHERSTATES {
            get {
                return ((string)(this["CREATE_TABLE_VOUCHERSTATES"]));
            }
            set {
                this["CREATE_TABLE_VOUCHERSTATES"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("DROP TABLE VOUCHERSTATES")]
        public string DROP_TABLE_VOUCHERSTATES {
            get {
                return ((string)(this["DROP_TABLE_VOUCHERSTATES"]));
            }
            set {
                this["DROP_TABLE_VOUCHERSTATES"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"SET ANSI_NULLS ON
SET QUOTED_IDENTIFIER ON
CREATE TABLE [dbo].[VoucherAudits](
	[Guid] [uniqueidentifier] NOT NULL,
	[Id] [bigint] NOT NULL,
	[Company_Id] [bigint] NOT NULL,
	[Company_Guid] [uniqueidentifier] NOT NULL,
	[Location_Id] [bigint] NOT NULL,
	[Location_Guid] [uniqueidentifier] NOT NULL,
	[InvGroup_Id] [bigint] NOT NULL,
	[InvGroup_Guid] [uniqueidentifier] NOT NULL,
	[CreatedOn] [datetime] NOT NULL,
	[CreatedBy] [bigint] NOT NULL,
	[LastUpdate] [datetime] NOT NULL,
	[LastUpdateTicks] [bigint] NOT NULL,
	[UpdatedBy] [bigint] NOT NULL,
	[VoucherType_Guid] [uniqueidentifier] NOT NULL,
	[VoucherDoc_Guid] [uniqueidentifier] NOT NULL,
	[Employee_Id] [bigint] NOT NULL,
	[Activity] [varchar](max) NULL,
	[VoucherState_Guid] [uniqueidentifier] NOT NULL,
	[RedeemedValue] [decimal](18, 2) NOT NULL,
	[VoucherBarcode] [varchar](100) NOT NULL,
	[VoucherNumber] [varchar](100) NOT NULL,
	[ApprovingManager] [bigint] NULL,
	[ManagerApprovalReq] [bit] NOT NULL,
	[TransactionNotes] [varchar](1000) NULL,
	[ItemsPurchased] [varchar](max) NOT NULL,
	[DocNameFull] [varchar](500) NULL,
 CONSTRAINT [PK_VoucherAudits] PRIMARY KEY CLUSTERED 
(
	[Guid] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY] TEXTIMAGE_ON [PRIMARY]")]
        public string CREATE_TABLE_VOUCHERAUDITS {
            get {
                return ((string)(this["CREATE_TABLE_VOUCHERAUDITS"]));
            }
            set {
                this["CREATE_TABLE_VOUCHERAUDITS"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("DROP TABLE VOUCHERAUDITS")]
        public string DROP_TABLE_VOUCHERAUDITS {
            get {
                return ((string)(this["DROP_TABLE_VOUCHERAUDITS"]));
            }
            set {
                this["DROP_TABLE_VOUCHERAUDITS"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"SET ANSI_NULLS ON
SET QUOTED_IDENTIFIER ON

CREATE TABLE [dbo].[LayawayContracts](
	[Guid] [uniqueidentifier] NOT NULL,
	[Id] [bigint] NOT NULL,
	[Company_Id] [bigint] NOT NULL,
	[Company_Guid] [uniqueidentifier] NOT NULL,
	[Location_Id] [bigint] NOT NULL,
	[Location_Guid] [uniqueidentifier] NOT NULL,
	[InvGroup_Id] [bigint] NOT NULL,
	[InvGroup_Guid] [uniqueidentifier] NOT NULL,
	[CreatedOn] [datetime] NOT NULL,
	[CreatedBy] [bigint] NOT NULL,
	[LastUpdate] [datetime] NOT NULL,
	[LastUpdateTicks] [bigint] NOT NULL,
	[UpdatedBy] [bigint] NOT NULL,
	[AgreedPayoffDate] [datetime] NOT NULL,
	[MinimumPayment] [decimal](18, 6) NOT NULL,
	[InterestRateAfter30Days] [decimal](18, 6) NOT NULL,
	[Customer_Name] [varchar](150) NOT NULL,
	[Customer_Email] [varchar](150) NOT NULL,
	[Customer_Phone] [varchar](20) NOT NULL,
	[DownPayment] [decimal](18, 2) NOT NULL,
	[CancelOnExpDatePassed] [bit] NOT NULL,
	[Completed] [bit] NOT NULL,
	[CustomerCode] [bigint] NULL,
	[CompanyCode] [bigint] NOT NULL,
	[InvGroupId] [bigint] NOT NULL,
	[Voided] [bit] NOT NULL,
	[VoidedBy] [bigint] NOT NULL,
	[Notes] [varchar](250) NOT NULL,
	[LayawayRecordNumber] [varchar](150) NOT NULL,
	[DurationInMonths] [int] NOT NULL,
	[TotalTaxesToBeCollected] [decimal](18, 6) NOT NULL,
	[TotalInterestToBeCollected] [decimal](18, 6) NOT NULL,
	[TotalToBeCollected] [decimal](18, 6) NOT NULL,
	[SequenceNumber] [int] NOT NULL,
	[PaidOff] [bit] NOT NULL,
	[PaidOffDate] [datetime] NOT NULL,
	[PickedUp] [bit] NOT NULL,
	[PickedUpDate] [datetime] NOT NULL,
	[DiscountAmount] [decimal](18, 2) NOT NULL,
	[DiscountReason] [varchar](500) NOT NULL,
	[InternalNotes] [varchar](max) NOT NULL,
	[Barcode] [varchar](40) NOT NULL,
 CONSTRAINT [PK_LayawayContracts] PRIMARY KEY CLUSTERED 
(
	[Guid] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY] 
")]
        public string CREATE_TABLE_LAYAWAYCONTRACTS {
            get {
                return ((string)(this["CREATE_TABLE_LAYAWAYCONTRACTS"]));
            }
            set {
                this["CREATE_TABLE_LAYAWAYCONTRACTS"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("DROP TABLE LAYAWAYCONTRACTS")]
        public string DROP_TABLE_LAYAWAYCONTRACTS {
            get {
                return ((string)(this["DROP_TABLE_LAYAWAYCONTRACTS"]));
            }
            set {
                this["DROP_TABLE_LAYAWAYCONTRACTS"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"SET ANSI_NULLS ON
SET QUOTED_IDENTIFIER ON
CREATE TABLE [dbo].[SerialNumbers](
	[DocKey] [varchar](100) NOT NULL,
	[Id] [bigint] NOT NULL,
	[Company_Key] [varchar](100) NOT NULL,
	[Company_Id] [bigint] NOT NULL,
	[Location_Key] [varchar](100) NOT NULL,
	[Location_Id] [bigint] NOT NULL,
	[InvGroup_Key] [varchar](100) NOT NULL,
	[InvGroup_Id] [bigint] NOT NULL,
	[CreatedOn] [datetime] NOT NULL,
	[CreatedBy] [bigint] NOT NULL,
	[LastUpdate] [datetime] NULL,
	[LastUpdateTicks] [bigint] NOT NULL,
	[UpdatedBy] [bigint] NOT NULL,
	[InvQty_Key] [varchar](100) NOT NULL,
	[InvQty_Id] [bigint] NOT NULL,
	[SN] [varchar](100) NOT NULL,
	[IsSold] [bit] NOT NULL,
	[ReceiveDetail_Id] [bigint] NOT NULL,
	[ItemNum] [bigint] NOT NULL,
	[Description] [varchar](250) NOT NULL,
	[ReceiptDetail_Id] [bigint] NOT NULL,
	[SalesOrderDetail_Id] [bigint] NOT NULL,
	[TransferItemDetail_Id] [bigint] NOT NULL,
	[InTransit] [bit] NOT NULL,
	[ReceiptDetailIdReturn] [bigint] NOT NULL,
	[Customer_Key] [varchar](100) NOT NULL,
	[Customer_Id] [bigint] NOT NULL,
	[ServiceObject_Id] [bigint] NOT NULL,
	[PIVerifyDate] [datetime2](7) NULL,
 CONSTRAINT [PK_SerialNumbers] PRIMARY KEY CLUSTERED 
(
	[DocKey] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]")]
        public string CREATE_TABLE_SERIALNUMBERS {
            get {
                return ((string)(this["CREATE_TABLE_SERIALNUMBERS"]));
            }
            set {
                this["CREATE_TABLE_SERIALNUMBERS"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("DROP TABLE SERIALNUMBERS")]
        public string DROP_TABLE_SERIALNUMBERS {
            get {
                return ((string)(this["DROP_TABLE_SERIALNUMBERS"]));
            }
            set {
                this["DROP_TABLE_SERIALNUMBERS"] = value;
            }
        }
    }
}

-- miraTor 数据库安装脚本 (T-SQL for SQL Server)
-- Run by lorveNo's 创建数据库 button after CREATE DATABASE: osql -d <DataBaseName> -i dbInstallScript.sql.
-- Creates the tables of miraTor.Model and the rows the program needs to run, in the database osql is given.

CREATE TABLE [dbo].[PE_CheckUP_PriceItem_Images] (
	[ID] [int] IDENTITY(1,1) NOT NULL,
	[PriceItemGuid] [uniqueidentifier] NULL,
	[CheckUpGuid] [uniqueidentifier] NULL,
	[CheckUp_PriceItem_Guid] [uniqueidentifier] NULL,
	[ImagesType] [int] NULL,
	[Images] [image] NULL,
	[OrderNum] [int] NULL,
	[Display] [smallint] NULL,
	CONSTRAINT [PK_PE_CheckUP_PriceItem_Images] PRIMARY KEY CLUSTERED ([ID])
)
GO

CREATE TABLE [dbo].[PE_CheckUP_TestSamples] (
	[ID] [int] IDENTITY(1,1) NOT NULL,
	[TestSamplesGuid] [uniqueidentifier] NULL,
	[CheckUPGuid] [uniqueidentifier] NULL,
	[CheckUpNum] [nvarchar](20) NULL,
	[SamplesType] [int] NULL,
	[EquipmentType] [int] NULL,
	[EquipmentID] [int] NULL,
	[SamplesState] [int] NULL,
	[SamplesNum] [int] NULL,
	[TestTubeNum] [nvarchar](50) NULL,
	[GathererUser] [nvarchar](20) NULL,
	[GathererTime] [datetime] NULL,
	[Display] [smallint] NULL,
	CONSTRAINT [PK_PE_CheckUP_TestSamples] PRIMARY KEY CLUSTERED ([ID])
)
GO

CREATE TABLE [dbo].[PE_CheckUp] (
	[ID] [int] IDENTITY(1,1) NOT NULL,
	[CheckUpGuid] [uniqueidentifier] NULL,
	[CheckUpNum] [nvarchar](20) NULL,
	[UserProfilesGUID] [uniqueidentifier] NULL,
	[CheckUpStandAlone] [int] NULL,
	[ComboGuid] [uniqueidentifier] NULL,
	[CheckUpPattern] [int] NULL,
	[CheckUpTeamUnitCode] [nvarchar](50) NULL,
	[CheckUpTeamUnitBill] [int] NULL,
	[ChekUpCategory] [int] NULL,
	[ChekUpMold] [int] NULL,
	[CheckUpOccupation] [nvarchar](100) NULL,
	[ChekUpPriceItemGuidList] [nvarchar](max) NULL,
	[CheckUpPay] [int] NULL,
	[CheckUpMoney] [decimal](18, 2) NULL,
	[CheckUpMoney_Discount] [decimal](18, 2) NULL,
	[CheckUpMoney_RealPrice] [decimal](18, 2) NULL,
	[CheckUpState] [int] NULL,
	[ChekUpUser] [nvarchar](20) NULL,
	[ChekUpTime] [datetime] NULL,
	[ChekUpToll] [nvarchar](20) NULL,
	[ChekUpTollTime] [datetime] NULL,
	[ChekReturnTollUser] [nvarchar](20) NULL,
	[CheckReturnTollInfo] [nvarchar](400) NULL,
	[ChekReturnTollTime] [datetime] NULL,
	[ChekUpConclusion] [nvarchar](max) NULL,
	[ChekUpSuggestion] [nvarchar](max) NULL,
	[ChekUpMainDoctor] [nvarchar](20) NULL,
	[ChekUpMainTime] [datetime] NULL,
	[ChekUpContraindication] [nvarchar](400) NULL,
	[ChekUpDisease] [nvarchar](400) NULL,
	[ChekUpOE] [int] NULL,
	CONSTRAINT [PK_PE_CheckUp] PRIMARY KEY CLUSTERED ([ID])
)
GO

CREATE TABLE [dbo].[PE_CheckUp_CheckItem] (
	[ID] [int] IDENTITY(1,1) NOT NULL,
	[CheckUp_CheckItem_Guid] [uniqueidentifier] NULL,
	[CheckUp_CheckItem_Num] [smallint] NULL,
	[CheckUpGuid] [uniqueidentifier] NULL,
	[CheckUp_PriceItem_Guid] [uniqueidentifier] NULL,
	[CheckItemGuid] [uniqueidentifier] NULL,
	[CheckItemResult] [nvarchar](2000) NULL,
	[CheckItemNormal] [smallint] NULL,
	CONSTRAINT [PK_PE_CheckUp_CheckItem] PRIMARY KEY CLUSTERED ([ID])
)
GO

CREATE TABLE [dbo].[PE_CheckUp_DriverInfo] (
	[ID] [int] IDENTITY(1,1) NOT NULL,
	[DriverInfoGuid] [uniqueidentifier] NULL,
	[CheckUpGuid] [uniqueidentifier] NULL,
	[TruckModel] [int] NULL,
	[FileNumber] [nvarchar](100) NULL,
	[MailingAddress] [nvarchar](100) NULL,
	[ContactNumber] [nvarchar](100) NULL,
	[Matter] [nvarchar](max) NULL,
	[ApplyMode] [int] NULL,
	[ApplyAgentCodeType] [int] NULL,
	[ApplyAgentCodeNum] [nvarchar](100) NULL,
	[ApplyAgentName] [nvarchar](20) NULL,
	[ApplyAgentAddress] [nvarchar](100) NULL,
	[ApplyAgentTel] [nvarchar](100) NULL,
	CONSTRAINT [PK_PE_CheckUp_DriverInfo] PRIMARY KEY CLUSTERED ([ID])
)
GO

CREATE TABLE [dbo].[PE_CheckUp_GroupCharge] (
	[ID] [int] IDENTITY(1,1) NOT NULL,
	[TeamUnitCode] [nvarchar](50) NULL,
	[CheckUpGuidList] [nvarchar](max) NULL,
	[ReceivableMoney] [decimal](18, 2) NULL,
	[ReceivedMoney] [decimal](18, 2) NULL,
	[Discount] [decimal](18, 2) NULL,
	[DiscountContents] [nvarchar](400) NULL,
	[TollCollector] [nvarchar](20) NULL,
	[ChargeableTime] [datetime] NULL,
	CONSTRAINT [PK_PE_CheckUp_GroupCharge] PRIMARY KEY CLUSTERED ([ID])
)
GO

CREATE TABLE [dbo].[PE_CheckUp_Inquiry] (
	[ID] [int] IDENTITY(1,1) NOT NULL,
	[InquiryGuid] [uniqueidentifier] NULL,
	[CheckUpGuid] [uniqueidentifier] NULL,
	[PastIllness] [nvarchar](max) NULL,
	[FamilyHistory] [nvarchar](max) NULL,
	[AllergyHistory] [nvarchar](max) NULL,
	[Other] [nvarchar](max) NULL,
	[Symptom] [nvarchar](max) NULL,
	[AcuteAChronicDiseaseName] [nvarchar](200) NULL,
	[AcuteAChronicDiagnoseTime] [datetime] NULL,
	[AcuteAChronicDiagnoseUnit] [nvarchar](200) NULL,
	[AcuteAChronicDiagnoseCure] [nvarchar](200) NULL,
	[SmokingHistory] [nvarchar](200) NULL,
	[SmokingHistoryStartTime] [datetime] NULL,
	[SmokingHistoryVolume] [nvarchar](200) NULL,
	[SmokingHistoryEndTime] [datetime] NULL,
	[DrinkingHistory] [nvarchar](200) NULL,
	[DrinkingHistoryStartTime] [datetime] NULL,
	[DrinkingHistoryVolume] [nvarchar](200) NULL,
	[DrinkingHistoryEndTime] [datetime] NULL,
	[DrinkingHistoryVinosity] [nvarchar](200) NULL,
	[MenstrualHistory] [nvarchar](200) NULL,
	[MenstrualHistoryAge] [nvarchar](200) NULL,
	[MenstrualHistoryCondition] [nvarchar](200) NULL,
	[MenstrualHistoryPeriod] [nvarchar](200) NULL,
	[MenstrualHistoryQuantity] [nvarchar](200) NULL,
	[MenstrualHistoryDysmenorrhea] [nvarchar](200) NULL,
	[MenstrualHistoryMenopause] [nvarchar](200) NULL,
	[ChildbearingHistory] [nvarchar](200) NULL,
	[ChildbearingHistoryPregnancy] [nvarchar](200) NULL,
	[ChildbearingHistoryParturition] [nvarchar](200) NULL,
	[ChildbearingHistoryStillbirth] [nvarchar](200) NULL,
	[ChildbearingHistoryMonster] [nvarchar](200) NULL,
	[ChildbearingHistoryAbortion] [nvarchar](200) NULL,
	[ChildbearingHistoryAbortionCause] [nvarchar](200) NULL,
	[InquiryFinish] [smallint] NULL,
	[InquiryUser] [nvarchar](20) NULL,
	[InquiryTime] [datetime] NULL,
	CONSTRAINT [PK_PE_CheckUp_Inquiry] PRIMARY KEY CLUSTERED ([ID])
)
GO

CREATE TABLE [dbo].[PE_CheckUp_PriceItem] (
	[ID] [int] IDENTITY(1,1) NOT NULL,
	[CheckUp_PriceItem_Guid] [uniqueidentifier] NULL,
	[CheckUp_PriceItem_Num] [int] NULL,
	[CheckUpGuid] [uniqueidentifier] NULL,
	[PriceItemGuid] [uniqueidentifier] NULL,
	[PriceItem_UpPay] [int] NULL,
	[PriceItem_RealPrice] [decimal](18, 2) NULL,
	[PriceItem_User] [nvarchar](20) NULL,
	[PriceItem_Time] [datetime] NULL,
	[CheckItemGuidList] [nvarchar](max) NULL,
	[CheckUpAssess] [int] NULL,
	[CheckUpConclusion] [nvarchar](max) NULL,
	[ChekUpUser] [nvarchar](20) NULL,
	[ChekUpTime] [datetime] NULL,
	[AuditState] [int] NULL,
	[AuditUser] [nvarchar](20) NULL,
	[AuditTime] [datetime] NULL,
	CONSTRAINT [PK_PE_CheckUp_PriceItem] PRIMARY KEY CLUSTERED ([ID])
)
GO

CREATE TABLE [dbo].[PE_Config] (
	[ConfigOrder] [int] NULL,
	[ConfigName] [nvarchar](100) NOT NULL,
	[ConfigValue] [nvarchar](max) NULL,
	CONSTRAINT [PK_PE_Config] PRIMARY KEY CLUSTERED ([ConfigName])
)
GO

CREATE TABLE [dbo].[PE_Department] (
	[ID] [int] IDENTITY(1,1) NOT NULL,
	[DepartmentCode] [nvarchar](20) NULL,
	[DepartmentType] [int] NULL,
	[DepartmentName] [nvarchar](100) NULL,
	[OrderNum] [int] NULL,
	[Display] [smallint] NULL,
	CONSTRAINT [PK_PE_Department] PRIMARY KEY CLUSTERED ([ID])
)
GO

CREATE TABLE [dbo].[PE_Dict_Auxiliary] (
	[ID] [int] IDENTITY(1,1) NOT NULL,
	[AuxiliaryClass] [nvarchar](100) NULL,
	[AuxiliaryContents] [nvarchar](1000) NULL,
	[OrderNum] [int] NULL,
	[Display] [smallint] NULL,
	CONSTRAINT [PK_PE_Dict_Auxiliary] PRIMARY KEY CLUSTERED ([ID])
)
GO

CREATE TABLE [dbo].[PE_Dict_ChargeItem] (
	[ID] [int] IDENTITY(1,1) NOT NULL,
	[ChargeItem] [int] NULL,
	[ChargeItemName] [nvarchar](100) NULL,
	[OrderNum] [int] NULL,
	[Display] [smallint] NULL,
	CONSTRAINT [PK_PE_Dict_ChargeItem] PRIMARY KEY CLUSTERED ([ID])
)
GO

CREATE TABLE [dbo].[PE_Dict_ChargeItem_Detail] (
	[ID] [int] IDENTITY(1,1) NOT NULL,
	[ChargeItemID] [int] NULL,
	[DetailFactory] [nvarchar](200) NULL,
	[DetailCode] [nvarchar](50) NULL,
	[DetailName] [nvarchar](200) NULL,
	[DetaiUnitName] [nvarchar](20) NULL,
	[DetailMoneyCost] [decimal](18, 2) NULL,
	[DetailMoneySell] [decimal](18, 2) NULL,
	[OrderNum] [int] NULL,
	[Display] [smallint] NULL,
	CONSTRAINT [PK_PE_Dict_ChargeItem_Detail] PRIMARY KEY CLUSTERED ([ID])
)
GO

CREATE TABLE [dbo].[PE_Dict_CheckItem] (
	[ID] [int] IDENTITY(1,1) NOT NULL,
	[CheckItemGuid] [uniqueidentifier] NULL,
	[CheckItemType] [smallint] NULL,
	[CheckItemName] [nvarchar](200) NULL,
	[CheckItemPrickle] [nvarchar](20) NULL,
	[CheckItemDepartment] [int] NULL,
	[CheckItemEnglishName] [nvarchar](200) NULL,
	[CheckItemInternationalCode] [nvarchar](200) NULL,
	[CheckItemDefault] [nvarchar](1000) NULL,
	[CheckItemNormal] [nvarchar](1000) NULL,
	[CheckItemApplySex] [int] NULL,
	[CheckItemApplyMarriage] [int] NULL,
	[CheckItemFloor_Man] [nvarchar](20) NULL,
	[CheckItemFloor_Woman] [nvarchar](20) NULL,
	[CheckItemFloor_Hint] [nvarchar](400) NULL,
	[CheckItemUpper_Man] [nvarchar](20) NULL,
	[CheckItemUpper_Woman] [nvarchar](20) NULL,
	[CheckItemUpper_Hint] [nvarchar](400) NULL,
	[CheckItemAssess] [smallint] NULL,
	[CheckItemSummary] [smallint] NULL,
	[CheckItemInputMode] [smallint] NULL,
	[CheckItemRequired] [smallint] NULL,
	[OrderNum] [int] NULL,
	[Display] [smallint] NULL,
	CONSTRAINT [PK_PE_Dict_CheckItem] PRIMARY KEY CLUSTERED ([ID])
)
GO

CREATE TABLE [dbo].[PE_Dict_CheckItemAuxiliary] (
	[ID] [int] IDENTITY(1,1) NOT NULL,
	[DepartmentID] [int] NULL,
	[CheckItemGuid] [uniqueidentifier] NULL,
	[AuxiliaryContents] [nvarchar](1000) NULL,
	[OrderNum] [int] NULL,
	[Display] [smallint] NULL,
	CONSTRAINT [PK_PE_Dict_CheckItemAuxiliary] PRIMARY KEY CLUSTERED ([ID])
)
GO

CREATE TABLE [dbo].[PE_Dict_Combo] (
	[ID] [int] IDENTITY(1,1) NOT NULL,
	[ComboGuid] [uniqueidentifier] NULL,
	[ComboMedicalClass] [int] NULL,
	[ComboType] [int] NULL,
	[ComboName] [nvarchar](200) NULL,
	[ComboApplySex] [int] NULL,
	[ComboApplyMarriage] [int] NULL,
	[ComboMoneyMode] [smallint] NULL,
	[ComboMoney] [money] NULL,
	[ComboPriceItemList] [nvarchar](max) NULL,
	[OrderNum] [int] NULL,
	[Display] [smallint] NULL,
	CONSTRAINT [PK_PE_Dict_Combo] PRIMARY KEY CLUSTERED ([ID])
)
GO

CREATE TABLE [dbo].[PE_Dict_Extend] (
	[ID] [int] IDENTITY(1,1) NOT NULL,
	[DictType] [int] NULL,
	[DictName] [nvarchar](200) NULL,
	[DictLock] [int] NULL,
	[OrderNum] [int] NULL,
	[Display] [smallint] NULL,
	CONSTRAINT [PK_PE_Dict_Extend] PRIMARY KEY CLUSTERED ([ID])
)
GO

CREATE TABLE [dbo].[PE_Dict_ExtendType] (
	[ID] [int] IDENTITY(1,1) NOT NULL,
	[TypeNum] [int] NULL,
	[TypeName] [nvarchar](100) NULL,
	CONSTRAINT [PK_PE_Dict_ExtendType] PRIMARY KEY CLUSTERED ([ID])
)
GO

CREATE TABLE [dbo].[PE_Dict_MedicalClass] (
	[ID] [int] IDENTITY(1,1) NOT NULL,
	[MedicalClassName] [nvarchar](100) NULL,
	[MedicalClassContent] [nvarchar](2000) NULL,
	[MedicalClassModel] [nvarchar](200) NULL,
	[OrderNum] [int] NULL,
	[Display] [smallint] NULL,
	CONSTRAINT [PK_PE_Dict_MedicalClass] PRIMARY KEY CLUSTERED ([ID])
)
GO

CREATE TABLE [dbo].[PE_Dict_Nation] (
	[ID] [int] IDENTITY(1,1) NOT NULL,
	[NationName] [nvarchar](40) NULL,
	[OrderNum] [int] NULL,
	[Display] [smallint] NULL,
	CONSTRAINT [PK_PE_Dict_Nation] PRIMARY KEY CLUSTERED ([ID])
)
GO

CREATE TABLE [dbo].[PE_Dict_PriceItem] (
	[ID] [int] IDENTITY(1,1) NOT NULL,
	[PriceItemGuid] [uniqueidentifier] NULL,
	[PriceItemType] [smallint] NULL,
	[PriceItemName] [nvarchar](200) NULL,
	[PriceItemDepartment] [int] NULL,
	[PriceItemFeatures] [smallint] NULL,
	[PriceItemSpecimen] [int] NULL,
	[PriceItemEquipment] [int] NULL,
	[PriceItemHint] [nvarchar](400) NULL,
	[PriceItem_Cost] [decimal](18, 2) NULL,
	[PriceItem_Pricing] [decimal](18, 2) NULL,
	[PriceItem_Costing] [decimal](18, 2) NULL,
	[PriceItem_CheckItemList] [nvarchar](max) NULL,
	[PriceItemDocMode] [int] NULL,
	[OrderNum] [int] NULL,
	[Display] [smallint] NULL,
	CONSTRAINT [PK_PE_Dict_PriceItem] PRIMARY KEY CLUSTERED ([ID])
)
GO

CREATE TABLE [dbo].[PE_Dict_Regions] (
	[ID] [int] IDENTITY(1,1) NOT NULL,
	[Country] [nvarchar](50) NULL,
	[Province] [nvarchar](50) NULL,
	[City] [nvarchar](50) NULL,
	[Area] [nvarchar](50) NULL,
	[DivisionCode] [nvarchar](20) NULL,
	[PostCode] [nvarchar](10) NULL,
	[AreaCode] [nvarchar](10) NULL,
	CONSTRAINT [PK_PE_Dict_Regions] PRIMARY KEY CLUSTERED ([ID])
)
GO

CREATE TABLE [dbo].[PE_Dict_School] (
	[ID] [int] IDENTITY(1,1) NOT NULL,
	[SchoolCode] [nvarchar](20) NULL,
	[SchoolArea] [int] NULL,
	[SchoolName] [nvarchar](200) NULL,
	[SchoolClassify] [int] NULL,
	[SchoolMold] [int] NULL,
	[SchoolNature] [int] NULL,
	[SchoolHeadCount] [int] NULL,
	[SchoolResidentHeadCount] [int] NULL,
	[SchoolDoctorHeadCount] [int] NULL,
	[SchoolTotalArea] [int] NULL,
	[SchoolClassRoomArea] [int] NULL,
	[SchoolDormArea] [int] NULL,
	[SchoolAddress] [nvarchar](200) NULL,
	[SchoolZipCode] [nvarchar](10) NULL,
	[SchoolContacts] [nvarchar](20) NULL,
	[SchoolTel] [nvarchar](50) NULL,
	[SchoolEmail] [nvarchar](100) NULL,
	[OrderNum] [int] NULL,
	[Display] [smallint] NULL,
	[AddTime] [datetime] NULL,
	CONSTRAINT [PK_PE_Dict_School] PRIMARY KEY CLUSTERED ([ID])
)
GO

CREATE TABLE [dbo].[PE_Dict_SchoolGrade] (
	[ID] [int] IDENTITY(1,1) NOT NULL,
	[SchoolMold] [int] NULL,
	[GradeName] [nvarchar](20) NULL,
	[OrderNum] [int] NULL,
	[Display] [smallint] NULL,
	CONSTRAINT [PK_PE_Dict_SchoolGrade] PRIMARY KEY CLUSTERED ([ID])
)
GO

CREATE TABLE [dbo].[PE_Equipment] (
	[ID] [int] IDENTITY(1,1) NOT NULL,
	[EquipmentCode] [nvarchar](50) NULL,
	[EquipmentType] [int] NULL,
	[EquipmentName] [nvarchar](200) NULL,
	[EquipmentDepartment] [int] NULL,
	[EquipmentComMode] [int] NULL,
	[EquipmentComConfig] [nvarchar](1000) NULL,
	[EquipmentExeFiles] [nvarchar](400) NULL,
	[IsCheckUpShow] [smallint] NULL,
	[OrderNum] [int] NULL,
	[Display] [smallint] NULL,
	CONSTRAINT [PK_PE_Equipment] PRIMARY KEY CLUSTERED ([ID])
)
GO

CREATE TABLE [dbo].[PE_Finance_Business] (
	[ID] [int] IDENTITY(1,1) NOT NULL,
	[ChargeItemID] [int] NULL,
	[BusinessNum] [int] NULL,
	[BusinessMoney] [decimal](18, 2) NULL,
	[BusinessSection] [int] NULL,
	[BusinessContribute] [nvarchar](200) NULL,
	[BusinessReturn] [int] NULL,
	[BusinessReturnContent] [nvarchar](400) NULL,
	[BusinessUser] [nvarchar](20) NULL,
	[BusinessTime] [datetime] NULL,
	CONSTRAINT [PK_PE_Finance_Business] PRIMARY KEY CLUSTERED ([ID])
)
GO

CREATE TABLE [dbo].[PE_Finance_Business_Detail] (
	[ID] [int] IDENTITY(1,1) NOT NULL,
	[BusinessID] [int] NULL,
	[ChargeItemID] [int] NULL,
	[ChargeItemDetailID] [int] NULL,
	[ChargeItemDetailName] [nvarchar](200) NULL,
	[DetailNum] [int] NULL,
	[DetailMoney] [decimal](18, 2) NULL,
	CONSTRAINT [PK_PE_Finance_Business_Detail] PRIMARY KEY CLUSTERED ([ID])
)
GO

CREATE TABLE [dbo].[PE_Finance_Daily] (
	[ID] [int] IDENTITY(1,1) NOT NULL,
	[DailyTime] [datetime] NULL,
	[DailyChargeItem] [int] NULL,
	[DailyUser] [nvarchar](20) NULL,
	[DailyNum] [int] NULL,
	[DailyMoney] [decimal](18, 2) NULL,
	[DailyContents] [nvarchar](400) NULL,
	[DailyTollUser] [nvarchar](20) NULL,
	[DailyTollTime] [datetime] NULL,
	CONSTRAINT [PK_PE_Finance_Daily] PRIMARY KEY CLUSTERED ([ID])
)
GO

CREATE TABLE [dbo].[PE_GovUnit] (
	[ID] [int] IDENTITY(1,1) NOT NULL,
	[UnitType] [int] NULL,
	[UnitName] [nvarchar](200) NULL,
	[UnitUserName] [nvarchar](20) NULL,
	[UnitUserTrueName] [nvarchar](20) NULL,
	[UnitUserPassWord] [nvarchar](32) NULL,
	[UnitUserTel] [nvarchar](50) NULL,
	[UnitUserMobile] [nvarchar](50) NULL,
	[UnitUserShowType] [nvarchar](2000) NULL,
	[UnitUserShowOccupation] [nvarchar](2000) NULL,
	[CreateTime] [datetime] NULL,
	[OrderNum] [int] NULL,
	[Display] [smallint] NULL,
	CONSTRAINT [PK_PE_GovUnit] PRIMARY KEY CLUSTERED ([ID])
)
GO

CREATE TABLE [dbo].[PE_Section] (
	[ID] [int] IDENTITY(1,1) NOT NULL,
	[SectionName] [nvarchar](100) NULL,
	[OrderNum] [int] NULL,
	[Display] [smallint] NULL,
	CONSTRAINT [PK_PE_Section] PRIMARY KEY CLUSTERED ([ID])
)
GO

CREATE TABLE [dbo].[PE_StudentsCheckUp] (
	[ID] [int] IDENTITY(1,1) NOT NULL,
	[StudentsCheckUpGuid] [uniqueidentifier] NULL,
	[s学校编码] [nvarchar](20) NULL,
	[s姓名] [nvarchar](20) NULL,
	[s出生日期] [datetime] NULL,
	[s性别] [int] NULL,
	[s民族] [nvarchar](40) NULL,
	[s年级] [nvarchar](20) NULL,
	[s班级] [nvarchar](20) NULL,
	[s学号] [nvarchar](20) NULL,
	[s入学日期] [datetime] NULL,
	[s既往史] [nvarchar](2000) NULL,
	[s身高] [decimal](9, 2) NULL,
	[s体重] [decimal](9, 2) NULL,
	[s血压收缩压] [decimal](9, 2) NULL,
	[s血压舒张压] [decimal](9, 2) NULL,
	[s病史询问] [nvarchar](2000) NULL,
	[s心] [nvarchar](100) NULL,
	[s肺] [nvarchar](100) NULL,
	[s肝] [nvarchar](100) NULL,
	[s脾] [nvarchar](100) NULL,
	[s龋齿] [nvarchar](100) NULL,
	[s牙周] [nvarchar](100) NULL,
	[s沙眼] [nvarchar](100) NULL,
	[s左眼视力] [decimal](9, 2) NULL,
	[s右眼视力] [decimal](9, 2) NULL,
	[s头部] [nvarchar](100) NULL,
	[s颈部] [nvarchar](100) NULL,
	[s脊柱] [nvarchar](100) NULL,
	[s胸部] [nvarchar](100) NULL,
	[s四肢] [nvarchar](100) NULL,
	[s皮肤] [nvarchar](100) NULL,
	[s淋巴结] [nvarchar](100) NULL,
	[s结核菌素试验] [nvarchar](100) NULL,
	[s谷丙转氨酶] [decimal](9, 2) NULL,
	[s胆红素] [decimal](9, 2) NULL,
	[s结论是否正常] [nvarchar](100) NULL,
	[s需复查项目] [nvarchar](2000) NULL,
	[s病名] [nvarchar](2000) NULL,
	[s检查时间] [datetime] NULL,
	[s主检医师] [nvarchar](20) NULL,
	[s录入时间] [datetime] NULL,
	[s录入人] [nvarchar](20) NULL,
	CONSTRAINT [PK_PE_StudentsCheckUp] PRIMARY KEY CLUSTERED ([ID])
)
GO

CREATE TABLE [dbo].[PE_TeamUnit] (
	[ID] [int] IDENTITY(1,1) NOT NULL,
	[UnitCode] [nvarchar](50) NULL,
	[UnitNature] [int] NULL,
	[UnitName] [nvarchar](200) NULL,
	[UnitShortName] [nvarchar](100) NULL,
	[UnitWebPass] [nvarchar](32) NULL,
	[UnitAddress] [nvarchar](200) NULL,
	[UnitLinkMan] [nvarchar](20) NULL,
	[UnitTel] [nvarchar](50) NULL,
	[UnitMobile] [nvarchar](50) NULL,
	[UnitBill] [int] NULL,
	[UnitRemarks] [nvarchar](1000) NULL,
	[UnitCreationTime] [datetime] NULL,
	[OrderNum] [int] NULL,
	[Display] [smallint] NULL,
	CONSTRAINT [PK_PE_TeamUnit] PRIMARY KEY CLUSTERED ([ID])
)
GO

CREATE TABLE [dbo].[PE_User] (
	[ID] [int] IDENTITY(1,1) NOT NULL,
	[UserType] [smallint] NULL,
	[UserDepartmentType] [int] NULL,
	[UserSection] [int] NULL,
	[UserDepartment] [nvarchar](2000) NULL,
	[UserName] [nvarchar](20) NULL,
	[UserPassword] [nvarchar](32) NULL,
	[UserTrueName] [nvarchar](20) NULL,
	[UserQualification] [smallint] NULL,
	[UserFreeJurisdiction] [smallint] NULL,
	[UserInfoModify] [smallint] NULL,
	[UserCreationTime] [datetime] NULL,
	[UserOrder] [int] NULL,
	[UserDisplay] [smallint] NULL,
	[UserPower] [nvarchar](4000) NULL,
	[UserSignatureImage] [image] NULL,
	[UserAgent] [nvarchar](4000) NULL,
	[UserExtShootMode] [smallint] NULL,
	[UserExtShootEquName] [nvarchar](200) NULL,
	[UserExtExaminePrint] [smallint] NULL,
	[UserExtAutoExcelColWidth] [smallint] NULL,
	CONSTRAINT [PK_PE_User] PRIMARY KEY CLUSTERED ([ID])
)
GO

CREATE TABLE [dbo].[PE_UserProfiles] (
	[ID] [int] IDENTITY(1,1) NOT NULL,
	[UserProfilesGUID] [uniqueidentifier] NULL,
	[UserProfilesStandAlone] [smallint] NULL,
	[UserProfilesNum] [nvarchar](12) NULL,
	[UserProfilesCardID] [nvarchar](20) NULL,
	[UserProfilesIDCardNum] [nvarchar](18) NULL,
	[UserProfilesName] [nvarchar](20) NULL,
	[UserProfilesSex] [int] NULL,
	[UserProfilesMarriage] [int] NULL,
	[UserProfilesEduLevel] [int] NULL,
	[UserProfilesNation] [nvarchar](40) NULL,
	[UserProfilesBirthday] [datetime] NULL,
	[UserProfilesNativePlace] [nvarchar](100) NULL,
	[UserProfilesCardIDAddress] [nvarchar](200) NULL,
	[UserProfilesAddress] [nvarchar](200) NULL,
	[UserProfilesTel] [nvarchar](20) NULL,
	[UserProfilesOccupation] [nvarchar](100) NULL,
	[UserProfilesSeniority] [nvarchar](100) NULL,
	[UserProfilesJobTime] [datetime] NULL,
	[UserProfilesIMG] [image] NULL,
	[UserProfilesExpiryDate_S] [nvarchar](20) NULL,
	[UserProfilesExpiryDate_E] [nvarchar](20) NULL,
	[UserProfilesIssuingAuthority] [nvarchar](40) NULL,
	[UserProfilesICreationTime] [datetime] NULL,
	CONSTRAINT [PK_PE_UserProfiles] PRIMARY KEY CLUSTERED ([ID])
)
GO

CREATE TABLE [dbo].[PE_UserProfiles_Career] (
	[ID] [int] IDENTITY(1,1) NOT NULL,
	[UserProfilesCareerGuid] [uniqueidentifier] NULL,
	[UserProfilesGuid] [uniqueidentifier] NULL,
	[CareerTime_S] [datetime] NULL,
	[CareerTime_E] [datetime] NULL,
	[CareerUnit] [nvarchar](200) NULL,
	[CareerWorkShop] [nvarchar](200) NULL,
	[CareerJob] [nvarchar](200) NULL,
	[CareerHarmfulFactor] [nvarchar](200) NULL,
	[CareerSafeguards] [nvarchar](200) NULL,
	[CareerWorkingConditionLev] [nvarchar](20) NULL,
	[CareerOK] [smallint] NULL,
	CONSTRAINT [PK_PE_UserProfiles_Career] PRIMARY KEY CLUSTERED ([ID])
)
GO

CREATE TABLE [dbo].[PE_User_BillPrintSet] (
	[ID] [int] IDENTITY(1,1) NOT NULL,
	[IsSysConfig] [smallint] NULL,
	[UserName] [nvarchar](20) NULL,
	[打印机名称] [nvarchar](100) NULL,
	[显示打印状态] [smallint] NULL,
	[纸张大小宽度] [decimal](18, 2) NULL,
	[纸张大小高度] [decimal](18, 2) NULL,
	[打印上边距] [decimal](18, 2) NULL,
	[打印左边距] [decimal](18, 2) NULL,
	[收费单位X] [decimal](18, 2) NULL,
	[收费单位Y] [decimal](18, 2) NULL,
	[日期X] [decimal](18, 2) NULL,
	[日期Y] [decimal](18, 2) NULL,
	[姓名X] [decimal](18, 2) NULL,
	[姓名Y] [decimal](18, 2) NULL,
	[性别X] [decimal](18, 2) NULL,
	[性别Y] [decimal](18, 2) NULL,
	[年龄X] [decimal](18, 2) NULL,
	[年龄Y] [decimal](18, 2) NULL,
	[就诊科室X] [decimal](18, 2) NULL,
	[就诊科室Y] [decimal](18, 2) NULL,
	[收费明细X] [decimal](18, 2) NULL,
	[收费明细Y] [decimal](18, 2) NULL,
	[金额合计大写X] [decimal](18, 2) NULL,
	[金额合计大写Y] [decimal](18, 2) NULL,
	[金额合计小写X] [decimal](18, 2) NULL,
	[金额合计小写Y] [decimal](18, 2) NULL,
	[收款人X] [decimal](18, 2) NULL,
	[收款人Y] [decimal](18, 2) NULL,
	[机制号X] [decimal](18, 2) NULL,
	[机制号Y] [decimal](18, 2) NULL,
	[右侧科室X] [decimal](18, 2) NULL,
	[右侧科室Y] [decimal](18, 2) NULL,
	CONSTRAINT [PK_PE_User_BillPrintSet] PRIMARY KEY CLUSTERED ([ID])
)
GO

CREATE TABLE [dbo].[PE_User_HealthCertificatePrintSet] (
	[ID] [int] IDENTITY(1,1) NOT NULL,
	[IsSysConfig] [smallint] NULL,
	[UserName] [nvarchar](20) NULL,
	[打印机名称] [nvarchar](100) NULL,
	[显示打印状态] [smallint] NULL,
	[纸张大小宽度] [decimal](18, 2) NULL,
	[纸张大小高度] [decimal](18, 2) NULL,
	[打印上边距] [decimal](18, 2) NULL,
	[打印左边距] [decimal](18, 2) NULL,
	[身份证号X] [decimal](18, 2) NULL,
	[身份证号Y] [decimal](18, 2) NULL,
	[编号X] [decimal](18, 2) NULL,
	[编号Y] [decimal](18, 2) NULL,
	[姓名X] [decimal](18, 2) NULL,
	[姓名Y] [decimal](18, 2) NULL,
	[性别X] [decimal](18, 2) NULL,
	[性别Y] [decimal](18, 2) NULL,
	[年龄X] [decimal](18, 2) NULL,
	[年龄Y] [decimal](18, 2) NULL,
	[工种X] [decimal](18, 2) NULL,
	[工种Y] [decimal](18, 2) NULL,
	[体检日期X] [decimal](18, 2) NULL,
	[体检日期Y] [decimal](18, 2) NULL,
	[有效期止X] [decimal](18, 2) NULL,
	[有效期止Y] [decimal](18, 2) NULL,
	[照片X] [decimal](18, 2) NULL,
	[照片Y] [decimal](18, 2) NULL,
	CONSTRAINT [PK_PE_User_HealthCertificatePrintSet] PRIMARY KEY CLUSTERED ([ID])
)
GO

-- 系统配置: LoginForm reads SysNotAlertPrice (comma list of PriceItemGuid, empty = none), SysUpdateUrl, SysUnitName, SysCopyRight;
-- Form_体检中心_问诊中心_Add reads SysScanCheckUpState ("1" = opening the dialog sets CheckUpState = 1)
INSERT INTO [dbo].[PE_Config] ([ConfigOrder], [ConfigName], [ConfigValue]) VALUES (1, N'SysUnitName', N'示例体检中心');
INSERT INTO [dbo].[PE_Config] ([ConfigOrder], [ConfigName], [ConfigValue]) VALUES (2, N'SysCopyRight', N'Copyright © 示例体检中心');
INSERT INTO [dbo].[PE_Config] ([ConfigOrder], [ConfigName], [ConfigValue]) VALUES (3, N'SysNotAlertPrice', N'');
INSERT INTO [dbo].[PE_Config] ([ConfigOrder], [ConfigName], [ConfigValue]) VALUES (4, N'SysUpdateUrl', N'');
INSERT INTO [dbo].[PE_Config] ([ConfigOrder], [ConfigName], [ConfigValue]) VALUES (5, N'SysScanCheckUpState', N'1');
GO

-- 扩展字典 by DictType: 1 性别 (ID 1 男, ID 2 女: the forms test UserProfilesSex = 2 and the name 女), 5 婚姻, 15 样品类型,
-- 16 体检类别, 17 有害因素, 18 防护措施, 23 身份证明类型, 24 准驾车型代号, 26 工种, 27 设备类型
INSERT INTO [dbo].[PE_Dict_Extend] ([DictType], [DictName], [DictLock], [OrderNum], [Display]) VALUES (1, N'男', 1, 0, 1);
INSERT INTO [dbo].[PE_Dict_Extend] ([DictType], [DictName], [DictLock], [OrderNum], [Display]) VALUES (1, N'女', 1, 0, 1);
INSERT INTO [dbo].[PE_Dict_Extend] ([DictType], [DictName], [DictLock], [OrderNum], [Display]) VALUES (5, N'未婚', 0, 0, 1);
INSERT INTO [dbo].[PE_Dict_Extend] ([DictType], [DictName], [DictLock], [OrderNum], [Display]) VALUES (5, N'已婚', 0, 0, 1);
INSERT INTO [dbo].[PE_Dict_Extend] ([DictType], [DictName], [DictLock], [OrderNum], [Display]) VALUES (5, N'离异', 0, 0, 1);
INSERT INTO [dbo].[PE_Dict_Extend] ([DictType], [DictName], [DictLock], [OrderNum], [Display]) VALUES (5, N'丧偶', 0, 0, 1);
INSERT INTO [dbo].[PE_Dict_Extend] ([DictType], [DictName], [DictLock], [OrderNum], [Display]) VALUES (15, N'血液', 0, 0, 1);
INSERT INTO [dbo].[PE_Dict_Extend] ([DictType], [DictName], [DictLock], [OrderNum], [Display]) VALUES (15, N'尿液', 0, 0, 1);
INSERT INTO [dbo].[PE_Dict_Extend] ([DictType], [DictName], [DictLock], [OrderNum], [Display]) VALUES (15, N'粪便', 0, 0, 1);
INSERT INTO [dbo].[PE_Dict_Extend] ([DictType], [DictName], [DictLock], [OrderNum], [Display]) VALUES (16, N'上岗前', 0, 0, 1);
INSERT INTO [dbo].[PE_Dict_Extend] ([DictType], [DictName], [DictLock], [OrderNum], [Display]) VALUES (16, N'在岗期间', 0, 0, 1);
INSERT INTO [dbo].[PE_Dict_Extend] ([DictType], [DictName], [DictLock], [OrderNum], [Display]) VALUES (16, N'离岗时', 0, 0, 1);
INSERT INTO [dbo].[PE_Dict_Extend] ([DictType], [DictName], [DictLock], [OrderNum], [Display]) VALUES (17, N'粉尘', 0, 0, 1);
INSERT INTO [dbo].[PE_Dict_Extend] ([DictType], [DictName], [DictLock], [OrderNum], [Display]) VALUES (17, N'噪声', 0, 0, 1);
INSERT INTO [dbo].[PE_Dict_Extend] ([DictType], [DictName], [DictLock], [OrderNum], [Display]) VALUES (17, N'化学毒物', 0, 0, 1);
INSERT INTO [dbo].[PE_Dict_Extend] ([DictType], [DictName], [DictLock], [OrderNum], [Display]) VALUES (18, N'防尘口罩', 0, 0, 1);
INSERT INTO [dbo].[PE_Dict_Extend] ([DictType], [DictName], [DictLock], [OrderNum], [Display]) VALUES (18, N'耳塞', 0, 0, 1);
INSERT INTO [dbo].[PE_Dict_Extend] ([DictType], [DictName], [DictLock], [OrderNum], [Display]) VALUES (18, N'防毒面具', 0, 0, 1);
INSERT INTO [dbo].[PE_Dict_Extend] ([DictType], [DictName], [DictLock], [OrderNum], [Display]) VALUES (23, N'身份证', 0, 0, 1);
INSERT INTO [dbo].[PE_Dict_Extend] ([DictType], [DictName], [DictLock], [OrderNum], [Display]) VALUES (23, N'护照', 0, 0, 1);
INSERT INTO [dbo].[PE_Dict_Extend] ([DictType], [DictName], [DictLock], [OrderNum], [Display]) VALUES (24, N'A1', 0, 0, 1);
INSERT INTO [dbo].[PE_Dict_Extend] ([DictType], [DictName], [DictLock], [OrderNum], [Display]) VALUES (24, N'A2', 0, 0, 1);
INSERT INTO [dbo].[PE_Dict_Extend] ([DictType], [DictName], [DictLock], [OrderNum], [Display]) VALUES (24, N'A3', 0, 0, 1);
INSERT INTO [dbo].[PE_Dict_Extend] ([DictType], [DictName], [DictLock], [OrderNum], [Display]) VALUES (24, N'B1', 0, 0, 1);
INSERT INTO [dbo].[PE_Dict_Extend] ([DictType], [DictName], [DictLock], [OrderNum], [Display]) VALUES (24, N'B2', 0, 0, 1);
INSERT INTO [dbo].[PE_Dict_Extend] ([DictType], [DictName], [DictLock], [OrderNum], [Display]) VALUES (24, N'C1', 0, 0, 1);
INSERT INTO [dbo].[PE_Dict_Extend] ([DictType], [DictName], [DictLock], [OrderNum], [Display]) VALUES (24, N'C2', 0, 0, 1);
INSERT INTO [dbo].[PE_Dict_Extend] ([DictType], [DictName], [DictLock], [OrderNum], [Display]) VALUES (26, N'电工', 0, 0, 1);
INSERT INTO [dbo].[PE_Dict_Extend] ([DictType], [DictName], [DictLock], [OrderNum], [Display]) VALUES (26, N'焊工', 0, 0, 1);
INSERT INTO [dbo].[PE_Dict_Extend] ([DictType], [DictName], [DictLock], [OrderNum], [Display]) VALUES (26, N'司机', 0, 0, 1);
INSERT INTO [dbo].[PE_Dict_Extend] ([DictType], [DictName], [DictLock], [OrderNum], [Display]) VALUES (27, N'生化分析仪', 0, 0, 1);
INSERT INTO [dbo].[PE_Dict_Extend] ([DictType], [DictName], [DictLock], [OrderNum], [Display]) VALUES (27, N'血细胞分析仪', 0, 0, 1);
INSERT INTO [dbo].[PE_Dict_Extend] ([DictType], [DictName], [DictLock], [OrderNum], [Display]) VALUES (27, N'尿液分析仪', 0, 0, 1);
GO

-- 体检类型: IDs 1 职业, 2 从业, 3 驾驶员 (its name is compared in 体检登记) and 5 特种 are named in the forms' SQL;
-- 4 is the general health examination, which has no form of its own
INSERT INTO [dbo].[PE_Dict_MedicalClass] ([MedicalClassName], [OrderNum], [Display]) VALUES (N'职业健康体检', 0, 1);
INSERT INTO [dbo].[PE_Dict_MedicalClass] ([MedicalClassName], [OrderNum], [Display]) VALUES (N'从业人员健康体检', 0, 1);
INSERT INTO [dbo].[PE_Dict_MedicalClass] ([MedicalClassName], [OrderNum], [Display]) VALUES (N'驾驶员健康体检', 0, 1);
INSERT INTO [dbo].[PE_Dict_MedicalClass] ([MedicalClassName], [OrderNum], [Display]) VALUES (N'健康体检', 0, 1);
INSERT INTO [dbo].[PE_Dict_MedicalClass] ([MedicalClassName], [OrderNum], [Display]) VALUES (N'特种作业人员体检', 0, 1);
GO

INSERT INTO [dbo].[PE_Section] ([SectionName], [OrderNum], [Display]) VALUES (N'体检中心', 0, 1);
GO

INSERT INTO [dbo].[PE_Department] ([DepartmentCode], [DepartmentType], [DepartmentName], [OrderNum], [Display]) VALUES (N'01', 1, N'内科', 0, 1);
GO

-- 检查项目 of 内科 (物价项目 ticks them, 体检中心 enters their results). CheckItemInputMode: 0 text box, 1 multi-line, 2 combo box.
-- A number is checked against the floor and ceiling of the person's sex; a text item against its normal value.
INSERT INTO [dbo].[PE_Dict_CheckItem] ([CheckItemGuid], [CheckItemName], [CheckItemPrickle], [CheckItemDepartment], [CheckItemDefault], [CheckItemNormal], [CheckItemFloor_Man], [CheckItemFloor_Woman], [CheckItemFloor_Hint], [CheckItemUpper_Man], [CheckItemUpper_Woman], [CheckItemUpper_Hint], [CheckItemAssess], [CheckItemSummary], [CheckItemInputMode], [CheckItemRequired], [OrderNum], [Display]) VALUES ('244e79e4-630c-4430-944b-5848059fd3db', N'心率', N'次/分', 1, N'', N'', N'60', N'60', N'心动过缓', N'100', N'100', N'心动过速', 1, 1, 0, 0, 0, 1);
INSERT INTO [dbo].[PE_Dict_CheckItem] ([CheckItemGuid], [CheckItemName], [CheckItemPrickle], [CheckItemDepartment], [CheckItemDefault], [CheckItemNormal], [CheckItemFloor_Man], [CheckItemFloor_Woman], [CheckItemFloor_Hint], [CheckItemUpper_Man], [CheckItemUpper_Woman], [CheckItemUpper_Hint], [CheckItemAssess], [CheckItemSummary], [CheckItemInputMode], [CheckItemRequired], [OrderNum], [Display]) VALUES ('40340d6a-b02d-4c29-a110-3274b84a5fb6', N'心律', N'', 1, N'齐', N'齐', N'', N'', N'', N'', N'', N'', 1, 1, 2, 0, 0, 1);
INSERT INTO [dbo].[PE_Dict_CheckItem] ([CheckItemGuid], [CheckItemName], [CheckItemPrickle], [CheckItemDepartment], [CheckItemDefault], [CheckItemNormal], [CheckItemFloor_Man], [CheckItemFloor_Woman], [CheckItemFloor_Hint], [CheckItemUpper_Man], [CheckItemUpper_Woman], [CheckItemUpper_Hint], [CheckItemAssess], [CheckItemSummary], [CheckItemInputMode], [CheckItemRequired], [OrderNum], [Display]) VALUES ('544f9032-89b9-43cd-9327-4bd18114abfe', N'腹部', N'', 1, N'未见异常', N'未见异常', N'', N'', N'', N'', N'', N'', 1, 1, 1, 0, 0, 1);
GO
-- 明细辅助编辑工具 and the combo box of a check item: phrases by CheckItemGuid
INSERT INTO [dbo].[PE_Dict_CheckItemAuxiliary] ([DepartmentID], [CheckItemGuid], [AuxiliaryContents], [OrderNum], [Display]) VALUES (1, '40340d6a-b02d-4c29-a110-3274b84a5fb6', N'齐', 0, 1);
INSERT INTO [dbo].[PE_Dict_CheckItemAuxiliary] ([DepartmentID], [CheckItemGuid], [AuxiliaryContents], [OrderNum], [Display]) VALUES (1, '40340d6a-b02d-4c29-a110-3274b84a5fb6', N'不齐', 0, 1);
INSERT INTO [dbo].[PE_Dict_CheckItemAuxiliary] ([DepartmentID], [CheckItemGuid], [AuxiliaryContents], [OrderNum], [Display]) VALUES (1, '544f9032-89b9-43cd-9327-4bd18114abfe', N'未见异常', 0, 1);
INSERT INTO [dbo].[PE_Dict_CheckItemAuxiliary] ([DepartmentID], [CheckItemGuid], [AuxiliaryContents], [OrderNum], [Display]) VALUES (1, '544f9032-89b9-43cd-9327-4bd18114abfe', N'肝脾肋下未触及', 0, 1);
GO
-- 内容编辑工具: phrases by the AuxiliaryClass its callers name (问诊中心, 学生体检, 驾驶员填报事项)
INSERT INTO [dbo].[PE_Dict_Auxiliary] ([AuxiliaryClass], [AuxiliaryContents], [OrderNum], [Display]) VALUES (N'既往史', N'无', 0, 1);
INSERT INTO [dbo].[PE_Dict_Auxiliary] ([AuxiliaryClass], [AuxiliaryContents], [OrderNum], [Display]) VALUES (N'既往史', N'高血压', 0, 1);
INSERT INTO [dbo].[PE_Dict_Auxiliary] ([AuxiliaryClass], [AuxiliaryContents], [OrderNum], [Display]) VALUES (N'(问诊)其它', N'无', 0, 1);
INSERT INTO [dbo].[PE_Dict_Auxiliary] ([AuxiliaryClass], [AuxiliaryContents], [OrderNum], [Display]) VALUES (N'(问诊)症状', N'无明显不适', 0, 1);
INSERT INTO [dbo].[PE_Dict_Auxiliary] ([AuxiliaryClass], [AuxiliaryContents], [OrderNum], [Display]) VALUES (N'(问诊)症状', N'头晕', 0, 1);
INSERT INTO [dbo].[PE_Dict_Auxiliary] ([AuxiliaryClass], [AuxiliaryContents], [OrderNum], [Display]) VALUES (N'(问诊)家族史', N'无', 0, 1);
INSERT INTO [dbo].[PE_Dict_Auxiliary] ([AuxiliaryClass], [AuxiliaryContents], [OrderNum], [Display]) VALUES (N'(问诊)家族史', N'高血压', 0, 1);
INSERT INTO [dbo].[PE_Dict_Auxiliary] ([AuxiliaryClass], [AuxiliaryContents], [OrderNum], [Display]) VALUES (N'(问诊)过敏史', N'无', 0, 1);
INSERT INTO [dbo].[PE_Dict_Auxiliary] ([AuxiliaryClass], [AuxiliaryContents], [OrderNum], [Display]) VALUES (N'(问诊)过敏史', N'青霉素过敏', 0, 1);
INSERT INTO [dbo].[PE_Dict_Auxiliary] ([AuxiliaryClass], [AuxiliaryContents], [OrderNum], [Display]) VALUES (N'(学生体检)病史询问', N'无', 0, 1);
INSERT INTO [dbo].[PE_Dict_Auxiliary] ([AuxiliaryClass], [AuxiliaryContents], [OrderNum], [Display]) VALUES (N'(学生体检)需复查项目', N'视力', 0, 1);
INSERT INTO [dbo].[PE_Dict_Auxiliary] ([AuxiliaryClass], [AuxiliaryContents], [OrderNum], [Display]) VALUES (N'(学生体检)病名', N'近视', 0, 1);
INSERT INTO [dbo].[PE_Dict_Auxiliary] ([AuxiliaryClass], [AuxiliaryContents], [OrderNum], [Display]) VALUES (N'(驾驶员体检)申告事项', N'无', 0, 1);
GO

-- 业务收费 lists the charge items with ChargeItem = 2
INSERT INTO [dbo].[PE_Dict_ChargeItem] ([ChargeItem], [ChargeItemName], [OrderNum], [Display]) VALUES (2, N'其他收费', 0, 1);
GO

INSERT INTO [dbo].[PE_TeamUnit] ([UnitCode], [UnitNature], [UnitName], [UnitShortName], [UnitBill], [OrderNum], [Display]) VALUES (N'0001', 1, N'示例单位', N'示例单位', 2, 0, 1);
GO

-- 学生体检: a school and the grades of its SchoolMold
INSERT INTO [dbo].[PE_Dict_School] ([SchoolCode], [SchoolName], [SchoolMold], [OrderNum], [Display]) VALUES (N'0001', N'示例小学', 1, 0, 1);
GO
INSERT INTO [dbo].[PE_Dict_SchoolGrade] ([SchoolMold], [GradeName], [OrderNum], [Display]) VALUES (1, N'一年级', 0, 1);
INSERT INTO [dbo].[PE_Dict_SchoolGrade] ([SchoolMold], [GradeName], [OrderNum], [Display]) VALUES (1, N'二年级', 0, 1);
INSERT INTO [dbo].[PE_Dict_SchoolGrade] ([SchoolMold], [GradeName], [OrderNum], [Display]) VALUES (1, N'三年级', 0, 1);
INSERT INTO [dbo].[PE_Dict_SchoolGrade] ([SchoolMold], [GradeName], [OrderNum], [Display]) VALUES (1, N'四年级', 0, 1);
INSERT INTO [dbo].[PE_Dict_SchoolGrade] ([SchoolMold], [GradeName], [OrderNum], [Display]) VALUES (1, N'五年级', 0, 1);
INSERT INTO [dbo].[PE_Dict_SchoolGrade] ([SchoolMold], [GradeName], [OrderNum], [Display]) VALUES (1, N'六年级', 0, 1);
GO

INSERT INTO [dbo].[PE_Dict_Nation] ([NationName], [OrderNum], [Display]) VALUES (N'汉族', 0, 1);
INSERT INTO [dbo].[PE_Dict_Nation] ([NationName], [OrderNum], [Display]) VALUES (N'蒙古族', 0, 1);
INSERT INTO [dbo].[PE_Dict_Nation] ([NationName], [OrderNum], [Display]) VALUES (N'回族', 0, 1);
INSERT INTO [dbo].[PE_Dict_Nation] ([NationName], [OrderNum], [Display]) VALUES (N'藏族', 0, 1);
INSERT INTO [dbo].[PE_Dict_Nation] ([NationName], [OrderNum], [Display]) VALUES (N'维吾尔族', 0, 1);
INSERT INTO [dbo].[PE_Dict_Nation] ([NationName], [OrderNum], [Display]) VALUES (N'苗族', 0, 1);
INSERT INTO [dbo].[PE_Dict_Nation] ([NationName], [OrderNum], [Display]) VALUES (N'彝族', 0, 1);
INSERT INTO [dbo].[PE_Dict_Nation] ([NationName], [OrderNum], [Display]) VALUES (N'壮族', 0, 1);
INSERT INTO [dbo].[PE_Dict_Nation] ([NationName], [OrderNum], [Display]) VALUES (N'布依族', 0, 1);
INSERT INTO [dbo].[PE_Dict_Nation] ([NationName], [OrderNum], [Display]) VALUES (N'朝鲜族', 0, 1);
INSERT INTO [dbo].[PE_Dict_Nation] ([NationName], [OrderNum], [Display]) VALUES (N'满族', 0, 1);
INSERT INTO [dbo].[PE_Dict_Nation] ([NationName], [OrderNum], [Display]) VALUES (N'侗族', 0, 1);
INSERT INTO [dbo].[PE_Dict_Nation] ([NationName], [OrderNum], [Display]) VALUES (N'瑶族', 0, 1);
INSERT INTO [dbo].[PE_Dict_Nation] ([NationName], [OrderNum], [Display]) VALUES (N'白族', 0, 1);
INSERT INTO [dbo].[PE_Dict_Nation] ([NationName], [OrderNum], [Display]) VALUES (N'土家族', 0, 1);
INSERT INTO [dbo].[PE_Dict_Nation] ([NationName], [OrderNum], [Display]) VALUES (N'哈尼族', 0, 1);
INSERT INTO [dbo].[PE_Dict_Nation] ([NationName], [OrderNum], [Display]) VALUES (N'哈萨克族', 0, 1);
INSERT INTO [dbo].[PE_Dict_Nation] ([NationName], [OrderNum], [Display]) VALUES (N'傣族', 0, 1);
INSERT INTO [dbo].[PE_Dict_Nation] ([NationName], [OrderNum], [Display]) VALUES (N'黎族', 0, 1);
INSERT INTO [dbo].[PE_Dict_Nation] ([NationName], [OrderNum], [Display]) VALUES (N'傈僳族', 0, 1);
INSERT INTO [dbo].[PE_Dict_Nation] ([NationName], [OrderNum], [Display]) VALUES (N'佤族', 0, 1);
INSERT INTO [dbo].[PE_Dict_Nation] ([NationName], [OrderNum], [Display]) VALUES (N'畲族', 0, 1);
INSERT INTO [dbo].[PE_Dict_Nation] ([NationName], [OrderNum], [Display]) VALUES (N'高山族', 0, 1);
INSERT INTO [dbo].[PE_Dict_Nation] ([NationName], [OrderNum], [Display]) VALUES (N'拉祜族', 0, 1);
INSERT INTO [dbo].[PE_Dict_Nation] ([NationName], [OrderNum], [Display]) VALUES (N'水族', 0, 1);
INSERT INTO [dbo].[PE_Dict_Nation] ([NationName], [OrderNum], [Display]) VALUES (N'东乡族', 0, 1);
INSERT INTO [dbo].[PE_Dict_Nation] ([NationName], [OrderNum], [Display]) VALUES (N'纳西族', 0, 1);
INSERT INTO [dbo].[PE_Dict_Nation] ([NationName], [OrderNum], [Display]) VALUES (N'景颇族', 0, 1);
INSERT INTO [dbo].[PE_Dict_Nation] ([NationName], [OrderNum], [Display]) VALUES (N'柯尔克孜族', 0, 1);
INSERT INTO [dbo].[PE_Dict_Nation] ([NationName], [OrderNum], [Display]) VALUES (N'土族', 0, 1);
INSERT INTO [dbo].[PE_Dict_Nation] ([NationName], [OrderNum], [Display]) VALUES (N'达斡尔族', 0, 1);
INSERT INTO [dbo].[PE_Dict_Nation] ([NationName], [OrderNum], [Display]) VALUES (N'仫佬族', 0, 1);
INSERT INTO [dbo].[PE_Dict_Nation] ([NationName], [OrderNum], [Display]) VALUES (N'羌族', 0, 1);
INSERT INTO [dbo].[PE_Dict_Nation] ([NationName], [OrderNum], [Display]) VALUES (N'布朗族', 0, 1);
INSERT INTO [dbo].[PE_Dict_Nation] ([NationName], [OrderNum], [Display]) VALUES (N'撒拉族', 0, 1);
INSERT INTO [dbo].[PE_Dict_Nation] ([NationName], [OrderNum], [Display]) VALUES (N'毛南族', 0, 1);
INSERT INTO [dbo].[PE_Dict_Nation] ([NationName], [OrderNum], [Display]) VALUES (N'仡佬族', 0, 1);
INSERT INTO [dbo].[PE_Dict_Nation] ([NationName], [OrderNum], [Display]) VALUES (N'锡伯族', 0, 1);
INSERT INTO [dbo].[PE_Dict_Nation] ([NationName], [OrderNum], [Display]) VALUES (N'阿昌族', 0, 1);
INSERT INTO [dbo].[PE_Dict_Nation] ([NationName], [OrderNum], [Display]) VALUES (N'普米族', 0, 1);
INSERT INTO [dbo].[PE_Dict_Nation] ([NationName], [OrderNum], [Display]) VALUES (N'塔吉克族', 0, 1);
INSERT INTO [dbo].[PE_Dict_Nation] ([NationName], [OrderNum], [Display]) VALUES (N'怒族', 0, 1);
INSERT INTO [dbo].[PE_Dict_Nation] ([NationName], [OrderNum], [Display]) VALUES (N'乌孜别克族', 0, 1);
INSERT INTO [dbo].[PE_Dict_Nation] ([NationName], [OrderNum], [Display]) VALUES (N'俄罗斯族', 0, 1);
INSERT INTO [dbo].[PE_Dict_Nation] ([NationName], [OrderNum], [Display]) VALUES (N'鄂温克族', 0, 1);
INSERT INTO [dbo].[PE_Dict_Nation] ([NationName], [OrderNum], [Display]) VALUES (N'德昂族', 0, 1);
INSERT INTO [dbo].[PE_Dict_Nation] ([NationName], [OrderNum], [Display]) VALUES (N'保安族', 0, 1);
INSERT INTO [dbo].[PE_Dict_Nation] ([NationName], [OrderNum], [Display]) VALUES (N'裕固族', 0, 1);
INSERT INTO [dbo].[PE_Dict_Nation] ([NationName], [OrderNum], [Display]) VALUES (N'京族', 0, 1);
INSERT INTO [dbo].[PE_Dict_Nation] ([NationName], [OrderNum], [Display]) VALUES (N'塔塔尔族', 0, 1);
INSERT INTO [dbo].[PE_Dict_Nation] ([NationName], [OrderNum], [Display]) VALUES (N'独龙族', 0, 1);
INSERT INTO [dbo].[PE_Dict_Nation] ([NationName], [OrderNum], [Display]) VALUES (N'鄂伦春族', 0, 1);
INSERT INTO [dbo].[PE_Dict_Nation] ([NationName], [OrderNum], [Display]) VALUES (N'赫哲族', 0, 1);
INSERT INTO [dbo].[PE_Dict_Nation] ([NationName], [OrderNum], [Display]) VALUES (N'门巴族', 0, 1);
INSERT INTO [dbo].[PE_Dict_Nation] ([NationName], [OrderNum], [Display]) VALUES (N'珞巴族', 0, 1);
INSERT INTO [dbo].[PE_Dict_Nation] ([NationName], [OrderNum], [Display]) VALUES (N'基诺族', 0, 1);
GO

-- 管理员: user admin, password admin (UserPassword = Helper_Encrypt.MD5Encrypt("admin"), 32 uppercase hex)
INSERT INTO [dbo].[PE_User] ([UserType], [UserDepartmentType], [UserSection], [UserDepartment], [UserName], [UserPassword], [UserTrueName], [UserQualification], [UserFreeJurisdiction], [UserInfoModify], [UserCreationTime], [UserOrder], [UserDisplay], [UserPower], [UserAgent], [UserExtShootMode], [UserExtShootEquName], [UserExtExaminePrint], [UserExtAutoExcelColWidth]) VALUES (0, 1, 1, N'1', N'admin', N'21232F297A57A5A743894A0E4A801FC3', N'系统管理员', 1, 1, 1, '2015-11-09T00:00:00', 0, 1, N'A@体检登记,档案管理|B@体检收费,业务收费,体检退费,物价管理,日报结算,团检计费|C@问诊中心,体检中心,样品采集,体检管理|D@主检结果,禁忌证处理|E@体检信息,年级设定,学校管理|F@职业体检表,特种体检表,驾驶体检表,从业体检表,健康体检证|G@数据分析|H@报账信息,喜好设置,打印设置|I@体检套餐,物价项目|J@系统管理', N'', 0, N'', 0, 0);
GO

-- 打印设置 (millimetres) on the CUPS queue PDF: 收费票据 and 健康体检证
INSERT INTO [dbo].[PE_User_BillPrintSet] ([IsSysConfig], [UserName], [打印机名称], [显示打印状态], [纸张大小宽度], [纸张大小高度], [打印上边距], [打印左边距], [收费单位X], [收费单位Y], [日期X], [日期Y], [姓名X], [姓名Y], [性别X], [性别Y], [年龄X], [年龄Y], [就诊科室X], [就诊科室Y], [收费明细X], [收费明细Y], [金额合计大写X], [金额合计大写Y], [金额合计小写X], [金额合计小写Y], [收款人X], [收款人Y], [机制号X], [机制号Y], [右侧科室X], [右侧科室Y]) VALUES (1, N'admin', N'PDF', 0, 210, 100, 0, 0, 20, 10, 140, 10, 20, 20, 70, 20, 100, 20, 130, 20, 20, 30, 40, 80, 150, 80, 20, 90, 100, 90, 175, 30);
GO
INSERT INTO [dbo].[PE_User_HealthCertificatePrintSet] ([IsSysConfig], [UserName], [打印机名称], [显示打印状态], [纸张大小宽度], [纸张大小高度], [打印上边距], [打印左边距], [身份证号X], [身份证号Y], [编号X], [编号Y], [姓名X], [姓名Y], [性别X], [性别Y], [年龄X], [年龄Y], [工种X], [工种Y], [体检日期X], [体检日期Y], [有效期止X], [有效期止Y], [照片X], [照片Y]) VALUES (1, N'admin', N'PDF', 0, 90, 60, 0, 0, 20, 32, 20, 50, 20, 14, 20, 20, 40, 20, 20, 26, 20, 38, 20, 44, 62, 12);
GO

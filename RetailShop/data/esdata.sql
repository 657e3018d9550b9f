-- Schema of data/esdata.db3, the shop database that BaseProcess opens beside the program.
-- The build runs this file through sqlite3 into a fresh esdata.db3 (see Database.targets).
-- It holds no rows: the first start seeds through SoftAccount.InitInfo(), and the shop
-- account comes from registration.
--
-- Declared types follow what Mono.Data.Sqlite returns for them and the casts in DataProcess:
--   int -> Int32, integer -> Int64, decimal -> Decimal, datetime -> DateTime, bit -> Boolean,
--   varchar/text -> String.
-- GID is the text key the code assigns (Utils.GID); the two job tables let SQLite assign it.
-- Columns carry defaults because inserts leave many of them out and the readers cast them
-- without a null check.

create table FZ_BillItem (
  GID varchar primary key,
  AccountID integer default 0,
  BillID varchar default '',
  ConsumeType int default 0,
  CreateTime datetime default (datetime('now','localtime')),
  DeductFee decimal default 0,
  Discount decimal default 0,
  ItemID varchar default '',
  ItemName varchar default '',
  ItemTag varchar default '',
  ItemType int default 0,
  OrignFee decimal default 0,
  SuitRefererID varchar default '',
  TotalFee decimal default 0,
  UsageAmt decimal default 0
);

create table FZ_BillMain (
  GID varchar primary key,
  AccountID integer default 0,
  ActualPay decimal default 0,
  BillCode varchar default '',
  BrandID varchar default '',
  CashPay decimal default 0,
  ConsumeScore int default 0,
  CountSuitPay decimal default 0,
  CouponPay decimal default 0,
  CreateTime datetime default (datetime('now','localtime')),
  CreditCardPay decimal default 0,
  CustNum int default 0,
  DepotID varchar default '',
  DiscountSuitPay decimal default 0,
  FreePay decimal default 0,
  Gender varchar default '',
  InputTime datetime default (datetime('now','localtime')),
  MemberCardPay decimal default 0,
  MemberID varchar default '',
  MemberName varchar default '',
  OperatorID varchar default '',
  OperatorName varchar default '',
  OrigPrice decimal default 0,
  OverdraftPay decimal default 0,
  ProductFee decimal default 0,
  ProjectFee decimal default 0,
  Remark varchar default '',
  ShouldPay decimal default 0,
  Status int default 0
);

create table FZ_BillProductSell (
  GID varchar primary key,
  AccountID integer default 0,
  BillID varchar default '',
  CreateTime datetime default (datetime('now','localtime')),
  DeductAmt decimal default 0,
  DeductScale decimal default 0,
  IsNet int default 0,
  PerforAmt decimal default 0,
  ProductID varchar default '',
  StaffCode varchar default '',
  StaffID varchar default '',
  StaffName varchar default ''
);

create table FZ_BillProjectServer (
  GID varchar primary key,
  AccountID integer default 0,
  BillID varchar default '',
  CreateTime datetime default (datetime('now','localtime')),
  DeductFee decimal default 0,
  DeductScale decimal default 0,
  EndTime datetime default (datetime('now','localtime')),
  IsNet int default 0,
  ItemTag varchar default '',
  PerforAmt decimal default 0,
  ProcessID varchar default '',
  ProcessName varchar default '',
  ProductName varchar default '',
  ProjectID varchar default '',
  RunningCode varchar default '',
  RunningID varchar default '',
  RunningTypeName varchar default '',
  StaffID varchar default '',
  StaffName varchar default '',
  StartTime datetime default (datetime('now','localtime')),
  Status int default 0,
  TurnType int default 0
);

create table FZ_Brand (
  GID varchar primary key,
  AccountID integer default 0,
  BillID varchar default '',
  BrandCode varchar default '',
  BrandName varchar default '',
  Gender int default 0,
  IsSys int default 0,
  StartTime datetime default (datetime('now','localtime')),
  TypeID varchar default ''
);

create table FZ_BrandType (
  GID varchar primary key,
  AccountID integer default 0,
  TypeName varchar default ''
);

create table FZ_CountSuit (
  GID varchar primary key,
  AccountID integer default 0,
  CreateTime datetime default (datetime('now','localtime')),
  DeductProperty varchar default '',
  ExpireLength int default 0,
  IsCanScore int default 0,
  IsEnabled int default 0,
  PinYin varchar default '',
  ProjectProperty varchar default '',
  SuitFee decimal default 0,
  SuitName varchar default '',
  SuitType int default 0,
  TimeLimit varchar default '',
  TotalCount int default 0
);

create table FZ_DiscountSuit (
  GID varchar primary key,
  AccountID integer default 0,
  CreateTime datetime default (datetime('now','localtime')),
  DeductProperty varchar default '',
  Discount decimal default 0,
  ExpireLength int default 0,
  IsCanScore int default 0,
  IsEnabled int default 0,
  IsUseMemberDeduct int default 0,
  PinYin varchar default '',
  ProductProperty varchar default '',
  ProjectProperty varchar default '',
  SuitFee decimal default 0,
  SuitName varchar default '',
  TimeLimit varchar default ''
);

create table FZ_FinanceBalance (
  GID varchar primary key,
  BillCode varchar default '',
  Income decimal default 0,
  Outlay decimal default 0,
  FinanceTypeValue int default 2,
  BalanceType varchar default '',
  Payment varchar default '',
  MemberID varchar default '',
  MemberName varchar default '',
  OperatorID varchar default '',
  OperatorName varchar default '',
  Remark varchar default '',
  CreateTime datetime default (datetime('now','localtime')),
  AccountID integer default 0
);

create table FZ_FinanceCustom (
  GID varchar primary key,
  AccountID integer default 0,
  TypeName varchar default ''
);

create table FZ_Member (
  GID varchar primary key,
  AccountID integer default 0,
  Address varchar default '',
  Balance decimal default 0,
  BalanceScore int default 0,
  BirthDate varchar default '',
  BirthDay int default 0,
  BirthMonth int default 0,
  BirthType varchar default '',
  BirthYear int default 0,
  BloodType varchar default '',
  BodyHeight decimal default 0,
  BodyWeight decimal default 0,
  CarType varchar default '',
  CardCode varchar default '',
  CardNumber varchar default '',
  Constellation varchar default '',
  ConsumeTimes int default 0,
  CreateTime datetime default (datetime('now','localtime')),
  Email varchar default '',
  ExpireTime datetime default (datetime('now','localtime')),
  Gender varchar default '',
  GradeID varchar default '',
  Hobby varchar default '',
  HomePhone varchar default '',
  IDCard varchar default '',
  InfoOrign varchar default '',
  InitBalance decimal default 0,
  InitOfferScale decimal default 0,
  Introducer varchar default '',
  LastConsumeTime datetime default (datetime('now','localtime')),
  MemberCode varchar default '',
  MemberImage varchar default '',
  MemberName varchar default '',
  MemberPass varchar default '',
  MobilePhone varchar default '',
  OffersScale decimal default 0,
  Overdraft decimal default 0,
  Professional varchar default '',
  QQNumber varchar default '',
  Remark varchar default '',
  Status varchar default '',
  StoreTimes int default 0,
  TotalConsume decimal default 0,
  TotalScore int default 0,
  TotalStore decimal default 0,
  Zodiac varchar default ''
);

create table FZ_MemberBusiness (
  GID varchar primary key,
  AccountID integer default 0,
  BalanceDecrease decimal default 0,
  BalanceIncrease decimal default 0,
  BillCode varchar default '',
  BizReason varchar default '',
  BizType varchar default '',
  CardNumber varchar default '',
  CreateTime datetime default (datetime('now','localtime')),
  MemberCode varchar default '',
  MemberID varchar default '',
  MemberName varchar default '',
  MobilePhone varchar default '',
  ModifiedBalance decimal default 0,
  ModifiedScore int default 0,
  OperatorID varchar default '',
  OperatorName varchar default '',
  ScoreDecrease int default 0,
  ScoreIncrease int default 0
);

create table FZ_MemberCard (
  GID varchar primary key,
  AccountID integer default 0,
  CardCode varchar default '',
  CardNumber varchar default '',
  CardType int default 0,
  HexCode varchar default ''
);

create table FZ_MemberCountSuit (
  GID varchar primary key,
  AccountID integer default 0,
  BalanceCount int default 0,
  BillCode varchar default '',
  CreateTime datetime default (datetime('now','localtime')),
  ExpiredTime datetime default (datetime('now','localtime')),
  IsEnabled int default 0,
  MemberID varchar default '',
  OperatorID varchar default '',
  OperatorName varchar default '',
  ProjectProperty varchar default '',
  SuitFee decimal default 0,
  SuitID varchar default '',
  SuitType int default 0,
  TotalCount int default 0
);

create table FZ_MemberDiscountSuit (
  GID varchar primary key,
  AccountID integer default 0,
  BalanceFee decimal default 0,
  BillCode varchar default '',
  CreateTime datetime default (datetime('now','localtime')),
  Discount decimal default 0,
  ExpiredTime datetime default (datetime('now','localtime')),
  IsEnabled int default 0,
  MemberID varchar default '',
  OperatorID varchar default '',
  OperatorName varchar default '',
  ProductProperty varchar default '',
  ProjectProperty varchar default '',
  SuitFee decimal default 0,
  SuitID varchar default ''
);

create table FZ_MemberGrade (
  GID varchar primary key,
  AccountID integer default 0,
  CardFee decimal default 0,
  CreateTime datetime default (datetime('now','localtime')),
  ExpiredDay int default 0,
  GradeName varchar default '',
  ProductDiscount decimal default 0,
  ProjectDiscount decimal default 0
);

create table FZ_MemberLog (
  GID varchar primary key,
  AccountID integer default 0,
  BillCode varchar default '',
  CardNumber varchar default '',
  CreateTime datetime default (datetime('now','localtime')),
  LogContent varchar default '',
  LogType varchar default '',
  MemberID varchar default '',
  MemberName varchar default '',
  OperatorID varchar default '',
  OperatorName varchar default ''
);

create table FZ_MemberOpenDeduct (
  GID varchar primary key,
  AccountID integer default 0,
  CardFeeDeduct decimal default 0,
  FirstStoreDeduct decimal default 0,
  MemberGradeID varchar default '',
  StaffGradeID varchar default ''
);

create table FZ_MemberOverdraftLog (
  GID varchar primary key,
  AccountID integer default 0,
  BillCode varchar default '',
  BizReason varchar default '',
  CardNumber varchar default '',
  CreateTime datetime default (datetime('now','localtime')),
  Decrease decimal default 0,
  Increase decimal default 0,
  MemberID varchar default '',
  MemberName varchar default '',
  OperatorID varchar default '',
  OperatorName varchar default '',
  Overdraft decimal default 0
);

create table FZ_MemberStoreDeduct (
  GID varchar primary key,
  AccountID integer default 0,
  MemberGradeID varchar default '',
  StaffGradeID varchar default '',
  StoreDeduct decimal default 0
);

create table FZ_Operator (
  GID varchar primary key,
  AccountID integer default 0,
  AccountName varchar default '',
  AccountPass varchar default '',
  GroupID varchar default '',
  IsLocked int default 0,
  IsRoot int default 0,
  Remark varchar default '',
  StaffID varchar default ''
);

create table FZ_PloyBirth (
  GID varchar primary key,
  AccountID integer default 0,
  Interval int default 0,
  IsBirthMonth int default 0,
  IsEnabled int default 0,
  PloyName varchar default '',
  ProductDiscount decimal default 0,
  ProductProperty varchar default '',
  ProjectDiscount decimal default 0,
  ProjectProperty varchar default '',
  ScoreScale decimal default 0
);

create table FZ_PloyDiscount (
  GID varchar primary key,
  AccountID integer default 0,
  EffectHours varchar default '',
  IsEnabled int default 0,
  PloyName varchar default '',
  ProductDiscount decimal default 0,
  ProductProperty varchar default '',
  ProjectDiscount decimal default 0,
  ProjectProperty varchar default ''
);

create table FZ_PloyScore (
  GID varchar primary key,
  AccountID integer default 0,
  EffectHours varchar default '',
  IsEnabled int default 0,
  PloyName varchar default '',
  ProductProperty varchar default '',
  ProjectProperty varchar default '',
  ScoreScale decimal default 0
);

create table FZ_PloyStore (
  GID varchar primary key,
  AccountID integer default 0,
  CanChange int default 0,
  EffectGradeID varchar default '',
  IsEnabled int default 0,
  MaxStore decimal default 0,
  MinStore decimal default 0,
  OfferScale decimal default 0,
  PloyName varchar default '',
  ScoreScale decimal default 0
);

create table FZ_PloyUpdateGrade (
  GID varchar primary key,
  AccountID integer default 0,
  ConsumeRequire decimal default 0,
  ConsumeRequireFlg int default 0,
  DefineGradeID varchar default '',
  PloyName varchar default '',
  RequireItem int default 0,
  ScoreDecrease int default 0,
  ScoreRequire int default 0,
  ScoreRequireFlg int default 0,
  StoreRequire decimal default 0,
  StoreRequireFlg int default 0,
  TargetGradeIDS varchar default '',
  TimeRequire int default 0,
  TimeRequireFlg int default 0
);

create table FZ_PowerGroup (
  GID varchar primary key,
  AccountID integer default 0,
  GroupName varchar default '',
  PowerString varchar default '',
  Remark varchar default ''
);

create table FZ_PowerItem (
  GID varchar primary key,
  AccountID integer default 0,
  ModuleCode varchar default '',
  ModuleName varchar default '',
  ModuleType int default 0,
  NonPowerAction int default 0,
  NonPowerRelative varchar default '',
  ParentCode varchar default ''
);

create table FZ_Product (
  GID varchar primary key,
  AccountID integer default 0,
  AlertThreshold int default 0,
  CanSale bit default 0,
  CostPrice decimal default 0,
  ExpiredDay int default 0,
  PinYin varchar default '',
  ProductCode varchar default '',
  ProductColor varchar default '',
  ProductName varchar default '',
  ProductSpec varchar default '',
  SaleCost decimal default 0,
  SalePrice decimal default 0,
  ScoreScale decimal default 0,
  TypeID varchar default '',
  UnitName varchar default ''
);

create table FZ_ProductBalance (
  GID varchar primary key,
  AccountID integer default 0,
  AvgCostPrice decimal default 0,
  Balance decimal default 0,
  DepotID varchar default '',
  LastCostPrice decimal default 0,
  ProductID varchar default '',
  SaleCount decimal default 0,
  StoreCostValue decimal default 0,
  StoreSaleValue decimal default 0
);

create table FZ_ProductBalanceChange (
  GID varchar primary key,
  AccountID integer default 0,
  AvgCostPrice decimal default 0,
  BillCode varchar default '',
  BillType int default 0,
  CurrentBalance decimal default 0,
  Decrease decimal default 0,
  DepotID varchar default '',
  Increase decimal default 0,
  InputTime datetime default (datetime('now','localtime')),
  ProductID varchar default '',
  SalePrice decimal default 0
);

create table FZ_ProductDeduct (
  GID varchar primary key,
  AccountID integer default 0,
  CreateTime datetime default (datetime('now','localtime')),
  DeductScale decimal default 0,
  DiscountSuitDeduct varchar default '',
  IsReduceCost int default 0,
  ProductID varchar default '',
  ProductTypeID varchar default '',
  StaffGradeID varchar default ''
);

create table FZ_ProductDepot (
  GID varchar primary key,
  AccountID integer default 0,
  ChargeMan varchar default '',
  ContactTel varchar default '',
  DepotAddress varchar default '',
  DepotName varchar default '',
  IsDefault int default 0,
  Remark varchar default ''
);

create table FZ_ProductDiscount (
  GID varchar primary key,
  AccountID integer default 0,
  GradeID varchar default '',
  ProductID varchar default '',
  Scale decimal default 0
);

create table FZ_ProductProvider (
  GID varchar primary key,
  AccountID integer default 0,
  Address varchar default '',
  ContactName varchar default '',
  ContactTel varchar default '',
  OwnAmt decimal default 0,
  ProviderName varchar default '',
  Remark varchar default ''
);

create table FZ_ProductTransferBill (
  GID varchar primary key,
  AccountID integer default 0,
  BillCode varchar default '',
  BillType int default 0,
  CheckOperatorID varchar default '',
  CheckOperatorName varchar default '',
  EffectAmt decimal default 0,
  HasPay decimal default 0,
  InDepotID varchar default '',
  InputTime datetime default (datetime('now','localtime')),
  IsChecked int default 0,
  IsSignIn int default 0,
  ItemID varchar default '',
  OffersAmt decimal default 0,
  OutDepotID varchar default '',
  OwnAmt decimal default 0,
  ProviderID varchar default '',
  Remark varchar default '',
  RtfString varchar default '',
  SignOperatorID varchar default '',
  SignOperatorName varchar default '',
  StaffID varchar default '',
  TotalFee decimal default 0
);

create table FZ_ProductTransferItem (
  GID varchar primary key,
  AccountID integer default 0,
  BillCode varchar default '',
  BillType int default 0,
  CheckAmt decimal default 0,
  InputTime datetime default (datetime('now','localtime')),
  ProductColor varchar default '',
  ProductID varchar default '',
  ProductName varchar default '',
  ProductSpec varchar default '',
  TotalPrice decimal default 0,
  TransferAmt decimal default 0,
  UnitName varchar default '',
  UnitPrice decimal default 0
);

create table FZ_ProductType (
  GID varchar primary key,
  AccountID integer default 0,
  TypeName varchar default ''
);

create table FZ_Project (
  GID varchar primary key,
  AccountID integer default 0,
  CostPrice decimal default 0,
  PinYin varchar default '',
  ProjectCode varchar default '',
  ProjectName varchar default '',
  SalePrice decimal default 0,
  ScoreScale decimal default 0,
  TypeID varchar default ''
);

create table FZ_ProjectDeduct (
  GID varchar primary key,
  AccountID integer default 0,
  CountSuitDeduct varchar default '',
  CreateTime datetime default (datetime('now','localtime')),
  DiscountSuitDeduct varchar default '',
  IsReduceCost int default 0,
  MemberLoop decimal default 0,
  MemberUnLoop decimal default 0,
  ProcessID varchar default '',
  ProjectID varchar default '',
  ProjectTypeID varchar default '',
  StaffGradeID varchar default '',
  UnMemberLoop decimal default 0,
  UnMemberUnLoop decimal default 0
);

create table FZ_ProjectDiscount (
  GID varchar primary key,
  AccountID integer default 0,
  GradeID varchar default '',
  ProjectID varchar default '',
  Scale decimal default 0
);

create table FZ_ProjectProcess (
  GID varchar primary key,
  AccountID integer default 0,
  ProcessName varchar default '',
  ProjectTypeID varchar default ''
);

create table FZ_ProjectType (
  GID varchar primary key,
  AccountID integer default 0,
  TypeName varchar default ''
);

create table FZ_Running (
  GID varchar primary key,
  AccountID integer default 0,
  EndTime datetime default (datetime('now','localtime')),
  ProjectID varchar default '',
  RunningCode varchar default '',
  SortOrder decimal default 0,
  StaffID varchar default '',
  StartTime datetime default (datetime('now','localtime')),
  Status int default 0,
  TypeID varchar default ''
);

create table FZ_RunningType (
  GID varchar primary key,
  AccountID integer default 0,
  TypeName varchar default ''
);

create table FZ_SmsAccount (
  GID varchar primary key,
  AccountID integer default 0,
  AccountName varchar default '',
  AccountPass varchar default ''
);

create table FZ_SmsContent (
  GID varchar primary key,
  AccountID integer default 0,
  CreateTime datetime default (datetime('now','localtime')),
  MemberID varchar default '',
  PlatSendTime datetime default (datetime('now','localtime')),
  SendType int default 0,
  SentTime datetime default (datetime('now','localtime')),
  SmsContent varchar default '',
  SmsType int default 0,
  Status int default 0,
  TargetNumber varchar default ''
);

create table FZ_SmsTemplate (
  GID varchar primary key,
  AccountID integer default 0,
  DelayAmt int default 0,
  Enabled int default 0,
  ProjectTypeID varchar default '',
  TempContent varchar default '',
  TypeName varchar default ''
);

create table FZ_SoftAccount (
  GID varchar primary key,
  AccountID integer default 0,
  AccountName varchar default '',
  AccountPass varchar default '',
  AgentID integer default 0,
  Contacter varchar default '',
  ExpireTime datetime default (datetime('now','localtime')),
  GroupID integer default 0,
  IsFlagShop int default 0,
  IsUnion int default 0,
  LastOnline datetime default (datetime('now','localtime')),
  RegisterTime datetime default (datetime('now','localtime')),
  SerialNumber varchar default '',
  SessionCode varchar default '',
  ShopName varchar default '',
  Telephone varchar default ''
);

create table FZ_SoftConfig (
  GID varchar primary key,
  AccountID integer default 0,
  PrintAddress varchar default '',
  PrintTel varchar default '',
  PrintTitle varchar default '',
  PrintWelcome varchar default '',
  PrinterDPI int default 0,
  PrinterName varchar default ''
);

create table FZ_Staff (
  GID varchar primary key,
  AccountID integer default 0,
  BirthDay datetime default (datetime('now','localtime')),
  BrandCode varchar default '',
  Gender int default 0,
  GradeID varchar default '',
  IDCard varchar default '',
  JoinTime datetime default (datetime('now','localtime')),
  PinYin varchar default '',
  Remark varchar default '',
  StaffCode varchar default '',
  StaffName varchar default '',
  Status int default 0,
  Telephone varchar default '',
  Wage decimal default 0
);

create table FZ_StaffDeduct (
  GID varchar primary key,
  AccountID integer default 0,
  BillCode varchar default '',
  CardPerforAmt decimal default 0,
  CashPerforAmt decimal default 0,
  CountSuitPerforAmt decimal default 0,
  CreateTime datetime default (datetime('now','localtime')),
  DeductAmt decimal default 0,
  DeductScale decimal default 0,
  DeductType int default 0,
  DiscountSuitPerforAmt decimal default 0,
  FreePerforAmt decimal default 0,
  StaffID varchar default '',
  StaffName varchar default '',
  TicketPerforAmt decimal default 0,
  TotalPerforAmt decimal default 0
);

create table FZ_StaffGrade (
  GID varchar primary key,
  AccountID integer default 0,
  GradeName varchar default ''
);

create table FZ_StaffPayroll (
  GID varchar primary key,
  AccommSubsidy decimal default 0,
  AccountID integer default 0,
  AttendanceBonus decimal default 0,
  BasicWage decimal default 0,
  Borrowing decimal default 0,
  CashPerfor decimal default 0,
  CheckOperatorID varchar default '',
  CheckOperatorName varchar default '',
  CreateTime datetime default (datetime('now','localtime')),
  DeductAmt decimal default 0,
  DetainAmt decimal default 0,
  Dividend decimal default 0,
  EndTime datetime default (datetime('now','localtime')),
  IsCheck int default 0,
  IsGet int default 0,
  MakeOperatorID varchar default '',
  MakeOperatorName varchar default '',
  OtherBonus decimal default 0,
  OtherDetain decimal default 0,
  PerforAmt decimal default 0,
  PerforBonus decimal default 0,
  RealTransmit decimal default 0,
  Remark varchar default '',
  ShouldTransmit decimal default 0,
  StaffID varchar default '',
  StaffName varchar default '',
  StartTime datetime default (datetime('now','localtime')),
  TransSubsidy decimal default 0
);

create table FZ_TransDownJobs (
  GID integer primary key autoincrement,
  AccountID integer default 0,
  BakGID integer default 0,
  DataString text default '',
  EffectAction varchar default '',
  EffectTableName varchar default '',
  RecordID varchar default ''
);

create table FZ_TransferJobs (
  GID integer primary key autoincrement,
  EffectTableName varchar default '',
  LastModify datetime default (datetime('now','localtime')),
  LastTransfer datetime default (datetime('now','localtime')),
  RecordID varchar default '',
  Status int default 0,
  VersionCode int default 0,
  unique(EffectTableName,RecordID)
);

-- Chain sync: every change to an FZ_ table (except the two job tables) is queued into
-- FZ_TransferJobs. These are the triggers SoftConfig.RebuildTrigger() writes out.

CREATE TRIGGER [BillItemOnInsert]
AFTER INSERT
ON [FZ_BillItem]
FOR EACH ROW
BEGIN
     insert into FZ_TransferJobs(GID,EffectTableName,RecordID) select null,'FZ_BillItem',new.GID where not exists(select * from FZ_TransferJobs where EffectTableName='FZ_BillItem' and RecordID=new.GID);
END;

CREATE TRIGGER [BillItemOnUpdate]
AFTER UPDATE
ON [FZ_BillItem]
FOR EACH ROW
BEGIN
     Insert or Ignore into FZ_TransferJobs(GID,EffectTableName,RecordID) values(null,'FZ_BillItem',new.GID);
     update FZ_TransferJobs set VersionCode=VersionCode+1,Status=0,LastModify=DateTime('now','localtime') where EffectTableName='FZ_BillItem' and RecordID=new.GID;
END;

CREATE TRIGGER [BillItemOnDelete]
AFTER DELETE
ON [FZ_BillItem]
BEGIN
     Insert or Ignore into FZ_TransferJobs(GID,EffectTableName,RecordID,VersionCode,Status) values(null,'FZ_BillItem',old.GID,-1,0);
     update FZ_TransferJobs set VersionCode=-1,Status=0,LastModify=DateTime('now','localtime') where EffectTableName='FZ_BillItem' and RecordID=old.GID;
END;

CREATE TRIGGER [BillMainOnInsert]
AFTER INSERT
ON [FZ_BillMain]
FOR EACH ROW
BEGIN
     insert into FZ_TransferJobs(GID,EffectTableName,RecordID) select null,'FZ_BillMain',new.GID where not exists(select * from FZ_TransferJobs where EffectTableName='FZ_BillMain' and RecordID=new.GID);
END;

CREATE TRIGGER [BillMainOnUpdate]
AFTER UPDATE
ON [FZ_BillMain]
FOR EACH ROW
BEGIN
     Insert or Ignore into FZ_TransferJobs(GID,EffectTableName,RecordID) values(null,'FZ_BillMain',new.GID);
     update FZ_TransferJobs set VersionCode=VersionCode+1,Status=0,LastModify=DateTime('now','localtime') where EffectTableName='FZ_BillMain' and RecordID=new.GID;
END;

CREATE TRIGGER [BillMainOnDelete]
AFTER DELETE
ON [FZ_BillMain]
BEGIN
     Insert or Ignore into FZ_TransferJobs(GID,EffectTableName,RecordID,VersionCode,Status) values(null,'FZ_BillMain',old.GID,-1,0);
     update FZ_TransferJobs set VersionCode=-1,Status=0,LastModify=DateTime('now','localtime') where EffectTableName='FZ_BillMain' and RecordID=old.GID;
END;

CREATE TRIGGER [BillProductSellOnInsert]
AFTER INSERT
ON [FZ_BillProductSell]
FOR EACH ROW
BEGIN
     insert into FZ_TransferJobs(GID,EffectTableName,RecordID) select null,'FZ_BillProductSell',new.GID where not exists(select * from FZ_TransferJobs where EffectTableName='FZ_BillProductSell' and RecordID=new.GID);
END;

CREATE TRIGGER [BillProductSellOnUpdate]
AFTER UPDATE
ON [FZ_BillProductSell]
FOR EACH ROW
BEGIN
     Insert or Ignore into FZ_TransferJobs(GID,EffectTableName,RecordID) values(null,'FZ_BillProductSell',new.GID);
     update FZ_TransferJobs set VersionCode=VersionCode+1,Status=0,LastModify=DateTime('now','localtime') where EffectTableName='FZ_BillProductSell' and RecordID=new.GID;
END;

CREATE TRIGGER [BillProductSellOnDelete]
AFTER DELETE
ON [FZ_BillProductSell]
BEGIN
     Insert or Ignore into FZ_TransferJobs(GID,EffectTableName,RecordID,VersionCode,Status) values(null,'FZ_BillProductSell',old.GID,-1,0);
     update FZ_TransferJobs set VersionCode=-1,Status=0,LastModify=DateTime('now','localtime') where EffectTableName='FZ_BillProductSell' and RecordID=old.GID;
END;

CREATE TRIGGER [BillProjectServerOnInsert]
AFTER INSERT
ON [FZ_BillProjectServer]
FOR EACH ROW
BEGIN
     insert into FZ_TransferJobs(GID,EffectTableName,RecordID) select null,'FZ_BillProjectServer',new.GID where not exists(select * from FZ_TransferJobs where EffectTableName='FZ_BillProjectServer' and RecordID=new.GID);
END;

CREATE TRIGGER [BillProjectServerOnUpdate]
AFTER UPDATE
ON [FZ_BillProjectServer]
FOR EACH ROW
BEGIN
     Insert or Ignore into FZ_TransferJobs(GID,EffectTableName,RecordID) values(null,'FZ_BillProjectServer',new.GID);
     update FZ_TransferJobs set VersionCode=VersionCode+1,Status=0,LastModify=DateTime('now','localtime') where EffectTableName='FZ_BillProjectServer' and RecordID=new.GID;
END;

CREATE TRIGGER [BillProjectServerOnDelete]
AFTER DELETE
ON [FZ_BillProjectServer]
BEGIN
     Insert or Ignore into FZ_TransferJobs(GID,EffectTableName,RecordID,VersionCode,Status) values(null,'FZ_BillProjectServer',old.GID,-1,0);
     update FZ_TransferJobs set VersionCode=-1,Status=0,LastModify=DateTime('now','localtime') where EffectTableName='FZ_BillProjectServer' and RecordID=old.GID;
END;

CREATE TRIGGER [BrandOnInsert]
AFTER INSERT
ON [FZ_Brand]
FOR EACH ROW
BEGIN
     insert into FZ_TransferJobs(GID,EffectTableName,RecordID) select null,'FZ_Brand',new.GID where not exists(select * from FZ_TransferJobs where EffectTableName='FZ_Brand' and RecordID=new.GID);
END;

CREATE TRIGGER [BrandOnUpdate]
AFTER UPDATE
ON [FZ_Brand]
FOR EACH ROW
BEGIN
     Insert or Ignore into FZ_TransferJobs(GID,EffectTableName,RecordID) values(null,'FZ_Brand',new.GID);
     update FZ_TransferJobs set VersionCode=VersionCode+1,Status=0,LastModify=DateTime('now','localtime') where EffectTableName='FZ_Brand' and RecordID=new.GID;
END;

CREATE TRIGGER [BrandOnDelete]
AFTER DELETE
ON [FZ_Brand]
BEGIN
     Insert or Ignore into FZ_TransferJobs(GID,EffectTableName,RecordID,VersionCode,Status) values(null,'FZ_Brand',old.GID,-1,0);
     update FZ_TransferJobs set VersionCode=-1,Status=0,LastModify=DateTime('now','localtime') where EffectTableName='FZ_Brand' and RecordID=old.GID;
END;

CREATE TRIGGER [BrandTypeOnInsert]
AFTER INSERT
ON [FZ_BrandType]
FOR EACH ROW
BEGIN
     insert into FZ_TransferJobs(GID,EffectTableName,RecordID) select null,'FZ_BrandType',new.GID where not exists(select * from FZ_TransferJobs where EffectTableName='FZ_BrandType' and RecordID=new.GID);
END;

CREATE TRIGGER [BrandTypeOnUpdate]
AFTER UPDATE
ON [FZ_BrandType]
FOR EACH ROW
BEGIN
     Insert or Ignore into FZ_TransferJobs(GID,EffectTableName,RecordID) values(null,'FZ_BrandType',new.GID);
     update FZ_TransferJobs set VersionCode=VersionCode+1,Status=0,LastModify=DateTime('now','localtime') where EffectTableName='FZ_BrandType' and RecordID=new.GID;
END;

CREATE TRIGGER [BrandTypeOnDelete]
AFTER DELETE
ON [FZ_BrandType]
BEGIN
     Insert or Ignore into FZ_TransferJobs(GID,EffectTableName,RecordID,VersionCode,Status) values(null,'FZ_BrandType',old.GID,-1,0);
     update FZ_TransferJobs set VersionCode=-1,Status=0,LastModify=DateTime('now','localtime') where EffectTableName='FZ_BrandType' and RecordID=old.GID;
END;

CREATE TRIGGER [CountSuitOnInsert]
AFTER INSERT
ON [FZ_CountSuit]
FOR EACH ROW
BEGIN
     insert into FZ_TransferJobs(GID,EffectTableName,RecordID) select null,'FZ_CountSuit',new.GID where not exists(select * from FZ_TransferJobs where EffectTableName='FZ_CountSuit' and RecordID=new.GID);
END;

CREATE TRIGGER [CountSuitOnUpdate]
AFTER UPDATE
ON [FZ_CountSuit]
FOR EACH ROW
BEGIN
     Insert or Ignore into FZ_TransferJobs(GID,EffectTableName,RecordID) values(null,'FZ_CountSuit',new.GID);
     update FZ_TransferJobs set VersionCode=VersionCode+1,Status=0,LastModify=DateTime('now','localtime') where EffectTableName='FZ_CountSuit' and RecordID=new.GID;
END;

CREATE TRIGGER [CountSuitOnDelete]
AFTER DELETE
ON [FZ_CountSuit]
BEGIN
     Insert or Ignore into FZ_TransferJobs(GID,EffectTableName,RecordID,VersionCode,Status) values(null,'FZ_CountSuit',old.GID,-1,0);
     update FZ_TransferJobs set VersionCode=-1,Status=0,LastModify=DateTime('now','localtime') where EffectTableName='FZ_CountSuit' and RecordID=old.GID;
END;

CREATE TRIGGER [DiscountSuitOnInsert]
AFTER INSERT
ON [FZ_DiscountSuit]
FOR EACH ROW
BEGIN
     insert into FZ_TransferJobs(GID,EffectTableName,RecordID) select null,'FZ_DiscountSuit',new.GID where not exists(select * from FZ_TransferJobs where EffectTableName='FZ_DiscountSuit' and RecordID=new.GID);
END;

CREATE TRIGGER [DiscountSuitOnUpdate]
AFTER UPDATE
ON [FZ_DiscountSuit]
FOR EACH ROW
BEGIN
     Insert or Ignore into FZ_TransferJobs(GID,EffectTableName,RecordID) values(null,'FZ_DiscountSuit',new.GID);
     update FZ_TransferJobs set VersionCode=VersionCode+1,Status=0,LastModify=DateTime('now','localtime') where EffectTableName='FZ_DiscountSuit' and RecordID=new.GID;
END;

CREATE TRIGGER [DiscountSuitOnDelete]
AFTER DELETE
ON [FZ_DiscountSuit]
BEGIN
     Insert or Ignore into FZ_TransferJobs(GID,EffectTableName,RecordID,VersionCode,Status) values(null,'FZ_DiscountSuit',old.GID,-1,0);
     update FZ_TransferJobs set VersionCode=-1,Status=0,LastModify=DateTime('now','localtime') where EffectTableName='FZ_DiscountSuit' and RecordID=old.GID;
END;

CREATE TRIGGER [FinanceBalanceOnInsert]
AFTER INSERT
ON [FZ_FinanceBalance]
FOR EACH ROW
BEGIN
     insert into FZ_TransferJobs(GID,EffectTableName,RecordID) select null,'FZ_FinanceBalance',new.GID where not exists(select * from FZ_TransferJobs where EffectTableName='FZ_FinanceBalance' and RecordID=new.GID);
END;

CREATE TRIGGER [FinanceBalanceOnUpdate]
AFTER UPDATE
ON [FZ_FinanceBalance]
FOR EACH ROW
BEGIN
     Insert or Ignore into FZ_TransferJobs(GID,EffectTableName,RecordID) values(null,'FZ_FinanceBalance',new.GID);
     update FZ_TransferJobs set VersionCode=VersionCode+1,Status=0,LastModify=DateTime('now','localtime') where EffectTableName='FZ_FinanceBalance' and RecordID=new.GID;
END;

CREATE TRIGGER [FinanceBalanceOnDelete]
AFTER DELETE
ON [FZ_FinanceBalance]
BEGIN
     Insert or Ignore into FZ_TransferJobs(GID,EffectTableName,RecordID,VersionCode,Status) values(null,'FZ_FinanceBalance',old.GID,-1,0);
     update FZ_TransferJobs set VersionCode=-1,Status=0,LastModify=DateTime('now','localtime') where EffectTableName='FZ_FinanceBalance' and RecordID=old.GID;
END;

CREATE TRIGGER [FinanceCustomOnInsert]
AFTER INSERT
ON [FZ_FinanceCustom]
FOR EACH ROW
BEGIN
     insert into FZ_TransferJobs(GID,EffectTableName,RecordID) select null,'FZ_FinanceCustom',new.GID where not exists(select * from FZ_TransferJobs where EffectTableName='FZ_FinanceCustom' and RecordID=new.GID);
END;

CREATE TRIGGER [FinanceCustomOnUpdate]
AFTER UPDATE
ON [FZ_FinanceCustom]
FOR EACH ROW
BEGIN
     Insert or Ignore into FZ_TransferJobs(GID,EffectTableName,RecordID) values(null,'FZ_FinanceCustom',new.GID);
     update FZ_TransferJobs set VersionCode=VersionCode+1,Status=0,LastModify=DateTime('now','localtime') where EffectTableName='FZ_FinanceCustom' and RecordID=new.GID;
END;

CREATE TRIGGER [FinanceCustomOnDelete]
AFTER DELETE
ON [FZ_FinanceCustom]
BEGIN
     Insert or Ignore into FZ_TransferJobs(GID,EffectTableName,RecordID,VersionCode,Status) values(null,'FZ_FinanceCustom',old.GID,-1,0);
     update FZ_TransferJobs set VersionCode=-1,Status=0,LastModify=DateTime('now','localtime') where EffectTableName='FZ_FinanceCustom' and RecordID=old.GID;
END;

CREATE TRIGGER [MemberOnInsert]
AFTER INSERT
ON [FZ_Member]
FOR EACH ROW
BEGIN
     insert into FZ_TransferJobs(GID,EffectTableName,RecordID) select null,'FZ_Member',new.GID where not exists(select * from FZ_TransferJobs where EffectTableName='FZ_Member' and RecordID=new.GID);
END;

CREATE TRIGGER [MemberOnUpdate]
AFTER UPDATE
ON [FZ_Member]
FOR EACH ROW
BEGIN
     Insert or Ignore into FZ_TransferJobs(GID,EffectTableName,RecordID) values(null,'FZ_Member',new.GID);
     update FZ_TransferJobs set VersionCode=VersionCode+1,Status=0,LastModify=DateTime('now','localtime') where EffectTableName='FZ_Member' and RecordID=new.GID;
END;

CREATE TRIGGER [MemberOnDelete]
AFTER DELETE
ON [FZ_Member]
BEGIN
     Insert or Ignore into FZ_TransferJobs(GID,EffectTableName,RecordID,VersionCode,Status) values(null,'FZ_Member',old.GID,-1,0);
     update FZ_TransferJobs set VersionCode=-1,Status=0,LastModify=DateTime('now','localtime') where EffectTableName='FZ_Member' and RecordID=old.GID;
END;

CREATE TRIGGER [MemberBusinessOnInsert]
AFTER INSERT
ON [FZ_MemberBusiness]
FOR EACH ROW
BEGIN
     insert into FZ_TransferJobs(GID,EffectTableName,RecordID) select null,'FZ_MemberBusiness',new.GID where not exists(select * from FZ_TransferJobs where EffectTableName='FZ_MemberBusiness' and RecordID=new.GID);
END;

CREATE TRIGGER [MemberBusinessOnUpdate]
AFTER UPDATE
ON [FZ_MemberBusiness]
FOR EACH ROW
BEGIN
     Insert or Ignore into FZ_TransferJobs(GID,EffectTableName,RecordID) values(null,'FZ_MemberBusiness',new.GID);
     update FZ_TransferJobs set VersionCode=VersionCode+1,Status=0,LastModify=DateTime('now','localtime') where EffectTableName='FZ_MemberBusiness' and RecordID=new.GID;
END;

CREATE TRIGGER [MemberBusinessOnDelete]
AFTER DELETE
ON [FZ_MemberBusiness]
BEGIN
     Insert or Ignore into FZ_TransferJobs(GID,EffectTableName,RecordID,VersionCode,Status) values(null,'FZ_MemberBusiness',old.GID,-1,0);
     update FZ_TransferJobs set VersionCode=-1,Status=0,LastModify=DateTime('now','localtime') where EffectTableName='FZ_MemberBusiness' and RecordID=old.GID;
END;

CREATE TRIGGER [MemberCardOnInsert]
AFTER INSERT
ON [FZ_MemberCard]
FOR EACH ROW
BEGIN
     insert into FZ_TransferJobs(GID,EffectTableName,RecordID) select null,'FZ_MemberCard',new.GID where not exists(select * from FZ_TransferJobs where EffectTableName='FZ_MemberCard' and RecordID=new.GID);
END;

CREATE TRIGGER [MemberCardOnUpdate]
AFTER UPDATE
ON [FZ_MemberCard]
FOR EACH ROW
BEGIN
     Insert or Ignore into FZ_TransferJobs(GID,EffectTableName,RecordID) values(null,'FZ_MemberCard',new.GID);
     update FZ_TransferJobs set VersionCode=VersionCode+1,Status=0,LastModify=DateTime('now','localtime') where EffectTableName='FZ_MemberCard' and RecordID=new.GID;
END;

CREATE TRIGGER [MemberCardOnDelete]
AFTER DELETE
ON [FZ_MemberCard]
BEGIN
     Insert or Ignore into FZ_TransferJobs(GID,EffectTableName,RecordID,VersionCode,Status) values(null,'FZ_MemberCard',old.GID,-1,0);
     update FZ_TransferJobs set VersionCode=-1,Status=0,LastModify=DateTime('now','localtime') where EffectTableName='FZ_MemberCard' and RecordID=old.GID;
END;

CREATE TRIGGER [MemberCountSuitOnInsert]
AFTER INSERT
ON [FZ_MemberCountSuit]
FOR EACH ROW
BEGIN
     insert into FZ_TransferJobs(GID,EffectTableName,RecordID) select null,'FZ_MemberCountSuit',new.GID where not exists(select * from FZ_TransferJobs where EffectTableName='FZ_MemberCountSuit' and RecordID=new.GID);
END;

CREATE TRIGGER [MemberCountSuitOnUpdate]
AFTER UPDATE
ON [FZ_MemberCountSuit]
FOR EACH ROW
BEGIN
     Insert or Ignore into FZ_TransferJobs(GID,EffectTableName,RecordID) values(null,'FZ_MemberCountSuit',new.GID);
     update FZ_TransferJobs set VersionCode=VersionCode+1,Status=0,LastModify=DateTime('now','localtime') where EffectTableName='FZ_MemberCountSuit' and RecordID=new.GID;
END;

CREATE TRIGGER [MemberCountSuitOnDelete]
AFTER DELETE
ON [FZ_MemberCountSuit]
BEGIN
     Insert or Ignore into FZ_TransferJobs(GID,EffectTableName,RecordID,VersionCode,Status) values(null,'FZ_MemberCountSuit',old.GID,-1,0);
     update FZ_TransferJobs set VersionCode=-1,Status=0,LastModify=DateTime('now','localtime') where EffectTableName='FZ_MemberCountSuit' and RecordID=old.GID;
END;

CREATE TRIGGER [MemberDiscountSuitOnInsert]
AFTER INSERT
ON [FZ_MemberDiscountSuit]
FOR EACH ROW
BEGIN
     insert into FZ_TransferJobs(GID,EffectTableName,RecordID) select null,'FZ_MemberDiscountSuit',new.GID where not exists(select * from FZ_TransferJobs where EffectTableName='FZ_MemberDiscountSuit' and RecordID=new.GID);
END;

CREATE TRIGGER [MemberDiscountSuitOnUpdate]
AFTER UPDATE
ON [FZ_MemberDiscountSuit]
FOR EACH ROW
BEGIN
     Insert or Ignore into FZ_TransferJobs(GID,EffectTableName,RecordID) values(null,'FZ_MemberDiscountSuit',new.GID);
     update FZ_TransferJobs set VersionCode=VersionCode+1,Status=0,LastModify=DateTime('now','localtime') where EffectTableName='FZ_MemberDiscountSuit' and RecordID=new.GID;
END;

CREATE TRIGGER [MemberDiscountSuitOnDelete]
AFTER DELETE
ON [FZ_MemberDiscountSuit]
BEGIN
     Insert or Ignore into FZ_TransferJobs(GID,EffectTableName,RecordID,VersionCode,Status) values(null,'FZ_MemberDiscountSuit',old.GID,-1,0);
     update FZ_TransferJobs set VersionCode=-1,Status=0,LastModify=DateTime('now','localtime') where EffectTableName='FZ_MemberDiscountSuit' and RecordID=old.GID;
END;

CREATE TRIGGER [MemberGradeOnInsert]
AFTER INSERT
ON [FZ_MemberGrade]
FOR EACH ROW
BEGIN
     insert into FZ_TransferJobs(GID,EffectTableName,RecordID) select null,'FZ_MemberGrade',new.GID where not exists(select * from FZ_TransferJobs where EffectTableName='FZ_MemberGrade' and RecordID=new.GID);
END;

CREATE TRIGGER [MemberGradeOnUpdate]
AFTER UPDATE
ON [FZ_MemberGrade]
FOR EACH ROW
BEGIN
     Insert or Ignore into FZ_TransferJobs(GID,EffectTableName,RecordID) values(null,'FZ_MemberGrade',new.GID);
     update FZ_TransferJobs set VersionCode=VersionCode+1,Status=0,LastModify=DateTime('now','localtime') where EffectTableName='FZ_MemberGrade' and RecordID=new.GID;
END;

CREATE TRIGGER [MemberGradeOnDelete]
AFTER DELETE
ON [FZ_MemberGrade]
BEGIN
     Insert or Ignore into FZ_TransferJobs(GID,EffectTableName,RecordID,VersionCode,Status) values(null,'FZ_MemberGrade',old.GID,-1,0);
     update FZ_TransferJobs set VersionCode=-1,Status=0,LastModify=DateTime('now','localtime') where EffectTableName='FZ_MemberGrade' and RecordID=old.GID;
END;

CREATE TRIGGER [MemberLogOnInsert]
AFTER INSERT
ON [FZ_MemberLog]
FOR EACH ROW
BEGIN
     insert into FZ_TransferJobs(GID,EffectTableName,RecordID) select null,'FZ_MemberLog',new.GID where not exists(select * from FZ_TransferJobs where EffectTableName='FZ_MemberLog' and RecordID=new.GID);
END;

CREATE TRIGGER [MemberLogOnUpdate]
AFTER UPDATE
ON [FZ_MemberLog]
FOR EACH ROW
BEGIN
     Insert or Ignore into FZ_TransferJobs(GID,EffectTableName,RecordID) values(null,'FZ_MemberLog',new.GID);
     update FZ_TransferJobs set VersionCode=VersionCode+1,Status=0,LastModify=DateTime('now','localtime') where EffectTableName='FZ_MemberLog' and RecordID=new.GID;
END;

CREATE TRIGGER [MemberLogOnDelete]
AFTER DELETE
ON [FZ_MemberLog]
BEGIN
     Insert or Ignore into FZ_TransferJobs(GID,EffectTableName,RecordID,VersionCode,Status) values(null,'FZ_MemberLog',old.GID,-1,0);
     update FZ_TransferJobs set VersionCode=-1,Status=0,LastModify=DateTime('now','localtime') where EffectTableName='FZ_MemberLog' and RecordID=old.GID;
END;

CREATE TRIGGER [MemberOpenDeductOnInsert]
AFTER INSERT
ON [FZ_MemberOpenDeduct]
FOR EACH ROW
BEGIN
     insert into FZ_TransferJobs(GID,EffectTableName,RecordID) select null,'FZ_MemberOpenDeduct',new.GID where not exists(select * from FZ_TransferJobs where EffectTableName='FZ_MemberOpenDeduct' and RecordID=new.GID);
END;

CREATE TRIGGER [MemberOpenDeductOnUpdate]
AFTER UPDATE
ON [FZ_MemberOpenDeduct]
FOR EACH ROW
BEGIN
     Insert or Ignore into FZ_TransferJobs(GID,EffectTableName,RecordID) values(null,'FZ_MemberOpenDeduct',new.GID);
     update FZ_TransferJobs set VersionCode=VersionCode+1,Status=0,LastModify=DateTime('now','localtime') where EffectTableName='FZ_MemberOpenDeduct' and RecordID=new.GID;
END;

CREATE TRIGGER [MemberOpenDeductOnDelete]
AFTER DELETE
ON [FZ_MemberOpenDeduct]
BEGIN
     Insert or Ignore into FZ_TransferJobs(GID,EffectTableName,RecordID,VersionCode,Status) values(null,'FZ_MemberOpenDeduct',old.GID,-1,0);
     update FZ_TransferJobs set VersionCode=-1,Status=0,LastModify=DateTime('now','localtime') where EffectTableName='FZ_MemberOpenDeduct' and RecordID=old.GID;
END;

CREATE TRIGGER [MemberOverdraftLogOnInsert]
AFTER INSERT
ON [FZ_MemberOverdraftLog]
FOR EACH ROW
BEGIN
     insert into FZ_TransferJobs(GID,EffectTableName,RecordID) select null,'FZ_MemberOverdraftLog',new.GID where not exists(select * from FZ_TransferJobs where EffectTableName='FZ_MemberOverdraftLog' and RecordID=new.GID);
END;

CREATE TRIGGER [MemberOverdraftLogOnUpdate]
AFTER UPDATE
ON [FZ_MemberOverdraftLog]
FOR EACH ROW
BEGIN
     Insert or Ignore into FZ_TransferJobs(GID,EffectTableName,RecordID) values(null,'FZ_MemberOverdraftLog',new.GID);
     update FZ_TransferJobs set VersionCode=VersionCode+1,Status=0,LastModify=DateTime('now','localtime') where EffectTableName='FZ_MemberOverdraftLog' and RecordID=new.GID;
END;

CREATE TRIGGER [MemberOverdraftLogOnDelete]
AFTER DELETE
ON [FZ_MemberOverdraftLog]
BEGIN
     Insert or Ignore into FZ_TransferJobs(GID,EffectTableName,RecordID,VersionCode,Status) values(null,'FZ_MemberOverdraftLog',old.GID,-1,0);
     update FZ_TransferJobs set VersionCode=-1,Status=0,LastModify=DateTime('now','localtime') where EffectTableName='FZ_MemberOverdraftLog' and RecordID=old.GID;
END;

CREATE TRIGGER [MemberStoreDeductOnInsert]
AFTER INSERT
ON [FZ_MemberStoreDeduct]
FOR EACH ROW
BEGIN
     insert into FZ_TransferJobs(GID,EffectTableName,RecordID) select null,'FZ_MemberStoreDeduct',new.GID where not exists(select * from FZ_TransferJobs where EffectTableName='FZ_MemberStoreDeduct' and RecordID=new.GID);
END;

CREATE TRIGGER [MemberStoreDeductOnUpdate]
AFTER UPDATE
ON [FZ_MemberStoreDeduct]
FOR EACH ROW
BEGIN
     Insert or Ignore into FZ_TransferJobs(GID,EffectTableName,RecordID) values(null,'FZ_MemberStoreDeduct',new.GID);
     update FZ_TransferJobs set VersionCode=VersionCode+1,Status=0,LastModify=DateTime('now','localtime') where EffectTableName='FZ_MemberStoreDeduct' and RecordID=new.GID;
END;

CREATE TRIGGER [MemberStoreDeductOnDelete]
AFTER DELETE
ON [FZ_MemberStoreDeduct]
BEGIN
     Insert or Ignore into FZ_TransferJobs(GID,EffectTableName,RecordID,VersionCode,Status) values(null,'FZ_MemberStoreDeduct',old.GID,-1,0);
     update FZ_TransferJobs set VersionCode=-1,Status=0,LastModify=DateTime('now','localtime') where EffectTableName='FZ_MemberStoreDeduct' and RecordID=old.GID;
END;

CREATE TRIGGER [OperatorOnInsert]
AFTER INSERT
ON [FZ_Operator]
FOR EACH ROW
BEGIN
     insert into FZ_TransferJobs(GID,EffectTableName,RecordID) select null,'FZ_Operator',new.GID where not exists(select * from FZ_TransferJobs where EffectTableName='FZ_Operator' and RecordID=new.GID);
END;

CREATE TRIGGER [OperatorOnUpdate]
AFTER UPDATE
ON [FZ_Operator]
FOR EACH ROW
BEGIN
     Insert or Ignore into FZ_TransferJobs(GID,EffectTableName,RecordID) values(null,'FZ_Operator',new.GID);
     update FZ_TransferJobs set VersionCode=VersionCode+1,Status=0,LastModify=DateTime('now','localtime') where EffectTableName='FZ_Operator' and RecordID=new.GID;
END;

CREATE TRIGGER [OperatorOnDelete]
AFTER DELETE
ON [FZ_Operator]
BEGIN
     Insert or Ignore into FZ_TransferJobs(GID,EffectTableName,RecordID,VersionCode,Status) values(null,'FZ_Operator',old.GID,-1,0);
     update FZ_TransferJobs set VersionCode=-1,Status=0,LastModify=DateTime('now','localtime') where EffectTableName='FZ_Operator' and RecordID=old.GID;
END;

CREATE TRIGGER [PloyBirthOnInsert]
AFTER INSERT
ON [FZ_PloyBirth]
FOR EACH ROW
BEGIN
     insert into FZ_TransferJobs(GID,EffectTableName,RecordID) select null,'FZ_PloyBirth',new.GID where not exists(select * from FZ_TransferJobs where EffectTableName='FZ_PloyBirth' and RecordID=new.GID);
END;

CREATE TRIGGER [PloyBirthOnUpdate]
AFTER UPDATE
ON [FZ_PloyBirth]
FOR EACH ROW
BEGIN
     Insert or Ignore into FZ_TransferJobs(GID,EffectTableName,RecordID) values(null,'FZ_PloyBirth',new.GID);
     update FZ_TransferJobs set VersionCode=VersionCode+1,Status=0,LastModify=DateTime('now','localtime') where EffectTableName='FZ_PloyBirth' and RecordID=new.GID;
END;

CREATE TRIGGER [PloyBirthOnDelete]
AFTER DELETE
ON [FZ_PloyBirth]
BEGIN
     Insert or Ignore into FZ_TransferJobs(GID,EffectTableName,RecordID,VersionCode,Status) values(null,'FZ_PloyBirth',old.GID,-1,0);
     update FZ_TransferJobs set VersionCode=-1,Status=0,LastModify=DateTime('now','localtime') where EffectTableName='FZ_PloyBirth' and RecordID=old.GID;
END;

CREATE TRIGGER [PloyDiscountOnInsert]
AFTER INSERT
ON [FZ_PloyDiscount]
FOR EACH ROW
BEGIN
     insert into FZ_TransferJobs(GID,EffectTableName,RecordID) select null,'FZ_PloyDiscount',new.GID where not exists(select * from FZ_TransferJobs where EffectTableName='FZ_PloyDiscount' and RecordID=new.GID);
END;

CREATE TRIGGER [PloyDiscountOnUpdate]
AFTER UPDATE
ON [FZ_PloyDiscount]
FOR EACH ROW
BEGIN
     Insert or Ignore into FZ_TransferJobs(GID,EffectTableName,RecordID) values(null,'FZ_PloyDiscount',new.GID);
     update FZ_TransferJobs set VersionCode=VersionCode+1,Status=0,LastModify=DateTime('now','localtime') where EffectTableName='FZ_PloyDiscount' and RecordID=new.GID;
END;

CREATE TRIGGER [PloyDiscountOnDelete]
AFTER DELETE
ON [FZ_PloyDiscount]
BEGIN
     Insert or Ignore into FZ_TransferJobs(GID,EffectTableName,RecordID,VersionCode,Status) values(null,'FZ_PloyDiscount',old.GID,-1,0);
     update FZ_TransferJobs set VersionCode=-1,Status=0,LastModify=DateTime('now','localtime') where EffectTableName='FZ_PloyDiscount' and RecordID=old.GID;
END;

CREATE TRIGGER [PloyScoreOnInsert]
AFTER INSERT
ON [FZ_PloyScore]
FOR EACH ROW
BEGIN
     insert into FZ_TransferJobs(GID,EffectTableName,RecordID) select null,'FZ_PloyScore',new.GID where not exists(select * from FZ_TransferJobs where EffectTableName='FZ_PloyScore' and RecordID=new.GID);
END;

CREATE TRIGGER [PloyScoreOnUpdate]
AFTER UPDATE
ON [FZ_PloyScore]
FOR EACH ROW
BEGIN
     Insert or Ignore into FZ_TransferJobs(GID,EffectTableName,RecordID) values(null,'FZ_PloyScore',new.GID);
     update FZ_TransferJobs set VersionCode=VersionCode+1,Status=0,LastModify=DateTime('now','localtime') where EffectTableName='FZ_PloyScore' and RecordID=new.GID;
END;

CREATE TRIGGER [PloyScoreOnDelete]
AFTER DELETE
ON [FZ_PloyScore]
BEGIN
     Insert or Ignore into FZ_TransferJobs(GID,EffectTableName,RecordID,VersionCode,Status) values(null,'FZ_PloyScore',old.GID,-1,0);
     update FZ_TransferJobs set VersionCode=-1,Status=0,LastModify=DateTime('now','localtime') where EffectTableName='FZ_PloyScore' and RecordID=old.GID;
END;

CREATE TRIGGER [PloyStoreOnInsert]
AFTER INSERT
ON [FZ_PloyStore]
FOR EACH ROW
BEGIN
     insert into FZ_TransferJobs(GID,EffectTableName,RecordID) select null,'FZ_PloyStore',new.GID where not exists(select * from FZ_TransferJobs where EffectTableName='FZ_PloyStore' and RecordID=new.GID);
END;

CREATE TRIGGER [PloyStoreOnUpdate]
AFTER UPDATE
ON [FZ_PloyStore]
FOR EACH ROW
BEGIN
     Insert or Ignore into FZ_TransferJobs(GID,EffectTableName,RecordID) values(null,'FZ_PloyStore',new.GID);
     update FZ_TransferJobs set VersionCode=VersionCode+1,Status=0,LastModify=DateTime('now','localtime') where EffectTableName='FZ_PloyStore' and RecordID=new.GID;
END;

CREATE TRIGGER [PloyStoreOnDelete]
AFTER DELETE
ON [FZ_PloyStore]
BEGIN
     Insert or Ignore into FZ_TransferJobs(GID,EffectTableName,RecordID,VersionCode,Status) values(null,'FZ_PloyStore',old.GID,-1,0);
     update FZ_TransferJobs set VersionCode=-1,Status=0,LastModify=DateTime('now','localtime') where EffectTableName='FZ_PloyStore' and RecordID=old.GID;
END;

CREATE TRIGGER [PloyUpdateGradeOnInsert]
AFTER INSERT
ON [FZ_PloyUpdateGrade]
FOR EACH ROW
BEGIN
     insert into FZ_TransferJobs(GID,EffectTableName,RecordID) select null,'FZ_PloyUpdateGrade',new.GID where not exists(select * from FZ_TransferJobs where EffectTableName='FZ_PloyUpdateGrade' and RecordID=new.GID);
END;

CREATE TRIGGER [PloyUpdateGradeOnUpdate]
AFTER UPDATE
ON [FZ_PloyUpdateGrade]
FOR EACH ROW
BEGIN
     Insert or Ignore into FZ_TransferJobs(GID,EffectTableName,RecordID) values(null,'FZ_PloyUpdateGrade',new.GID);
     update FZ_TransferJobs set VersionCode=VersionCode+1,Status=0,LastModify=DateTime('now','localtime') where EffectTableName='FZ_PloyUpdateGrade' and RecordID=new.GID;
END;

CREATE TRIGGER [PloyUpdateGradeOnDelete]
AFTER DELETE
ON [FZ_PloyUpdateGrade]
BEGIN
     Insert or Ignore into FZ_TransferJobs(GID,EffectTableName,RecordID,VersionCode,Status) values(null,'FZ_PloyUpdateGrade',old.GID,-1,0);
     update FZ_TransferJobs set VersionCode=-1,Status=0,LastModify=DateTime('now','localtime') where EffectTableName='FZ_PloyUpdateGrade' and RecordID=old.GID;
END;

CREATE TRIGGER [PowerGroupOnInsert]
AFTER INSERT
ON [FZ_PowerGroup]
FOR EACH ROW
BEGIN
     insert into FZ_TransferJobs(GID,EffectTableName,RecordID) select null,'FZ_PowerGroup',new.GID where not exists(select * from FZ_TransferJobs where EffectTableName='FZ_PowerGroup' and RecordID=new.GID);
END;

CREATE TRIGGER [PowerGroupOnUpdate]
AFTER UPDATE
ON [FZ_PowerGroup]
FOR EACH ROW
BEGIN
     Insert or Ignore into FZ_TransferJobs(GID,EffectTableName,RecordID) values(null,'FZ_PowerGroup',new.GID);
     update FZ_TransferJobs set VersionCode=VersionCode+1,Status=0,LastModify=DateTime('now','localtime') where EffectTableName='FZ_PowerGroup' and RecordID=new.GID;
END;

CREATE TRIGGER [PowerGroupOnDelete]
AFTER DELETE
ON [FZ_PowerGroup]
BEGIN
     Insert or Ignore into FZ_TransferJobs(GID,EffectTableName,RecordID,VersionCode,Status) values(null,'FZ_PowerGroup',old.GID,-1,0);
     update FZ_TransferJobs set VersionCode=-1,Status=0,LastModify=DateTime('now','localtime') where EffectTableName='FZ_PowerGroup' and RecordID=old.GID;
END;

CREATE TRIGGER [PowerItemOnInsert]
AFTER INSERT
ON [FZ_PowerItem]
FOR EACH ROW
BEGIN
     insert into FZ_TransferJobs(GID,EffectTableName,RecordID) select null,'FZ_PowerItem',new.GID where not exists(select * from FZ_TransferJobs where EffectTableName='FZ_PowerItem' and RecordID=new.GID);
END;

CREATE TRIGGER [PowerItemOnUpdate]
AFTER UPDATE
ON [FZ_PowerItem]
FOR EACH ROW
BEGIN
     Insert or Ignore into FZ_TransferJobs(GID,EffectTableName,RecordID) values(null,'FZ_PowerItem',new.GID);
     update FZ_TransferJobs set VersionCode=VersionCode+1,Status=0,LastModify=DateTime('now','localtime') where EffectTableName='FZ_PowerItem' and RecordID=new.GID;
END;

CREATE TRIGGER [PowerItemOnDelete]
AFTER DELETE
ON [FZ_PowerItem]
BEGIN
     Insert or Ignore into FZ_TransferJobs(GID,EffectTableName,RecordID,VersionCode,Status) values(null,'FZ_PowerItem',old.GID,-1,0);
     update FZ_TransferJobs set VersionCode=-1,Status=0,LastModify=DateTime('now','localtime') where EffectTableName='FZ_PowerItem' and RecordID=old.GID;
END;

CREATE TRIGGER [ProductOnInsert]
AFTER INSERT
ON [FZ_Product]
FOR EACH ROW
BEGIN
     insert into FZ_TransferJobs(GID,EffectTableName,RecordID) select null,'FZ_Product',new.GID where not exists(select * from FZ_TransferJobs where EffectTableName='FZ_Product' and RecordID=new.GID);
END;

CREATE TRIGGER [ProductOnUpdate]
AFTER UPDATE
ON [FZ_Product]
FOR EACH ROW
BEGIN
     Insert or Ignore into FZ_TransferJobs(GID,EffectTableName,RecordID) values(null,'FZ_Product',new.GID);
     update FZ_TransferJobs set VersionCode=VersionCode+1,Status=0,LastModify=DateTime('now','localtime') where EffectTableName='FZ_Product' and RecordID=new.GID;
END;

CREATE TRIGGER [ProductOnDelete]
AFTER DELETE
ON [FZ_Product]
BEGIN
     Insert or Ignore into FZ_TransferJobs(GID,EffectTableName,RecordID,VersionCode,Status) values(null,'FZ_Product',old.GID,-1,0);
     update FZ_TransferJobs set VersionCode=-1,Status=0,LastModify=DateTime('now','localtime') where EffectTableName='FZ_Product' and RecordID=old.GID;
END;

CREATE TRIGGER [ProductBalanceOnInsert]
AFTER INSERT
ON [FZ_ProductBalance]
FOR EACH ROW
BEGIN
     insert into FZ_TransferJobs(GID,EffectTableName,RecordID) select null,'FZ_ProductBalance',new.GID where not exists(select * from FZ_TransferJobs where EffectTableName='FZ_ProductBalance' and RecordID=new.GID);
END;

CREATE TRIGGER [ProductBalanceOnUpdate]
AFTER UPDATE
ON [FZ_ProductBalance]
FOR EACH ROW
BEGIN
     Insert or Ignore into FZ_TransferJobs(GID,EffectTableName,RecordID) values(null,'FZ_ProductBalance',new.GID);
     update FZ_TransferJobs set VersionCode=VersionCode+1,Status=0,LastModify=DateTime('now','localtime') where EffectTableName='FZ_ProductBalance' and RecordID=new.GID;
END;

CREATE TRIGGER [ProductBalanceOnDelete]
AFTER DELETE
ON [FZ_ProductBalance]
BEGIN
     Insert or Ignore into FZ_TransferJobs(GID,EffectTableName,RecordID,VersionCode,Status) values(null,'FZ_ProductBalance',old.GID,-1,0);
     update FZ_TransferJobs set VersionCode=-1,Status=0,LastModify=DateTime('now','localtime') where EffectTableName='FZ_ProductBalance' and RecordID=old.GID;
END;

CREATE TRIGGER [ProductBalanceChangeOnInsert]
AFTER INSERT
ON [FZ_ProductBalanceChange]
FOR EACH ROW
BEGIN
     insert into FZ_TransferJobs(GID,EffectTableName,RecordID) select null,'FZ_ProductBalanceChange',new.GID where not exists(select * from FZ_TransferJobs where EffectTableName='FZ_ProductBalanceChange' and RecordID=new.GID);
END;

CREATE TRIGGER [ProductBalanceChangeOnUpdate]
AFTER UPDATE
ON [FZ_ProductBalanceChange]
FOR EACH ROW
BEGIN
     Insert or Ignore into FZ_TransferJobs(GID,EffectTableName,RecordID) values(null,'FZ_ProductBalanceChange',new.GID);
     update FZ_TransferJobs set VersionCode=VersionCode+1,Status=0,LastModify=DateTime('now','localtime') where EffectTableName='FZ_ProductBalanceChange' and RecordID=new.GID;
END;

CREATE TRIGGER [ProductBalanceChangeOnDelete]
AFTER DELETE
ON [FZ_ProductBalanceChange]
BEGIN
     Insert or Ignore into FZ_TransferJobs(GID,EffectTableName,RecordID,VersionCode,Status) values(null,'FZ_ProductBalanceChange',old.GID,-1,0);
     update FZ_TransferJobs set VersionCode=-1,Status=0,LastModify=DateTime('now','localtime') where EffectTableName='FZ_ProductBalanceChange' and RecordID=old.GID;
END;

CREATE TRIGGER [ProductDeductOnInsert]
AFTER INSERT
ON [FZ_ProductDeduct]
FOR EACH ROW
BEGIN
     insert into FZ_TransferJobs(GID,EffectTableName,RecordID) select null,'FZ_ProductDeduct',new.GID where not exists(select * from FZ_TransferJobs where EffectTableName='FZ_ProductDeduct' and RecordID=new.GID);
END;

CREATE TRIGGER [ProductDeductOnUpdate]
AFTER UPDATE
ON [FZ_ProductDeduct]
FOR EACH ROW
BEGIN
     Insert or Ignore into FZ_TransferJobs(GID,EffectTableName,RecordID) values(null,'FZ_ProductDeduct',new.GID);
     update FZ_TransferJobs set VersionCode=VersionCode+1,Status=0,LastModify=DateTime('now','localtime') where EffectTableName='FZ_ProductDeduct' and RecordID=new.GID;
END;

CREATE TRIGGER [ProductDeductOnDelete]
AFTER DELETE
ON [FZ_ProductDeduct]
BEGIN
     Insert or Ignore into FZ_TransferJobs(GID,EffectTableName,RecordID,VersionCode,Status) values(null,'FZ_ProductDeduct',old.GID,-1,0);
     update FZ_TransferJobs set VersionCode=-1,Status=0,LastModify=DateTime('now','localtime') where EffectTableName='FZ_ProductDeduct' and RecordID=old.GID;
END;

CREATE TRIGGER [ProductDepotOnInsert]
AFTER INSERT
ON [FZ_ProductDepot]
FOR EACH ROW
BEGIN
     insert into FZ_TransferJobs(GID,EffectTableName,RecordID) select null,'FZ_ProductDepot',new.GID where not exists(select * from FZ_TransferJobs where EffectTableName='FZ_ProductDepot' and RecordID=new.GID);
END;

CREATE TRIGGER [ProductDepotOnUpdate]
AFTER UPDATE
ON [FZ_ProductDepot]
FOR EACH ROW
BEGIN
     Insert or Ignore into FZ_TransferJobs(GID,EffectTableName,RecordID) values(null,'FZ_ProductDepot',new.GID);
     update FZ_TransferJobs set VersionCode=VersionCode+1,Status=0,LastModify=DateTime('now','localtime') where EffectTableName='FZ_ProductDepot' and RecordID=new.GID;
END;

CREATE TRIGGER [ProductDepotOnDelete]
AFTER DELETE
ON [FZ_ProductDepot]
BEGIN
     Insert or Ignore into FZ_TransferJobs(GID,EffectTableName,RecordID,VersionCode,Status) values(null,'FZ_ProductDepot',old.GID,-1,0);
     update FZ_TransferJobs set VersionCode=-1,Status=0,LastModify=DateTime('now','localtime') where EffectTableName='FZ_ProductDepot' and RecordID=old.GID;
END;

CREATE TRIGGER [ProductDiscountOnInsert]
AFTER INSERT
ON [FZ_ProductDiscount]
FOR EACH ROW
BEGIN
     insert into FZ_TransferJobs(GID,EffectTableName,RecordID) select null,'FZ_ProductDiscount',new.GID where not exists(select * from FZ_TransferJobs where EffectTableName='FZ_ProductDiscount' and RecordID=new.GID);
END;

CREATE TRIGGER [ProductDiscountOnUpdate]
AFTER UPDATE
ON [FZ_ProductDiscount]
FOR EACH ROW
BEGIN
     Insert or Ignore into FZ_TransferJobs(GID,EffectTableName,RecordID) values(null,'FZ_ProductDiscount',new.GID);
     update FZ_TransferJobs set VersionCode=VersionCode+1,Status=0,LastModify=DateTime('now','localtime') where EffectTableName='FZ_ProductDiscount' and RecordID=new.GID;
END;

CREATE TRIGGER [ProductDiscountOnDelete]
AFTER DELETE
ON [FZ_ProductDiscount]
BEGIN
     Insert or Ignore into FZ_TransferJobs(GID,EffectTableName,RecordID,VersionCode,Status) values(null,'FZ_ProductDiscount',old.GID,-1,0);
     update FZ_TransferJobs set VersionCode=-1,Status=0,LastModify=DateTime('now','localtime') where EffectTableName='FZ_ProductDiscount' and RecordID=old.GID;
END;

CREATE TRIGGER [ProductProviderOnInsert]
AFTER INSERT
ON [FZ_ProductProvider]
FOR EACH ROW
BEGIN
     insert into FZ_TransferJobs(GID,EffectTableName,RecordID) select null,'FZ_ProductProvider',new.GID where not exists(select * from FZ_TransferJobs where EffectTableName='FZ_ProductProvider' and RecordID=new.GID);
END;

CREATE TRIGGER [ProductProviderOnUpdate]
AFTER UPDATE
ON [FZ_ProductProvider]
FOR EACH ROW
BEGIN
     Insert or Ignore into FZ_TransferJobs(GID,EffectTableName,RecordID) values(null,'FZ_ProductProvider',new.GID);
     update FZ_TransferJobs set VersionCode=VersionCode+1,Status=0,LastModify=DateTime('now','localtime') where EffectTableName='FZ_ProductProvider' and RecordID=new.GID;
END;

CREATE TRIGGER [ProductProviderOnDelete]
AFTER DELETE
ON [FZ_ProductProvider]
BEGIN
     Insert or Ignore into FZ_TransferJobs(GID,EffectTableName,RecordID,VersionCode,Status) values(null,'FZ_ProductProvider',old.GID,-1,0);
     update FZ_TransferJobs set VersionCode=-1,Status=0,LastModify=DateTime('now','localtime') where EffectTableName='FZ_ProductProvider' and RecordID=old.GID;
END;

CREATE TRIGGER [ProductTransferBillOnInsert]
AFTER INSERT
ON [FZ_ProductTransferBill]
FOR EACH ROW
BEGIN
     insert into FZ_TransferJobs(GID,EffectTableName,RecordID) select null,'FZ_ProductTransferBill',new.GID where not exists(select * from FZ_TransferJobs where EffectTableName='FZ_ProductTransferBill' and RecordID=new.GID);
END;

CREATE TRIGGER [ProductTransferBillOnUpdate]
AFTER UPDATE
ON [FZ_ProductTransferBill]
FOR EACH ROW
BEGIN
     Insert or Ignore into FZ_TransferJobs(GID,EffectTableName,RecordID) values(null,'FZ_ProductTransferBill',new.GID);
     update FZ_TransferJobs set VersionCode=VersionCode+1,Status=0,LastModify=DateTime('now','localtime') where EffectTableName='FZ_ProductTransferBill' and RecordID=new.GID;
END;

CREATE TRIGGER [ProductTransferBillOnDelete]
AFTER DELETE
ON [FZ_ProductTransferBill]
BEGIN
     Insert or Ignore into FZ_TransferJobs(GID,EffectTableName,RecordID,VersionCode,Status) values(null,'FZ_ProductTransferBill',old.GID,-1,0);
     update FZ_TransferJobs set VersionCode=-1,Status=0,LastModify=DateTime('now','localtime') where EffectTableName='FZ_ProductTransferBill' and RecordID=old.GID;
END;

CREATE TRIGGER [ProductTransferItemOnInsert]
AFTER INSERT
ON [FZ_ProductTransferItem]
FOR EACH ROW
BEGIN
     insert into FZ_TransferJobs(GID,EffectTableName,RecordID) select null,'FZ_ProductTransferItem',new.GID where not exists(select * from FZ_TransferJobs where EffectTableName='FZ_ProductTransferItem' and RecordID=new.GID);
END;

CREATE TRIGGER [ProductTransferItemOnUpdate]
AFTER UPDATE
ON [FZ_ProductTransferItem]
FOR EACH ROW
BEGIN
     Insert or Ignore into FZ_TransferJobs(GID,EffectTableName,RecordID) values(null,'FZ_ProductTransferItem',new.GID);
     update FZ_TransferJobs set VersionCode=VersionCode+1,Status=0,LastModify=DateTime('now','localtime') where EffectTableName='FZ_ProductTransferItem' and RecordID=new.GID;
END;

CREATE TRIGGER [ProductTransferItemOnDelete]
AFTER DELETE
ON [FZ_ProductTransferItem]
BEGIN
     Insert or Ignore into FZ_TransferJobs(GID,EffectTableName,RecordID,VersionCode,Status) values(null,'FZ_ProductTransferItem',old.GID,-1,0);
     update FZ_TransferJobs set VersionCode=-1,Status=0,LastModify=DateTime('now','localtime') where EffectTableName='FZ_ProductTransferItem' and RecordID=old.GID;
END;

CREATE TRIGGER [ProductTypeOnInsert]
AFTER INSERT
ON [FZ_ProductType]
FOR EACH ROW
BEGIN
     insert into FZ_TransferJobs(GID,EffectTableName,RecordID) select null,'FZ_ProductType',new.GID where not exists(select * from FZ_TransferJobs where EffectTableName='FZ_ProductType' and RecordID=new.GID);
END;

CREATE TRIGGER [ProductTypeOnUpdate]
AFTER UPDATE
ON [FZ_ProductType]
FOR EACH ROW
BEGIN
     Insert or Ignore into FZ_TransferJobs(GID,EffectTableName,RecordID) values(null,'FZ_ProductType',new.GID);
     update FZ_TransferJobs set VersionCode=VersionCode+1,Status=0,LastModify=DateTime('now','localtime') where EffectTableName='FZ_ProductType' and RecordID=new.GID;
END;

CREATE TRIGGER [ProductTypeOnDelete]
AFTER DELETE
ON [FZ_ProductType]
BEGIN
     Insert or Ignore into FZ_TransferJobs(GID,EffectTableName,RecordID,VersionCode,Status) values(null,'FZ_ProductType',old.GID,-1,0);
     update FZ_TransferJobs set VersionCode=-1,Status=0,LastModify=DateTime('now','localtime') where EffectTableName='FZ_ProductType' and RecordID=old.GID;
END;

CREATE TRIGGER [ProjectOnInsert]
AFTER INSERT
ON [FZ_Project]
FOR EACH ROW
BEGIN
     insert into FZ_TransferJobs(GID,EffectTableName,RecordID) select null,'FZ_Project',new.GID where not exists(select * from FZ_TransferJobs where EffectTableName='FZ_Project' and RecordID=new.GID);
END;

CREATE TRIGGER [ProjectOnUpdate]
AFTER UPDATE
ON [FZ_Project]
FOR EACH ROW
BEGIN
     Insert or Ignore into FZ_TransferJobs(GID,EffectTableName,RecordID) values(null,'FZ_Project',new.GID);
     update FZ_TransferJobs set VersionCode=VersionCode+1,Status=0,LastModify=DateTime('now','localtime') where EffectTableName='FZ_Project' and RecordID=new.GID;
END;

CREATE TRIGGER [ProjectOnDelete]
AFTER DELETE
ON [FZ_Project]
BEGIN
     Insert or Ignore into FZ_TransferJobs(GID,EffectTableName,RecordID,VersionCode,Status) values(null,'FZ_Project',old.GID,-1,0);
     update FZ_TransferJobs set VersionCode=-1,Status=0,LastModify=DateTime('now','localtime') where EffectTableName='FZ_Project' and RecordID=old.GID;
END;

CREATE TRIGGER [ProjectDeductOnInsert]
AFTER INSERT
ON [FZ_ProjectDeduct]
FOR EACH ROW
BEGIN
     insert into FZ_TransferJobs(GID,EffectTableName,RecordID) select null,'FZ_ProjectDeduct',new.GID where not exists(select * from FZ_TransferJobs where EffectTableName='FZ_ProjectDeduct' and RecordID=new.GID);
END;

CREATE TRIGGER [ProjectDeductOnUpdate]
AFTER UPDATE
ON [FZ_ProjectDeduct]
FOR EACH ROW
BEGIN
     Insert or Ignore into FZ_TransferJobs(GID,EffectTableName,RecordID) values(null,'FZ_ProjectDeduct',new.GID);
     update FZ_TransferJobs set VersionCode=VersionCode+1,Status=0,LastModify=DateTime('now','localtime') where EffectTableName='FZ_ProjectDeduct' and RecordID=new.GID;
END;

CREATE TRIGGER [ProjectDeductOnDelete]
AFTER DELETE
ON [FZ_ProjectDeduct]
BEGIN
     Insert or Ignore into FZ_TransferJobs(GID,EffectTableName,RecordID,VersionCode,Status) values(null,'FZ_ProjectDeduct',old.GID,-1,0);
     update FZ_TransferJobs set VersionCode=-1,Status=0,LastModify=DateTime('now','localtime') where EffectTableName='FZ_ProjectDeduct' and RecordID=old.GID;
END;

CREATE TRIGGER [ProjectDiscountOnInsert]
AFTER INSERT
ON [FZ_ProjectDiscount]
FOR EACH ROW
BEGIN
     insert into FZ_TransferJobs(GID,EffectTableName,RecordID) select null,'FZ_ProjectDiscount',new.GID where not exists(select * from FZ_TransferJobs where EffectTableName='FZ_ProjectDiscount' and RecordID=new.GID);
END;

CREATE TRIGGER [ProjectDiscountOnUpdate]
AFTER UPDATE
ON [FZ_ProjectDiscount]
FOR EACH ROW
BEGIN
     Insert or Ignore into FZ_TransferJobs(GID,EffectTableName,RecordID) values(null,'FZ_ProjectDiscount',new.GID);
     update FZ_TransferJobs set VersionCode=VersionCode+1,Status=0,LastModify=DateTime('now','localtime') where EffectTableName='FZ_ProjectDiscount' and RecordID=new.GID;
END;

CREATE TRIGGER [ProjectDiscountOnDelete]
AFTER DELETE
ON [FZ_ProjectDiscount]
BEGIN
     Insert or Ignore into FZ_TransferJobs(GID,EffectTableName,RecordID,VersionCode,Status) values(null,'FZ_ProjectDiscount',old.GID,-1,0);
     update FZ_TransferJobs set VersionCode=-1,Status=0,LastModify=DateTime('now','localtime') where EffectTableName='FZ_ProjectDiscount' and RecordID=old.GID;
END;

CREATE TRIGGER [ProjectProcessOnInsert]
AFTER INSERT
ON [FZ_ProjectProcess]
FOR EACH ROW
BEGIN
     insert into FZ_TransferJobs(GID,EffectTableName,RecordID) select null,'FZ_ProjectProcess',new.GID where not exists(select * from FZ_TransferJobs where EffectTableName='FZ_ProjectProcess' and RecordID=new.GID);
END;

CREATE TRIGGER [ProjectProcessOnUpdate]
AFTER UPDATE
ON [FZ_ProjectProcess]
FOR EACH ROW
BEGIN
     Insert or Ignore into FZ_TransferJobs(GID,EffectTableName,RecordID) values(null,'FZ_ProjectProcess',new.GID);
     update FZ_TransferJobs set VersionCode=VersionCode+1,Status=0,LastModify=DateTime('now','localtime') where EffectTableName='FZ_ProjectProcess' and RecordID=new.GID;
END;

CREATE TRIGGER [ProjectProcessOnDelete]
AFTER DELETE
ON [FZ_ProjectProcess]
BEGIN
     Insert or Ignore into FZ_TransferJobs(GID,EffectTableName,RecordID,VersionCode,Status) values(null,'FZ_ProjectProcess',old.GID,-1,0);
     update FZ_TransferJobs set VersionCode=-1,Status=0,LastModify=DateTime('now','localtime') where EffectTableName='FZ_ProjectProcess' and RecordID=old.GID;
END;

CREATE TRIGGER [ProjectTypeOnInsert]
AFTER INSERT
ON [FZ_ProjectType]
FOR EACH ROW
BEGIN
     insert into FZ_TransferJobs(GID,EffectTableName,RecordID) select null,'FZ_ProjectType',new.GID where not exists(select * from FZ_TransferJobs where EffectTableName='FZ_ProjectType' and RecordID=new.GID);
END;

CREATE TRIGGER [ProjectTypeOnUpdate]
AFTER UPDATE
ON [FZ_ProjectType]
FOR EACH ROW
BEGIN
     Insert or Ignore into FZ_TransferJobs(GID,EffectTableName,RecordID) values(null,'FZ_ProjectType',new.GID);
     update FZ_TransferJobs set VersionCode=VersionCode+1,Status=0,LastModify=DateTime('now','localtime') where EffectTableName='FZ_ProjectType' and RecordID=new.GID;
END;

CREATE TRIGGER [ProjectTypeOnDelete]
AFTER DELETE
ON [FZ_ProjectType]
BEGIN
     Insert or Ignore into FZ_TransferJobs(GID,EffectTableName,RecordID,VersionCode,Status) values(null,'FZ_ProjectType',old.GID,-1,0);
     update FZ_TransferJobs set VersionCode=-1,Status=0,LastModify=DateTime('now','localtime') where EffectTableName='FZ_ProjectType' and RecordID=old.GID;
END;

CREATE TRIGGER [RunningOnInsert]
AFTER INSERT
ON [FZ_Running]
FOR EACH ROW
BEGIN
     insert into FZ_TransferJobs(GID,EffectTableName,RecordID) select null,'FZ_Running',new.GID where not exists(select * from FZ_TransferJobs where EffectTableName='FZ_Running' and RecordID=new.GID);
END;

CREATE TRIGGER [RunningOnUpdate]
AFTER UPDATE
ON [FZ_Running]
FOR EACH ROW
BEGIN
     Insert or Ignore into FZ_TransferJobs(GID,EffectTableName,RecordID) values(null,'FZ_Running',new.GID);
     update FZ_TransferJobs set VersionCode=VersionCode+1,Status=0,LastModify=DateTime('now','localtime') where EffectTableName='FZ_Running' and RecordID=new.GID;
END;

CREATE TRIGGER [RunningOnDelete]
AFTER DELETE
ON [FZ_Running]
BEGIN
     Insert or Ignore into FZ_TransferJobs(GID,EffectTableName,RecordID,VersionCode,Status) values(null,'FZ_Running',old.GID,-1,0);
     update FZ_TransferJobs set VersionCode=-1,Status=0,LastModify=DateTime('now','localtime') where EffectTableName='FZ_Running' and RecordID=old.GID;
END;

CREATE TRIGGER [RunningTypeOnInsert]
AFTER INSERT
ON [FZ_RunningType]
FOR EACH ROW
BEGIN
     insert into FZ_TransferJobs(GID,EffectTableName,RecordID) select null,'FZ_RunningType',new.GID where not exists(select * from FZ_TransferJobs where EffectTableName='FZ_RunningType' and RecordID=new.GID);
END;

CREATE TRIGGER [RunningTypeOnUpdate]
AFTER UPDATE
ON [FZ_RunningType]
FOR EACH ROW
BEGIN
     Insert or Ignore into FZ_TransferJobs(GID,EffectTableName,RecordID) values(null,'FZ_RunningType',new.GID);
     update FZ_TransferJobs set VersionCode=VersionCode+1,Status=0,LastModify=DateTime('now','localtime') where EffectTableName='FZ_RunningType' and RecordID=new.GID;
END;

CREATE TRIGGER [RunningTypeOnDelete]
AFTER DELETE
ON [FZ_RunningType]
BEGIN
     Insert or Ignore into FZ_TransferJobs(GID,EffectTableName,RecordID,VersionCode,Status) values(null,'FZ_RunningType',old.GID,-1,0);
     update FZ_TransferJobs set VersionCode=-1,Status=0,LastModify=DateTime('now','localtime') where EffectTableName='FZ_RunningType' and RecordID=old.GID;
END;

CREATE TRIGGER [SmsAccountOnInsert]
AFTER INSERT
ON [FZ_SmsAccount]
FOR EACH ROW
BEGIN
     insert into FZ_TransferJobs(GID,EffectTableName,RecordID) select null,'FZ_SmsAccount',new.GID where not exists(select * from FZ_TransferJobs where EffectTableName='FZ_SmsAccount' and RecordID=new.GID);
END;

CREATE TRIGGER [SmsAccountOnUpdate]
AFTER UPDATE
ON [FZ_SmsAccount]
FOR EACH ROW
BEGIN
     Insert or Ignore into FZ_TransferJobs(GID,EffectTableName,RecordID) values(null,'FZ_SmsAccount',new.GID);
     update FZ_TransferJobs set VersionCode=VersionCode+1,Status=0,LastModify=DateTime('now','localtime') where EffectTableName='FZ_SmsAccount' and RecordID=new.GID;
END;

CREATE TRIGGER [SmsAccountOnDelete]
AFTER DELETE
ON [FZ_SmsAccount]
BEGIN
     Insert or Ignore into FZ_TransferJobs(GID,EffectTableName,RecordID,VersionCode,Status) values(null,'FZ_SmsAccount',old.GID,-1,0);
     update FZ_TransferJobs set VersionCode=-1,Status=0,LastModify=DateTime('now','localtime') where EffectTableName='FZ_SmsAccount' and RecordID=old.GID;
END;

CREATE TRIGGER [SmsContentOnInsert]
AFTER INSERT
ON [FZ_SmsContent]
FOR EACH ROW
BEGIN
     insert into FZ_TransferJobs(GID,EffectTableName,RecordID) select null,'FZ_SmsContent',new.GID where not exists(select * from FZ_TransferJobs where EffectTableName='FZ_SmsContent' and RecordID=new.GID);
END;

CREATE TRIGGER [SmsContentOnUpdate]
AFTER UPDATE
ON [FZ_SmsContent]
FOR EACH ROW
BEGIN
     Insert or Ignore into FZ_TransferJobs(GID,EffectTableName,RecordID) values(null,'FZ_SmsContent',new.GID);
     update FZ_TransferJobs set VersionCode=VersionCode+1,Status=0,LastModify=DateTime('now','localtime') where EffectTableName='FZ_SmsContent' and RecordID=new.GID;
END;

CREATE TRIGGER [SmsContentOnDelete]
AFTER DELETE
ON [FZ_SmsContent]
BEGIN
     Insert or Ignore into FZ_TransferJobs(GID,EffectTableName,RecordID,VersionCode,Status) values(null,'FZ_SmsContent',old.GID,-1,0);
     update FZ_TransferJobs set VersionCode=-1,Status=0,LastModify=DateTime('now','localtime') where EffectTableName='FZ_SmsContent' and RecordID=old.GID;
END;

CREATE TRIGGER [SmsTemplateOnInsert]
AFTER INSERT
ON [FZ_SmsTemplate]
FOR EACH ROW
BEGIN
     insert into FZ_TransferJobs(GID,EffectTableName,RecordID) select null,'FZ_SmsTemplate',new.GID where not exists(select * from FZ_TransferJobs where EffectTableName='FZ_SmsTemplate' and RecordID=new.GID);
END;

CREATE TRIGGER [SmsTemplateOnUpdate]
AFTER UPDATE
ON [FZ_SmsTemplate]
FOR EACH ROW
BEGIN
     Insert or Ignore into FZ_TransferJobs(GID,EffectTableName,RecordID) values(null,'FZ_SmsTemplate',new.GID);
     update FZ_TransferJobs set VersionCode=VersionCode+1,Status=0,LastModify=DateTime('now','localtime') where EffectTableName='FZ_SmsTemplate' and RecordID=new.GID;
END;

CREATE TRIGGER [SmsTemplateOnDelete]
AFTER DELETE
ON [FZ_SmsTemplate]
BEGIN
     Insert or Ignore into FZ_TransferJobs(GID,EffectTableName,RecordID,VersionCode,Status) values(null,'FZ_SmsTemplate',old.GID,-1,0);
     update FZ_TransferJobs set VersionCode=-1,Status=0,LastModify=DateTime('now','localtime') where EffectTableName='FZ_SmsTemplate' and RecordID=old.GID;
END;

CREATE TRIGGER [SoftAccountOnInsert]
AFTER INSERT
ON [FZ_SoftAccount]
FOR EACH ROW
BEGIN
     insert into FZ_TransferJobs(GID,EffectTableName,RecordID) select null,'FZ_SoftAccount',new.GID where not exists(select * from FZ_TransferJobs where EffectTableName='FZ_SoftAccount' and RecordID=new.GID);
END;

CREATE TRIGGER [SoftAccountOnUpdate]
AFTER UPDATE
ON [FZ_SoftAccount]
FOR EACH ROW
BEGIN
     Insert or Ignore into FZ_TransferJobs(GID,EffectTableName,RecordID) values(null,'FZ_SoftAccount',new.GID);
     update FZ_TransferJobs set VersionCode=VersionCode+1,Status=0,LastModify=DateTime('now','localtime') where EffectTableName='FZ_SoftAccount' and RecordID=new.GID;
END;

CREATE TRIGGER [SoftAccountOnDelete]
AFTER DELETE
ON [FZ_SoftAccount]
BEGIN
     Insert or Ignore into FZ_TransferJobs(GID,EffectTableName,RecordID,VersionCode,Status) values(null,'FZ_SoftAccount',old.GID,-1,0);
     update FZ_TransferJobs set VersionCode=-1,Status=0,LastModify=DateTime('now','localtime') where EffectTableName='FZ_SoftAccount' and RecordID=old.GID;
END;

CREATE TRIGGER [SoftConfigOnInsert]
AFTER INSERT
ON [FZ_SoftConfig]
FOR EACH ROW
BEGIN
     insert into FZ_TransferJobs(GID,EffectTableName,RecordID) select null,'FZ_SoftConfig',new.GID where not exists(select * from FZ_TransferJobs where EffectTableName='FZ_SoftConfig' and RecordID=new.GID);
END;

CREATE TRIGGER [SoftConfigOnUpdate]
AFTER UPDATE
ON [FZ_SoftConfig]
FOR EACH ROW
BEGIN
     Insert or Ignore into FZ_TransferJobs(GID,EffectTableName,RecordID) values(null,'FZ_SoftConfig',new.GID);
     update FZ_TransferJobs set VersionCode=VersionCode+1,Status=0,LastModify=DateTime('now','localtime') where EffectTableName='FZ_SoftConfig' and RecordID=new.GID;
END;

CREATE TRIGGER [SoftConfigOnDelete]
AFTER DELETE
ON [FZ_SoftConfig]
BEGIN
     Insert or Ignore into FZ_TransferJobs(GID,EffectTableName,RecordID,VersionCode,Status) values(null,'FZ_SoftConfig',old.GID,-1,0);
     update FZ_TransferJobs set VersionCode=-1,Status=0,LastModify=DateTime('now','localtime') where EffectTableName='FZ_SoftConfig' and RecordID=old.GID;
END;

CREATE TRIGGER [StaffOnInsert]
AFTER INSERT
ON [FZ_Staff]
FOR EACH ROW
BEGIN
     insert into FZ_TransferJobs(GID,EffectTableName,RecordID) select null,'FZ_Staff',new.GID where not exists(select * from FZ_TransferJobs where EffectTableName='FZ_Staff' and RecordID=new.GID);
END;

CREATE TRIGGER [StaffOnUpdate]
AFTER UPDATE
ON [FZ_Staff]
FOR EACH ROW
BEGIN
     Insert or Ignore into FZ_TransferJobs(GID,EffectTableName,RecordID) values(null,'FZ_Staff',new.GID);
     update FZ_TransferJobs set VersionCode=VersionCode+1,Status=0,LastModify=DateTime('now','localtime') where EffectTableName='FZ_Staff' and RecordID=new.GID;
END;

CREATE TRIGGER [StaffOnDelete]
AFTER DELETE
ON [FZ_Staff]
BEGIN
     Insert or Ignore into FZ_TransferJobs(GID,EffectTableName,RecordID,VersionCode,Status) values(null,'FZ_Staff',old.GID,-1,0);
     update FZ_TransferJobs set VersionCode=-1,Status=0,LastModify=DateTime('now','localtime') where EffectTableName='FZ_Staff' and RecordID=old.GID;
END;

CREATE TRIGGER [StaffDeductOnInsert]
AFTER INSERT
ON [FZ_StaffDeduct]
FOR EACH ROW
BEGIN
     insert into FZ_TransferJobs(GID,EffectTableName,RecordID) select null,'FZ_StaffDeduct',new.GID where not exists(select * from FZ_TransferJobs where EffectTableName='FZ_StaffDeduct' and RecordID=new.GID);
END;

CREATE TRIGGER [StaffDeductOnUpdate]
AFTER UPDATE
ON [FZ_StaffDeduct]
FOR EACH ROW
BEGIN
     Insert or Ignore into FZ_TransferJobs(GID,EffectTableName,RecordID) values(null,'FZ_StaffDeduct',new.GID);
     update FZ_TransferJobs set VersionCode=VersionCode+1,Status=0,LastModify=DateTime('now','localtime') where EffectTableName='FZ_StaffDeduct' and RecordID=new.GID;
END;

CREATE TRIGGER [StaffDeductOnDelete]
AFTER DELETE
ON [FZ_StaffDeduct]
BEGIN
     Insert or Ignore into FZ_TransferJobs(GID,EffectTableName,RecordID,VersionCode,Status) values(null,'FZ_StaffDeduct',old.GID,-1,0);
     update FZ_TransferJobs set VersionCode=-1,Status=0,LastModify=DateTime('now','localtime') where EffectTableName='FZ_StaffDeduct' and RecordID=old.GID;
END;

CREATE TRIGGER [StaffGradeOnInsert]
AFTER INSERT
ON [FZ_StaffGrade]
FOR EACH ROW
BEGIN
     insert into FZ_TransferJobs(GID,EffectTableName,RecordID) select null,'FZ_StaffGrade',new.GID where not exists(select * from FZ_TransferJobs where EffectTableName='FZ_StaffGrade' and RecordID=new.GID);
END;

CREATE TRIGGER [StaffGradeOnUpdate]
AFTER UPDATE
ON [FZ_StaffGrade]
FOR EACH ROW
BEGIN
     Insert or Ignore into FZ_TransferJobs(GID,EffectTableName,RecordID) values(null,'FZ_StaffGrade',new.GID);
     update FZ_TransferJobs set VersionCode=VersionCode+1,Status=0,LastModify=DateTime('now','localtime') where EffectTableName='FZ_StaffGrade' and RecordID=new.GID;
END;

CREATE TRIGGER [StaffGradeOnDelete]
AFTER DELETE
ON [FZ_StaffGrade]
BEGIN
     Insert or Ignore into FZ_TransferJobs(GID,EffectTableName,RecordID,VersionCode,Status) values(null,'FZ_StaffGrade',old.GID,-1,0);
     update FZ_TransferJobs set VersionCode=-1,Status=0,LastModify=DateTime('now','localtime') where EffectTableName='FZ_StaffGrade' and RecordID=old.GID;
END;

CREATE TRIGGER [StaffPayrollOnInsert]
AFTER INSERT
ON [FZ_StaffPayroll]
FOR EACH ROW
BEGIN
     insert into FZ_TransferJobs(GID,EffectTableName,RecordID) select null,'FZ_StaffPayroll',new.GID where not exists(select * from FZ_TransferJobs where EffectTableName='FZ_StaffPayroll' and RecordID=new.GID);
END;

CREATE TRIGGER [StaffPayrollOnUpdate]
AFTER UPDATE
ON [FZ_StaffPayroll]
FOR EACH ROW
BEGIN
     Insert or Ignore into FZ_TransferJobs(GID,EffectTableName,RecordID) values(null,'FZ_StaffPayroll',new.GID);
     update FZ_TransferJobs set VersionCode=VersionCode+1,Status=0,LastModify=DateTime('now','localtime') where EffectTableName='FZ_StaffPayroll' and RecordID=new.GID;
END;

CREATE TRIGGER [StaffPayrollOnDelete]
AFTER DELETE
ON [FZ_StaffPayroll]
BEGIN
     Insert or Ignore into FZ_TransferJobs(GID,EffectTableName,RecordID,VersionCode,Status) values(null,'FZ_StaffPayroll',old.GID,-1,0);
     update FZ_TransferJobs set VersionCode=-1,Status=0,LastModify=DateTime('now','localtime') where EffectTableName='FZ_StaffPayroll' and RecordID=old.GID;
END;

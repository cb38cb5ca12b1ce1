-- Data.db3 şeması: build, yanında Data.db3 yoksa bu dosyayı sqlite3'e verir.
-- Sütun sıraları koddaki sıralı INSERT ve okumalarla aynıdır.
CREATE TABLE TeraziTbl (ID INTEGER, AKTIFMI TEXT, TERAZI_ADI TEXT, TERAZI_IPNO TEXT, GRPID TEXT, VERIDOSYASI TEXT);
CREATE TABLE TeraziGrupTbl (ID INTEGER, TERGRUPADI TEXT, AKTIFMI TEXT);
CREATE TABLE HotkeyTbl (TeraziID INTEGER, SiraNo INTEGER, HKeyId TEXT, HKeyAdi TEXT);
CREATE TABLE LogTbl (LogNo INTEGER, Tarih TEXT, Saat TEXT, Islem TEXT);
CREATE TABLE PLUTbl (TeraziID INTEGER, ID INTEGER, ItemCode TEXT, DepartmentID TEXT, GroupID TEXT,
  Name1 TEXT, Name2 TEXT, Name3 TEXT, Price TEXT, UnitID TEXT, BarcodeType1 TEXT, BarcodeType2 TEXT,
  Label1ID TEXT, Label2ID TEXT, ProducedDate TEXT, FreshnessDate TEXT, ValidDate TEXT, PackageType TEXT,
  PackageWeight TEXT, PackagePrice TEXT, PackageRange TEXT, PackageDays TEXT, PackageHours TEXT,
  Text1ID TEXT, Text2ID TEXT, Text3ID TEXT, Text4ID TEXT, Text5ID TEXT, Text6ID TEXT, Text7ID TEXT,
  Text8ID TEXT, DiscountID TEXT, DiscountRate TEXT, HalfDiscount TEXT, QuarterDiscount TEXT, TareID TEXT,
  TareValue TEXT, IceID TEXT, ICEValue TEXT, OriginID TEXT, TraceabilityID TEXT, LimitPrice TEXT,
  Tax1 TEXT, Tax2 TEXT, Tax3 TEXT, Tax4 TEXT, Flag1 TEXT, Flag2 TEXT, Flag3 TEXT, ProducedDateRule TEXT,
  FreshnessDateFrom TEXT, ValidDateFrom TEXT, PackageDateFrom TEXT, SpeedCode TEXT, Position1 TEXT,
  SalesCategory TEXT, DiscountBeginTime TEXT, DiscountEndTime TEXT, DiscountPrice TEXT, DiscountFlag TEXT,
  Message1 TEXT, UnitPrintName TEXT);

-- Sample Access file of tax lists, for the Jet OLE DB stand-in (SQLite stands for the .mdb).
-- It has the layout of the file that users download, BEFORE the program's upgrade steps:
-- no EdareKol table and none of the columns that Index.changeBank* and the Address step add.
-- Make it with:  sqlite3 TTMS.mdb < stubs/JetOleDb/TTMS.sql
-- Header year 1395, season 2 (months 4 to 6); refusals month 4.

CREATE TABLE Moshakhasat (ID INTEGER PRIMARY KEY, companyNameField TEXT(255), oldEconomicNoField TEXT(50),
  newEconomicNoField TEXT(50), nationalCodeField TEXT(50), taxPayerTypeField TEXT(50), postalCodeField TEXT(10),
  countryField TEXT(50), telCodeField TEXT(10), telNoField TEXT(20), faxNoField TEXT(20),
  registrationNoField TEXT(50), hozehField TEXT(50));
INSERT INTO Moshakhasat VALUES (1, 'شرکت بازرگانی نمونه سپهر', '1234-5678-9012', '411155667788', '10104537899',
  'حقوقی', '', 'ایران', '021', '88776655', '88776654', '45123', '1001100');

CREATE TABLE Zone (ShahrCode DECIMAL PRIMARY KEY, Shahr TEXT(50), Ostan TEXT(50), OstanCode LONG);
INSERT INTO Zone VALUES (1000000, 'تهران', 'تهران', 10), (1001100, 'تهران', 'تهران', 10), (1002100, 'ری', 'تهران', 10),
  (1003100, 'شمیرانات', 'تهران', 10), (1004100, 'اسلامشهر', 'تهران', 10), (1005100, 'ورامین', 'تهران', 10),
  (1700000, 'فارس', 'فارس', 17), (1701100, 'شیراز', 'فارس', 17), (1702100, 'مرودشت', 'فارس', 17), (1703100, 'کازرون', 'فارس', 17),
  (1900000, 'خراسان رضوي', 'خراسان رضوي', 19), (1901100, 'مشهد', 'خراسان رضوي', 19), (1902100, 'نیشابور', 'خراسان رضوي', 19),
  (2000000, 'اصفهان', 'اصفهان', 20), (2001100, 'اصفهان', 'اصفهان', 20), (2002100, 'کاشان', 'اصفهان', 20), (2003100, 'نجف آباد', 'اصفهان', 20),
  (3100000, 'خراسان جنوبي', 'خراسان جنوبي', 31), (3101100, 'بیرجند', 'خراسان جنوبي', 31),
  (9800000, 'ساير کشورها', 'ساير کشورها', 98), (9801001, 'ترکیه', 'ساير کشورها', 98), (9801002, 'امارات', 'ساير کشورها', 98),
  (9801005, 'چین', 'ساير کشورها', 98), (9801006, 'آلمان', 'ساير کشورها', 98);

CREATE TABLE Kharid (Code GUID, HCFaslTypeCode SHORT, HCYearCode LONG, IsSent YESNO);
INSERT INTO Kharid VALUES ('6f1c2a10-1b2c-4d3e-8f40-000000000001', 2, 1395, 0);
CREATE TABLE Foroush (Code GUID, HCFaslTypeCode SHORT, HCYearCode LONG, IsSent YESNO);
INSERT INTO Foroush VALUES ('6f1c2a10-1b2c-4d3e-8f40-000000000002', 2, 1395, 0);
CREATE TABLE Gharardad (Code GUID, HCFaslTypeCode SHORT, HCYearCode LONG, IsSent YESNO);
INSERT INTO Gharardad VALUES ('6f1c2a10-1b2c-4d3e-8f40-000000000003', 2, 1395, 0);
CREATE TABLE Emtenae (Code GUID, HCMounthTypeCode SHORT, HCYearCode LONG, IsSent YESNO);
INSERT INTO Emtenae VALUES ('6f1c2a10-1b2c-4d3e-8f40-000000000004', 4, 1395, 0);

CREATE TABLE Kharid_Detail (Radif INTEGER PRIMARY KEY, KalaKhadamatName TEXT(100), KalaCode LONG, BargashtType YESNO,
  Price TEXT(19), MaliatArzeshAfzoodeh TEXT(19), AvarezArzeshAfzoodeh TEXT(19), ForoushandePostCode TEXT(10),
  ForoushandePerCityCode TEXT(5), ForoushandeTell TEXT(50), ForoushandeAddress TEXT(80), ForoushandeName TEXT(50),
  ForoushandeLastNameSherkatName TEXT(100), ForoushandeEconomicNO TEXT(16), ForoushandeNationalCode TEXT(12),
  HCForoushandeTypeCode SHORT, ForoushandeHozeh LONG, StateCode SHORT, CityCode LONG, IsSent YESNO, TempKey GUID);
INSERT INTO Kharid_Detail VALUES
  (1, 'لوازم اداری', 1001, 0, '12000000', '1080000', '120000', '1346813411', '021', '66554433', 'تهران خیابان آزادی پلاک ۱۲', 'علی', 'رضایی', '511122334455', '0013542419', 1, NULL, 10, 1001100, 1, 'a1000000-0000-4000-8000-000000000001'),
  (2, 'مواد اولیه', 1002, 0, '45000000', '4050000', '450000', '8174673111', '031', '32221100', 'اصفهان خیابان چهارباغ پلاک ۴۵', '', 'شرکت پارس فولاد', '411199887766', '10860123456', 2, NULL, 20, 2001100, 0, 'a1000000-0000-4000-8000-000000000002'),
  (3, 'قطعات یدکی', 1003, 1, '3000000', '270000', '30000', '9186745311', '051', '38445566', 'مشهد بلوار وکیل آباد پلاک ۸', 'مریم', 'احمدی', '', '3187456294', 1, NULL, 19, 1901100, 0, 'a1000000-0000-4000-8000-000000000003'),
  (4, 'خدمات حمل', 1004, 0, '8000000', '720000', '80000', '1234567890', '071', '36223344', 'شیراز خیابان زند پلاک ۳۰', 'حسن', 'کریمی', '', '1234567890', 1, NULL, 17, 1701100, 0, 'a1000000-0000-4000-8000-000000000004'),
  (5, 'تجهیزات', 1005, 0, '15000000', '1350000', '150000', '1346813411', '021', '55443322', 'تهران میدان ونک پلاک ۷', '', 'شرکت نوآوران', '411155443322', '10329876544', 2, NULL, 10, 1099100, 0, 'a1000000-0000-4000-8000-000000000005');

CREATE TABLE Foroush_Detail (Radif INTEGER PRIMARY KEY, KalaKhadamatName TEXT(100), KalaCode LONG, BargashtType YESNO,
  Price TEXT(19), MaliatArzeshAfzoodeh TEXT(19), AvarezArzeshAfzoodeh TEXT(19), KharidarPostCode TEXT(10),
  KharidarPerCityCode TEXT(5), KharidarTell TEXT(50), KharidarAddress TEXT(80), KharidarName TEXT(50),
  KharidarLastNameSherkatName TEXT(100), KharidarEconomicNO TEXT(16), KharidarNationalCode TEXT(12),
  HCKharidarTypeCode SHORT, KharidarHozeh LONG, StateCode SHORT, CityCode LONG, IsSent YESNO, TempKey GUID,
  HCKharidarType1Code SHORT);
INSERT INTO Foroush_Detail VALUES
  (1, 'فروش کالا', 2001, 0, '20000000', '1800000', '200000', '1346813411', '021', '66778899', 'تهران خیابان انقلاب پلاک ۵۰', 'رضا', 'محمدی', '522233445566', '2345678909', 1, NULL, 10, 1001100, 1, 'b1000000-0000-4000-8000-000000000001', 2),
  (2, 'فروش خدمات', 2002, 0, '35000000', '3150000', '350000', '7134683411', '071', '32112233', 'شیراز بلوار چمران پلاک ۱۴', '', 'شرکت آریا تجارت', '433344556677', '10104537899', 2, NULL, 17, 1701100, 0, 'b1000000-0000-4000-8000-000000000002', 2),
  (3, '', NULL, 0, '9000000', '810000', '90000', '', '', '', '', '', '', '', '', 1, NULL, 10, 1001100, 0, 'b1000000-0000-4000-8000-000000000003', 1),
  (4, 'صادرات کالا', 2004, 0, '60000000', '0', '0', '', '', '', 'استانبول خیابان استقلال پلاک ۹', '', 'شرکت ترک تجارت', '', '79927398713', 2, NULL, 98, 9801001, 0, 'b1000000-0000-4000-8000-000000000004', 4),
  (5, 'فروش کالا', 2005, 0, '12,000', '1080000', '120000', '1346813411', '021', '66554411', 'تهران خیابان شریعتی پلاک ۲', 'سارا', 'نوری', '', '4458123076', 1, NULL, 10, 1001100, 0, 'b1000000-0000-4000-8000-000000000005', 2),
  (6, 'صادرات خدمات', 2006, 0, '25000000', '0', '0', '', '', '', 'دبی خیابان شیخ زاید پلاک ۱', '', 'شرکت خلیج', '', '79927398713', 2, NULL, 10, 1001100, 0, 'b1000000-0000-4000-8000-000000000006', 3);

CREATE TABLE Gharardad_Detail (Radif INTEGER PRIMARY KEY, GharardadDate TEXT(10), GharardadNumber TEXT(50),
  GharardadSubject TEXT(100), BargashtType YESNO, PaymentDescription TEXT(100), PaymentImpurePrice TEXT(19),
  TotalPrice TEXT(19), MaliatArzeshAfzoodeh TEXT(19), AvarezArzeshAfzoodeh TEXT(19), MaliatMaksooreh TEXT(19),
  TarafGaradadNationalCode TEXT(12), TarafGaradadEconomicNO TEXT(16), HCTarafGaradadTypeCode SHORT,
  TarafGaradadPostCode TEXT(10), TarafGaradadPerCodeCity TEXT(5), TarafGaradadTell TEXT(50), TarafGaradadAddress TEXT(80),
  TarafGaradadName TEXT(50), TarafGharardadLastNameSherkatName TEXT(100), TarafGaradadHozeh LONG, StateCode SHORT,
  CityCode LONG, IsSent YESNO, TempKey GUID);
INSERT INTO Gharardad_Detail VALUES
  (1, '1395/04/10', 'ق-۱۰۱', 'ساخت انبار', 0, 'پرداخت قسط اول پیمان', '50000000', '50000000', '4500000', '500000', '2500000', '10860123456', '411199887766', 2, '1346813411', '021', '66001122', 'تهران خیابان ولیعصر پلاک ۹۰', '', 'شرکت عمران پایدار', NULL, 10, 1001100, 1, 'c1000000-0000-4000-8000-000000000001'),
  (2, '1395/05/20', 'ق-۱۰۲', 'نگهداری تاسیسات', 0, 'پرداخت ماهانه نگهداری', '12000000', '12000000', '1080000', '120000', '600000', '0013542419', '511122334455', 1, '8174673111', '031', '32001122', 'اصفهان خیابان نظر پلاک ۱۱', 'علی', 'رضایی', NULL, 20, 2001100, 0, 'c1000000-0000-4000-8000-000000000002'),
  (3, '1395/09/01', 'ق-۱۰۳', 'طراحی نرم افزار', 0, 'پرداخت مرحله دوم طراحی', '30000000', '30000000', '2700000', '300000', '1500000', '10329876544', '', 2, '9186745311', '051', '38001122', 'مشهد خیابان احمدآباد پلاک ۳', '', 'شرکت داده پردازان', NULL, 19, 1901100, 0, 'c1000000-0000-4000-8000-000000000003'),
  (4, '1395/06/05', 'ق-۱۰۴', 'مشاوره', 0, 'پرداخت', '8000000', '8000000', '720000', '80000', '400000', '3187456294', '', 1, '7134683411', '071', '36001122', 'شیراز خیابان ارم پلاک ۲۲', 'مریم', 'احمدی', NULL, 17, 1701100, 0, 'c1000000-0000-4000-8000-000000000004');

CREATE TABLE Emtenae_Detail (Radif INTEGER PRIMARY KEY, KharidarName TEXT(100), KharidarAddress TEXT(150),
  KalaKhadamatName TEXT(100), KharidDate TEXT(10), KharidPrice TEXT(19), IsSent YESNO, TempKey GUID);
INSERT INTO Emtenae_Detail VALUES
  (1, 'فروشگاه نور', 'تهران خیابان جمهوری پلاک ۴۰', 'لوازم برقی', '1395/04/12', '7000000', 1, 'd1000000-0000-4000-8000-000000000001'),
  (2, 'شرکت سپید', 'شیراز خیابان قصرالدشت پلاک ۶', 'مصالح ساختمانی', '1395/04/25', '18000000', 0, 'd1000000-0000-4000-8000-000000000002'),
  (3, 'بازرگانی امید', 'مشهد خیابان امام رضا پلاک ۱۷', 'مواد غذایی', '1395/05/03', '5000000', 0, 'd1000000-0000-4000-8000-000000000003');

-- DB/hel.mdb, the settings database (BaseClass.HelPath; also read by the updater): SQLite text for the stand-in
-- of Jet in stubs/OleDb, in the current layout of UpdateClass.cs.
CREATE TABLE config (id INTEGER PRIMARY KEY AUTOINCREMENT, AutoSaveSecond DOUBLE, AutoSaveMinute DOUBLE, AutoSaveEnable DOUBLE,
  AutoSaveLastBank TEXT COLLATE NOCASE, SaveNormal DOUBLE, Nevisande DOUBLE, DontShowForm DOUBLE, ShowEmpty DOUBLE,
  FishNumber DOUBLE, [Group] DOUBLE, Monasebat DOUBLE, Mokhatab DOUBLE, Mozu DOUBLE, Nemayeh DOUBLE, Manabe DOUBLE,
  Kholaseh DOUBLE, Bar DOUBLE, Tar DOUBLE, Matn DOUBLE, PrintPaper TEXT COLLATE NOCASE, Ghaleb DOUBLE, Backup DOUBLE,
  ISVerticalBardasht DOUBLE, ISShowNokteRooz DOUBLE, ISShowToolbarsMatn DOUBLE, ISShowSound DOUBLE, SearchOnvanKolli DOUBLE,
  SearchOnvanAll DOUBLE, SearchOnvanAm DOUBLE, SearchOnvanKhas DOUBLE, SearchMatnFish DOUBLE, SearchBarFish DOUBLE,
  SearchTarFish DOUBLE, SearchMokhatab DOUBLE, SearchMonasebat DOUBLE, SearchGroup DOUBLE, SearchKholaseh DOUBLE,
  SearchGhaleb DOUBLE, LastSearch TEXT COLLATE NOCASE, FishOpen DOUBLE, CompletSave DOUBLE, ActiveBanck TEXT COLLATE NOCASE,
  ISShowSarBarg DOUBLE, OlaviatMozu DOUBLE, OlaviatMokhatab DOUBLE, OlaviatMonasebat DOUBLE, OlaviatGroup DOUBLE, OlaviatGhaleb DOUBLE);
INSERT INTO config VALUES (1, 0, 10, 0, '', 1, 1, 0, 0, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 'A4', 1, 0,
  0, 1, 1, 1, 1, 0, 1, 1, 1, 0, 0, 0, 0, 0, 1, 0, '', 1, 0, 'bank1.mdb', 1, 0, 0, 0, 0, 0);
CREATE TABLE Master (ID INTEGER PRIMARY KEY AUTOINCREMENT, NameFarsi TEXT COLLATE NOCASE, NameEnglish TEXT COLLATE NOCASE,
  DefultWriter TEXT COLLATE NOCASE, LastUpdate TEXT COLLATE NOCASE);
INSERT INTO Master (NameFarsi, NameEnglish, DefultWriter, LastUpdate) VALUES ('بانک فیش', 'bank1.mdb', 'نویسنده', '');
CREATE TABLE tbl_NokteRooz (id INTEGER PRIMARY KEY AUTOINCREMENT, Matn TEXT COLLATE NOCASE, NameFile TEXT COLLATE NOCASE,
  AddressFile TEXT COLLATE NOCASE, Show DOUBLE);
INSERT INTO tbl_NokteRooz (Matn, NameFile, AddressFile, Show) VALUES
  ('برای ساختن فیش تازه، از نوار ابزار گزینه فیش جدید را بزنید.', '', '', 1),
  ('هر فیش را می‌توان در چند موضوع و گروه جای داد.', '', '', 1),
  ('با جستجوی پیشرفته می‌توانید در متن، ترجمه و برداشت فیش‌ها جستجو کنید.', '', '', 1);
CREATE TABLE tbl_Backup (id INTEGER PRIMARY KEY AUTOINCREMENT, Address TEXT COLLATE NOCASE, Shomarh DOUBLE,
  Tarbacking TEXT COLLATE NOCASE, idBackup DOUBLE, idBank DOUBLE);
CREATE TABLE tbl_BackupPropertise (id INTEGER PRIMARY KEY AUTOINCREMENT, Address TEXT COLLATE NOCASE, countb DOUBLE,
  Timeing DOUBLE, TypeTimeing DOUBLE, Sound DOUBLE, Tarbacking TEXT COLLATE NOCASE, idBank DOUBLE);
CREATE TABLE tbl_TempSplit (id INTEGER PRIMARY KEY AUTOINCREMENT, Number TEXT COLLATE NOCASE, [Check] TEXT COLLATE NOCASE,
  Column1_splitchEck TEXT COLLATE NOCASE, Sound_Name TEXT COLLATE NOCASE, StartTime TEXT COLLATE NOCASE,
  EndTime TEXT COLLATE NOCASE, FullNameWhitPath TEXT COLLATE NOCASE, CheckForSplit TEXT COLLATE NOCASE, Sta TEXT COLLATE NOCASE,
  [End] TEXT COLLATE NOCASE, FileAddress TEXT COLLATE NOCASE);
CREATE TABLE TRoom (EngishName TEXT COLLATE NOCASE, FarsiName TEXT COLLATE NOCASE, Writer TEXT COLLATE NOCASE, LatinName TEXT COLLATE NOCASE);
CREATE TABLE tbl_Update (Version TEXT COLLATE NOCASE);

-- Schema of the reference database read by the ZalviVel client: every table and column the code in src/ reads (42 tables).
-- Plain T-SQL that SQLite also reads (no (max) types, no brackets, no IDENTITY, no constraints besides PRIMARY KEY).
-- Tables live in the default schema (dbo); the code names some of them with and some without the dbo. prefix.
-- Text that the code compares, searches (LIKE) or sorts uses a Cyrillic case-insensitive collation.
-- Encrypted and UTF-16LE text values are varbinary(8000); photos are image. Product.p10 is tinyint (the code compares its text with "1").
CREATE TABLE Country (CountryCode nvarchar(10) PRIMARY KEY, RusName nvarchar(255));
CREATE TABLE Company (CompanyID int PRIMARY KEY, LocalName nvarchar(500) COLLATE Cyrillic_General_CI_AS, Property nvarchar(100), CountryCode nvarchar(10));
CREATE TABLE Product (ProductID int PRIMARY KEY, RusName nvarchar(500) COLLATE Cyrillic_General_CI_AS, EngName nvarchar(500) COLLATE Cyrillic_General_CI_AS,
  ZipInfo nvarchar(1000) COLLATE Cyrillic_General_CI_AS, RegistrationDate datetime, DateOfCloseRegistration datetime, RegistrationNumber nvarchar(50),
  Composition nvarchar(4000), ProductTypeCode nvarchar(10) COLLATE Cyrillic_General_CI_AS, p10 tinyint);
CREATE TABLE Product_Company (ProductID int, CompanyID int, ItsMainCompany bit, CompanyRusNote nvarchar(255), Ranking smallint, PRIMARY KEY (ProductID, CompanyID));
CREATE TABLE Document (DocumentID int PRIMARY KEY, ArticleID int, RusName nvarchar(500) COLLATE Cyrillic_General_CI_AS, EngName nvarchar(500) COLLATE Cyrillic_General_CI_AS,
  YearEdition nvarchar(4), CompiledComposition nvarchar(4000), NewForCurrentEdition bit,
  PhInfluence varbinary(8000), PhKinetics varbinary(8000), Indication varbinary(8000), Dosage varbinary(8000), SideEffects varbinary(8000),
  ContraIndication varbinary(8000), Lactation varbinary(8000), SpecialInstruction varbinary(8000), OverDosage varbinary(8000),
  Interaction varbinary(8000), PharmDelivery varbinary(8000), StorageCondition varbinary(8000),
  RenalInsuf varbinary(8000), HepatoInsuf varbinary(8000), ElderlyInsuf varbinary(8000), ChildInsuf varbinary(8000),
  PregnancyUsing nvarchar(4) COLLATE Cyrillic_General_CI_AS, NursingUsing nvarchar(4) COLLATE Cyrillic_General_CI_AS,
  RenalInsufUsing nvarchar(4) COLLATE Cyrillic_General_CI_AS, HepatoInsufUsing nvarchar(4) COLLATE Cyrillic_General_CI_AS,
  ElderlyInsufUsing nvarchar(4) COLLATE Cyrillic_General_CI_AS, ChildInsufUsing nvarchar(4) COLLATE Cyrillic_General_CI_AS);
CREATE TABLE Product_Document (ProductID int, DocumentID int, PRIMARY KEY (ProductID, DocumentID));
CREATE TABLE Molecule (MoleculeID int PRIMARY KEY, RusName nvarchar(500) COLLATE Cyrillic_General_CI_AS, LatName nvarchar(500) COLLATE Cyrillic_General_CI_AS,
  GDDB_MoleculeID int, GDDB_MOLECULENAMEID int);
CREATE TABLE MoleculeName (MoleculeNameID int PRIMARY KEY, MoleculeID int);
CREATE TABLE Product_Item (ProductID int, ItemID int, PRIMARY KEY (ProductID, ItemID));
CREATE TABLE Item_ActiveIngredient (ItemID int, MoleculeNameID int, PRIMARY KEY (ItemID, MoleculeNameID));
CREATE TABLE Molecule_Document (MoleculeID int, DocumentID int, PRIMARY KEY (MoleculeID, DocumentID));
CREATE TABLE Nozology (NozologyCode nvarchar(8) COLLATE Cyrillic_General_CI_AS PRIMARY KEY, Code nvarchar(8) COLLATE Cyrillic_General_CI_AS,
  Name nvarchar(500), ParentCode nvarchar(8), p10 tinyint);
CREATE TABLE Document_IndicNozology (DocumentID int, NozologyCode nvarchar(8) COLLATE Cyrillic_General_CI_AS, PRIMARY KEY (DocumentID, NozologyCode));
CREATE TABLE ClinicoPhPointers (ClPhPointerID int PRIMARY KEY, Code nvarchar(50) COLLATE Cyrillic_General_CI_AS, Name nvarchar(500), ParentCode nvarchar(50), p10 tinyint);
CREATE TABLE Document_ClPhPointers (DocumentID int, ClPhPointerID int, PRIMARY KEY (DocumentID, ClPhPointerID));
CREATE TABLE Document_InfoPage (DocumentID int, InfoPageID int, PRIMARY KEY (DocumentID, InfoPageID));
CREATE TABLE ATC (ATCCode nvarchar(8) COLLATE Cyrillic_General_CI_AS PRIMARY KEY, RusName nvarchar(500), ParentATCCode nvarchar(8), p10 tinyint);
CREATE TABLE Product_ATC (ProductID int, ATCCode nvarchar(8) COLLATE Cyrillic_General_CI_AS, PRIMARY KEY (ProductID, ATCCode));
CREATE TABLE PhThGroups (id int PRIMARY KEY, Name nvarchar(500) COLLATE Cyrillic_General_CI_AS, p10 tinyint);
CREATE TABLE Product_PhThGrp (ProductID int, PhThGroupsID int, PRIMARY KEY (ProductID, PhThGroupsID));
CREATE TABLE ClPhGroups (ClPhGroupsID int PRIMARY KEY, Name nvarchar(500));
CREATE TABLE Product_ClPhGroups (ProductID int, ClPhGroupsID int, PRIMARY KEY (ProductID, ClPhGroupsID));
CREATE TABLE ProductPicture (ProductID int, PictureID int, PRIMARY KEY (ProductID, PictureID));
CREATE TABLE T_img (PictureID int PRIMARY KEY, img image);
CREATE TABLE Route_Of_Admin (RouteID int PRIMARY KEY, DrugDSMRouteID int);
CREATE TABLE Product_Item_Route (ProductID int, RouteID int, PRIMARY KEY (ProductID, RouteID));
CREATE TABLE GDDB_Molecule (GDDB_MOLECULEID int, GDDB_MOLECULENAMEID int, GDDB_MOLECULENAME nvarchar(500), PRIMARY KEY (GDDB_MOLECULEID, GDDB_MOLECULENAMEID));
CREATE TABLE GDDB_AU_DRUG_INTERACT_CLASS (DRUGINTERACTCLASSID int PRIMARY KEY, DRUGINTERACTCLASSDESC varbinary(8000));
CREATE TABLE GDDB_AUDRUG_MOLECULE_ROUTE_INTERACT (MOLECULEID int, DSMROUTEID int, DRUGINTERACTCLASSID int, PRIMARY KEY (MOLECULEID, DSMROUTEID, DRUGINTERACTCLASSID));
CREATE TABLE GDDB_AU_DRUG_CLASS_INTERACTION (DRUGINTERACTCLASSID1 int, DRUGINTERACTCLASSID2 int, INTERACTIONNOTES varbinary(8000), INTERACTIONNOTES_RU varbinary(8000),
  PRIMARY KEY (DRUGINTERACTCLASSID1, DRUGINTERACTCLASSID2));
CREATE TABLE GDDB_AU_DRUG_INTERACTION_REFERENCE (DRUGINTERACTCLASSID1 int, DRUGINTERACTCLASSID2 int, REFERENCE varbinary(8000));
CREATE TABLE HEALTH_ISSUE (HEALTHISSUEID int PRIMARY KEY, HEALTHISSUEDESC_RUS nvarchar(500) COLLATE Cyrillic_General_CI_AS);
CREATE TABLE HEALTH_ISSUE_INTERACT_CLASS (HEALTHISSUEINTERACTCLASSID int PRIMARY KEY, HEALTHISSUEINTERACTCLASSDESC nvarchar(500));
CREATE TABLE HEALTH_MOL_ROUTE_INTERACT (MOLECULEID int, DSMROUTEID int, HEALTHISSUEINTERACTCLASSID int, PRIMARY KEY (MOLECULEID, DSMROUTEID, HEALTHISSUEINTERACTCLASSID));
CREATE TABLE HEALTH_ISSUE_INTERACT (HEALTHISSUEID int, HEALTHISSUEINTERACTCLASSID int, INTERACTIONNOTES_RUS varbinary(8000), PRIMARY KEY (HEALTHISSUEID, HEALTHISSUEINTERACTCLASSID));
CREATE TABLE HEALTH_ISSUE_INT_REFERENCE (HEALTHISSUEID int, HEALTHISSUEINTERACTCLASSID int, REFERENCE varbinary(8000), PRIMARY KEY (HEALTHISSUEID, HEALTHISSUEINTERACTCLASSID));
CREATE TABLE SUBSTANCE_CLASS (SUBSTANCECLASSID int PRIMARY KEY, SUBSTANCECLASSNAME_RUSS nvarchar(500) COLLATE Cyrillic_General_CI_AS);
CREATE TABLE MOLECULE_SUBSTANCE (MOLECULEID int, SUBSTANCECLASSID int, PRIMARY KEY (MOLECULEID, SUBSTANCECLASSID));
CREATE TABLE cr_BAD (id int PRIMARY KEY, num_reg nvarchar(255) COLLATE Cyrillic_General_CI_AS, product nvarchar(1000) COLLATE Cyrillic_General_CI_AS, doc nvarchar(4000),
  company1 nvarchar(4000) COLLATE Cyrillic_General_CI_AS, company2 nvarchar(4000), condition nvarchar(4000), area nvarchar(4000), protocol nvarchar(4000),
  label varbinary(8000), characteristic varbinary(8000));
CREATE TABLE med_product (id int PRIMARY KEY, num_reg nvarchar(255) COLLATE Cyrillic_General_CI_AS, date_reg datetime, date_unreg datetime,
  med_prod nvarchar(4000) COLLATE Cyrillic_General_CI_AS, company nvarchar(4000) COLLATE Cyrillic_General_CI_AS, address nvarchar(4000), code nvarchar(100), class nvarchar(50));
CREATE TABLE Tabl_Login_Health (login nvarchar(256) COLLATE Cyrillic_General_CI_AS, num int, id int, name nvarchar(1000), PRIMARY KEY (login, num));
CREATE TABLE Tabl_Login_Anamnez (login nvarchar(256) COLLATE Cyrillic_General_CI_AS, ind int, num int, id int, name nvarchar(1000), PRIMARY KEY (login, ind, num));

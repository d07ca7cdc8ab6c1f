-- The application's database (MariaDB, with lower_case_table_names=1: the scripts spell tables and aliases in
-- mixed case): the tables and columns that the scripts' SQL names, with the types and keys found there. Ids are
-- strings (quoted in the SQL, zero-padded, new id = MAX + 1), except the numeric ones (NoChargement, IdTare, IdEtat).
-- Load it into an empty database: mysql -u veldetec -p veldetec < schema.sql

-- Reference tables of the data-entry screens
CREATE TABLE IF NOT EXISTS Commune (IdCommune VARCHAR(20) NOT NULL PRIMARY KEY, Nom VARCHAR(100));
CREATE TABLE IF NOT EXISTS LieuDit (IdLieuDit VARCHAR(20) NOT NULL PRIMARY KEY, Désignation VARCHAR(100), IdCommune VARCHAR(20));
CREATE TABLE IF NOT EXISTS Coopérateur (IdCoopérateur VARCHAR(20) NOT NULL PRIMARY KEY, Nom VARCHAR(100), Prénom VARCHAR(100),
	Adresse VARCHAR(255), CodePostal VARCHAR(10), Commune VARCHAR(100));
CREATE TABLE IF NOT EXISTS Groupement (IdGrp VARCHAR(20) NOT NULL PRIMARY KEY, Nom VARCHAR(100));
CREATE TABLE IF NOT EXISTS Métayage (IdMétayage VARCHAR(20) NOT NULL PRIMARY KEY, Récoltant VARCHAR(20), Propriétaire VARCHAR(20),
	Part VARCHAR(20), CodeBadge VARCHAR(20), IdGrp VARCHAR(20));
CREATE TABLE IF NOT EXISTS Cépage (IdCépage VARCHAR(20) NOT NULL PRIMARY KEY, Désignation VARCHAR(100), QuotasSurface DOUBLE,
	CépageRouge BOOLEAN, GestionQuotas BOOLEAN);
CREATE TABLE IF NOT EXISTS Sélection (IdSélection VARCHAR(20) NOT NULL PRIMARY KEY, Désignation VARCHAR(100), QuotasSurface DOUBLE,
	DegrésRequis BOOLEAN, GestionQuotas BOOLEAN, DegresMini DOUBLE);
CREATE TABLE IF NOT EXISTS CépageSélection (Cépage VARCHAR(20) NOT NULL, Sélection VARCHAR(20) NOT NULL, IdSélection VARCHAR(20) INVISIBLE,
	PRIMARY KEY (Cépage, Sélection));
CREATE TABLE IF NOT EXISTS Qualité (IdQualité VARCHAR(20) NOT NULL PRIMARY KEY, Désignation VARCHAR(100), GestionQuotas BOOLEAN);
CREATE TABLE IF NOT EXISTS Ramassage (IdRamassage VARCHAR(20) NOT NULL PRIMARY KEY, Désignation VARCHAR(100));
CREATE TABLE IF NOT EXISTS Tare (IdTare INT NOT NULL PRIMARY KEY, Valeur DOUBLE);
-- One table per extra load information (GLOBAL.NBINFOCHARGNT); the cave exports name two
CREATE TABLE IF NOT EXISTS InfoChargnt1 (IdInfoChargnt1 VARCHAR(20) NOT NULL PRIMARY KEY, Désignation VARCHAR(100));
CREATE TABLE IF NOT EXISTS InfoChargnt2 (IdInfoChargnt2 VARCHAR(20) NOT NULL PRIMARY KEY, Désignation VARCHAR(100));
-- Weighing sites ('P…' are the postes' own pseudo-sites); Password is a PASSWORD() hash
CREATE TABLE IF NOT EXISTS Site (CodeSite VARCHAR(20) NOT NULL PRIMARY KEY, Nom VARCHAR(100), IdChai VARCHAR(20), Password VARCHAR(41));
CREATE TABLE IF NOT EXISTS Cuve (IdCuve VARCHAR(20) NOT NULL, CodeSite VARCHAR(20) NOT NULL, Désignation VARCHAR(100), Capacité DOUBLE,
	Contenu DOUBLE, TypeCuve VARCHAR(20), Degrés DOUBLE, Tare DOUBLE, PRIMARY KEY (CodeSite, IdCuve));

-- Loads (IdTare holds the number of crates) and their vats
CREATE TABLE IF NOT EXISTS Chargement (CodeSite VARCHAR(20) NOT NULL, NoChargement INT NOT NULL, DateCh DATETIME, Masse DOUBLE,
	Degré DOUBLE, NoQuai VARCHAR(20), Métayage VARCHAR(20), Cépage VARCHAR(20), Qualité VARCHAR(20), Sélection VARCHAR(20),
	LieuDit VARCHAR(20), Cuve VARCHAR(20), NumVoie VARCHAR(20), IdTare INT, DateSortie DATETIME, Operateur VARCHAR(50),
	Ramassage VARCHAR(20), PeséeAuto BOOLEAN, AnalyseAuto BOOLEAN, MétayageAuto BOOLEAN, SaisieAdmin BOOLEAN, Synchronisé BOOLEAN,
	InfoChargnt1 VARCHAR(20), InfoChargnt2 VARCHAR(20), PRIMARY KEY (CodeSite, NoChargement));
CREATE TABLE IF NOT EXISTS CuvesChargnts (CodeSite VARCHAR(20) NOT NULL, NoChargement INT NOT NULL, IdCuve VARCHAR(20) NOT NULL,
	Quantite DOUBLE, Tare DOUBLE, Secondaire BOOLEAN, SortIndex INT, PRIMARY KEY (CodeSite, NoChargement, IdCuve));
CREATE TABLE IF NOT EXISTS CuvesChgContenu (CodeSite VARCHAR(20) NOT NULL, IdCuve VARCHAR(20) NOT NULL, DateChg DATETIME NOT NULL,
	ContenuAvant DOUBLE, ContenuApres DOUBLE, DegrésAvant DOUBLE, DegrésApres DOUBLE, Info VARCHAR(255), TareAvant DOUBLE,
	TareApres DOUBLE, PRIMARY KEY (CodeSite, IdCuve, DateChg));
CREATE TABLE IF NOT EXISTS Journal (DateHeure DATETIME, CodeSite VARCHAR(20), Char_Site VARCHAR(20), Char_No INT, Titre VARCHAR(100),
	Texte1 TEXT);

-- Quotas (DateDebut 1900-01-01: every day)
CREATE TABLE IF NOT EXISTS Quotas (IdQuotas VARCHAR(20) NOT NULL PRIMARY KEY, Métayage VARCHAR(20), Cépage VARCHAR(20),
	Sélection VARCHAR(20), Quotas DOUBLE);
CREATE TABLE IF NOT EXISTS QuotasGrp (IdQuotas VARCHAR(20) NOT NULL PRIMARY KEY, IdGrp VARCHAR(20), Cépage VARCHAR(20),
	Sélection VARCHAR(20), Quotas DOUBLE);
CREATE TABLE IF NOT EXISTS QuotasDateGrp (IdReferent VARCHAR(20) NOT NULL, DateDebut DATETIME NOT NULL, Cépage VARCHAR(20) NOT NULL,
	Sélection VARCHAR(20) NOT NULL, Quotas DOUBLE, PRIMARY KEY (IdReferent, DateDebut, Cépage, Sélection));
CREATE TABLE IF NOT EXISTS QuotasDateGrpMembre (IdReferent VARCHAR(20) NOT NULL, DateDebut DATETIME NOT NULL, Cépage VARCHAR(20) NOT NULL,
	Sélection VARCHAR(20) NOT NULL, IdExploitant VARCHAR(20) NOT NULL,
	PRIMARY KEY (IdReferent, DateDebut, Cépage, Sélection, IdExploitant));

-- Parameters, terminology, users and rights
CREATE TABLE IF NOT EXISTS parameter (Domain VARCHAR(50) NOT NULL, IdParam VARCHAR(50) NOT NULL, Label VARCHAR(255), Value TEXT,
	ValueType VARCHAR(20), Image VARCHAR(100), Description TEXT, Data TEXT, SortIndex INT, IsSystem BOOLEAN NOT NULL DEFAULT 0,
	PRIMARY KEY (Domain, IdParam));
CREATE TABLE IF NOT EXISTS localparameter (Domain VARCHAR(50) NOT NULL, IdParam VARCHAR(50) NOT NULL, Value TEXT,
	PRIMARY KEY (Domain, IdParam));
CREATE TABLE IF NOT EXISTS terminologie (Variable VARCHAR(50) NOT NULL PRIMARY KEY, Titre VARCHAR(100), Le VARCHAR(20), De VARCHAR(20),
	Du VARCHAR(20));
CREATE TABLE IF NOT EXISTS user (IdUser INT NOT NULL PRIMARY KEY, UserType INT, Password VARCHAR(41), Enabled BOOLEAN);
CREATE TABLE IF NOT EXISTS contact (IdContact INT NOT NULL PRIMARY KEY, ContactType VARCHAR(20) NOT NULL DEFAULT '', Name VARCHAR(100),
	ShortName VARCHAR(50), EMail VARCHAR(100), Phone1 VARCHAR(30), Enabled BOOLEAN);
CREATE TABLE IF NOT EXISTS rights (UserType INT NOT NULL, Domain VARCHAR(100) NOT NULL, Rights VARCHAR(50), PRIMARY KEY (UserType, Domain));
CREATE TABLE IF NOT EXISTS rightsdomain (Domain VARCHAR(100) NOT NULL PRIMARY KEY, Name VARCHAR(100));

-- Stored reports and imports (Parametres: "X1|P0|S0|Ffile" for an import, NULL for a report)
CREATE TABLE IF NOT EXISTS MSysEtats (IdEtat INT NOT NULL PRIMARY KEY, Titre VARCHAR(255), `SQL` TEXT, Exportation BOOLEAN,
	Format VARCHAR(10), LongChps TEXT, Parametres VARCHAR(255));

-- Application log, and the synchronisation journal filled by the _TRGSYNC_ triggers (same text as the setting
-- .{VELDETEC}.SYNCHRO.INITDB.CREATETABLE); PK holds the key values joined by a tab and '|'
CREATE TABLE IF NOT EXISTS log (IdSite VARCHAR(50), domain VARCHAR(100), param VARCHAR(100), label VARCHAR(255), data TEXT);
CREATE TABLE IF NOT EXISTS edvsync (UID INT NOT NULL AUTO_INCREMENT PRIMARY KEY, TriggerTime DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP, TableName VARCHAR(64) NOT NULL, Action VARCHAR(10) NOT NULL, PK VARCHAR(255), `To` VARCHAR(64));

-- DATE_FORMAT with French day and month names ("%a %d/%c" gives "lun 14/12"), for the statistics
CREATE FUNCTION IF NOT EXISTS DATE_FORMAT_FR(d DATETIME, f VARCHAR(100)) RETURNS VARCHAR(100) DETERMINISTIC
	RETURN DATE_FORMAT(d, f, 'fr_FR');

-- The synchronisation (SYNCHRO.DATASOURCE) connects as edvsync@localhost, whose changes the triggers do not journal;
-- it makes the journal and its triggers and upgrades the database
CREATE USER IF NOT EXISTS edvsync@localhost IDENTIFIED BY 'edvsync';
SET @grant = CONCAT('GRANT ALL PRIVILEGES ON `', DATABASE(), '`.* TO edvsync@localhost');
PREPARE grant_edvsync FROM @grant;
EXECUTE grant_edvsync;
DEALLOCATE PREPARE grant_edvsync;

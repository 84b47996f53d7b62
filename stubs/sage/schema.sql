-- Stand-in for the Sage 100 company database (Sage 100 Comptabilite): the tables and columns that
-- Virement 100 reads or writes, on PostgreSQL. Identifiers are unquoted (folded to lower case).
-- Column types follow the casts of the F_*/P_* classes: short -> smallint, int -> integer,
-- decimal -> numeric(24,6), float (SageDbType.Double) -> double precision, DateTime -> date
-- (JM_Date + EC_Jour - 1 is date arithmetic), string -> varchar of the Sage length.

CREATE TABLE P_DOSSIER (
    cbIndice smallint PRIMARY KEY,
    D_RaisonSoc varchar(35),
    D_Siret varchar(15),
    D_Identifiant varchar(25),
    N_DeviseCompte smallint,
    D_DebutExo01 date, D_DebutExo02 date, D_DebutExo03 date, D_DebutExo04 date, D_DebutExo05 date
);

CREATE TABLE P_DEVISE (
    cbIndice smallint PRIMARY KEY,
    D_Intitule varchar(35),
    D_Cours numeric(24,6),
    D_Monnaie varchar(35),
    D_SousMonnaie varchar(35),
    D_CodeISO varchar(3),
    D_Sigle varchar(3)
);

CREATE TABLE P_REGLEMENT (
    cbIndice smallint PRIMARY KEY,
    R_Intitule varchar(35)
);

CREATE TABLE F_JOURNAUX (
    JO_Num varchar(6) PRIMARY KEY,
    JO_Intitule varchar(35),
    JO_Type smallint,
    CG_Num varchar(13)
);

CREATE TABLE F_PAYS (
    PA_Intitule varchar(70) PRIMARY KEY,
    PA_Code varchar(6),
    PA_CodeEdi varchar(35),
    PA_Assurance double precision,
    PA_Transport double precision,
    PA_CodeISO2 varchar(2),
    PA_SEPA smallint
);

CREATE TABLE F_PROTECTIONCPTA (
    PROT_User varchar(35) PRIMARY KEY,
    PROT_Pwd varchar(64)
);

CREATE TABLE F_BANQUE (
    BQ_No integer PRIMARY KEY,
    BQ_Intitule varchar(70),
    BQ_Adresse varchar(35),
    BQ_Complement varchar(35),
    BQ_CodePostal varchar(10),
    BQ_Ville varchar(35),
    BQ_CodeRegion varchar(35),
    BQ_Pays varchar(35),
    BQ_Contact varchar(17),
    BQ_Abrege varchar(17),
    BQ_BIC varchar(35)
);

CREATE TABLE F_EBANQUE (
    EB_No integer PRIMARY KEY,
    BQ_No integer NOT NULL,
    EB_Banque varchar(24),
    EB_Guichet varchar(24),
    EB_Compte varchar(35),
    EB_Cle varchar(2),
    EB_Commentaire varchar(69),
    JO_Num varchar(6),
    EB_Struct smallint,
    N_Devise smallint,
    EB_Abrege varchar(17),
    EB_Adresse varchar(35),
    EB_Complement varchar(35),
    EB_CodePostal varchar(9),
    EB_Ville varchar(35),
    EB_Pays varchar(35),
    EB_BIC varchar(15),
    EB_IBAN varchar(35),
    EB_CalculIBAN smallint,
    EB_NomAgence varchar(35),
    EB_IntraGroupe smallint
);

-- Escompte: the numeric free field named by the FreeFieldDiscount setting (a percentage).
CREATE TABLE F_COMPTET (
    CT_Num varchar(17) PRIMARY KEY,
    CT_Intitule varchar(35),
    CT_Type smallint,
    CG_NumPrinc varchar(13),
    CT_Qualite varchar(17),
    CT_Classement varchar(17),
    CT_Contact varchar(35),
    CT_Adresse varchar(35),
    CT_Complement varchar(35),
    CT_CodePostal varchar(9),
    CT_Ville varchar(35),
    CT_CodeRegion varchar(25),
    CT_Pays varchar(35),
    BT_Num smallint DEFAULT 0,
    N_Devise smallint DEFAULT 0,
    CT_Ape varchar(7),
    CT_Identifiant varchar(25),
    CT_Siret varchar(15),
    Escompte double precision DEFAULT 0
);

CREATE TABLE F_BANQUET (
    CT_Num varchar(17) NOT NULL,
    BT_Num smallint NOT NULL,
    BT_Intitule varchar(35),
    BT_Banque varchar(24),
    BT_Guichet varchar(24),
    BT_Compte varchar(35),
    BT_Cle varchar(2),
    BT_Commentaire varchar(69),
    BT_Struct smallint,
    N_Devise smallint,
    BT_Adresse varchar(35),
    BT_Complement varchar(35),
    BT_CodePostal varchar(9),
    BT_Ville varchar(35),
    BT_Pays varchar(35),
    BT_BIC varchar(15),
    BT_IBAN varchar(35),
    BT_CalculIBAN smallint,
    BT_NomAgence varchar(35),
    PRIMARY KEY (CT_Num, BT_Num)
);

CREATE TABLE F_JMOUV (
    JO_Num varchar(6) NOT NULL,
    JM_Date date NOT NULL,
    JM_Cloture smallint,
    JM_Impression smallint,
    JM_DateCloture date,
    PRIMARY KEY (JO_Num, JM_Date)
);

-- Affaire and Service: text free fields that the FreeFieldsEntries setting may name.
CREATE TABLE F_ECRITUREC (
    EC_No serial PRIMARY KEY,
    JO_Num varchar(6) NOT NULL,
    EC_NoLink integer DEFAULT 0,
    JM_Date date NOT NULL,
    EC_Jour smallint DEFAULT 1,
    EC_Date date,
    EC_Piece varchar(13) DEFAULT '',
    EC_RefPiece varchar(17) DEFAULT '',
    EC_TresoPiece varchar(17) DEFAULT '',
    CG_Num varchar(13) NOT NULL,
    CG_NumCont varchar(13),
    CT_Num varchar(17),
    EC_Intitule varchar(35) DEFAULT '',
    N_Reglement smallint DEFAULT 0,
    EC_Echeance date,
    EC_Parite numeric(24,6) DEFAULT 0,
    EC_Quantite numeric(24,6) DEFAULT 0,
    N_Devise smallint DEFAULT 0,
    EC_Sens smallint DEFAULT 0,
    EC_Montant numeric(24,6) DEFAULT 0,
    EC_Lettre smallint DEFAULT 0,
    EC_Lettrage varchar(3) DEFAULT '',
    EC_Point smallint DEFAULT 0,
    EC_Pointage varchar(3) DEFAULT '',
    EC_Impression smallint DEFAULT 0,
    EC_Cloture smallint DEFAULT 0,
    EC_CType smallint DEFAULT 0,
    EC_Rappel smallint DEFAULT 0,
    CT_NumCont varchar(17),
    EC_LettreQ smallint DEFAULT 0,
    EC_LettrageQ varchar(3) DEFAULT '',
    EC_ANType smallint DEFAULT 0,
    EC_RType smallint DEFAULT 0,
    EC_Devise numeric(24,6) DEFAULT 0,
    EC_Remise smallint DEFAULT 0,
    EC_ExportExpert smallint DEFAULT 0,
    TA_Code varchar(5),
    EC_Norme smallint DEFAULT 0,
    TA_Provenance smallint DEFAULT 0,
    EC_PenalType smallint DEFAULT 0,
    EC_DatePenal date,
    EC_DateRelance date,
    EC_DateRappro date,
    EC_Reference varchar(17) DEFAULT '',
    EC_StatusRegle smallint DEFAULT 0,
    EC_MontantRegle numeric(24,6) DEFAULT 0,
    EC_DateRegle date,
    EC_RIB integer DEFAULT 0,
    EC_DateOp date,
    EC_NoCloture integer DEFAULT 0,
    Affaire varchar(35) DEFAULT '',
    Service varchar(35) DEFAULT ''
);

-- Like Sage, the database numbers new entries: an insert giving EC_No 0 or NULL gets the next one.
CREATE FUNCTION f_ecriturec_ec_no() RETURNS trigger LANGUAGE plpgsql AS $$
BEGIN
    IF NEW.EC_No IS NULL OR NEW.EC_No = 0 THEN
        NEW.EC_No := nextval('f_ecriturec_ec_no_seq');
    END IF;
    RETURN NEW;
END $$;
CREATE TRIGGER f_ecriturec_ec_no BEFORE INSERT ON F_ECRITUREC
    FOR EACH ROW EXECUTE FUNCTION f_ecriturec_ec_no();

-- Like Sage, the database numbers a new tiers bank account given BT_Num 0 (the tiers' highest plus
-- one) and makes a tiers' first account its main one (F_COMPTET.BT_Num).
CREATE FUNCTION f_banquet_bt_num() RETURNS trigger LANGUAGE plpgsql AS $$
BEGIN
    IF NEW.BT_Num = 0 THEN
        SELECT COALESCE(MAX(BT_Num), 0) + 1 INTO NEW.BT_Num FROM F_BANQUET WHERE CT_Num = NEW.CT_Num;
    END IF;
    UPDATE F_COMPTET SET BT_Num = NEW.BT_Num WHERE CT_Num = NEW.CT_Num AND COALESCE(BT_Num, 0) = 0;
    RETURN NEW;
END $$;
CREATE TRIGGER f_banquet_bt_num BEFORE INSERT ON F_BANQUET
    FOR EACH ROW EXECUTE FUNCTION f_banquet_bt_num();

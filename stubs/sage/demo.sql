-- Stand-in for the Sage 100 company database: the demo company "Démo SARL" (company currency EUR).
-- Dates follow CURRENT_DATE: invoices of the previous and current month, due this month and next,
-- bank entries of the current fiscal year (which starts on January 1st).

INSERT INTO P_DOSSIER (cbIndice, D_RaisonSoc, D_Siret, D_Identifiant, N_DeviseCompte, D_DebutExo01, D_DebutExo02)
SELECT 1, 'Démo SARL', '12345678200010', 'FR11123456782', 1, (y - interval '1 year')::date, y
FROM (SELECT date_trunc('year', CURRENT_DATE)::date y) d;

INSERT INTO P_DEVISE VALUES
    (1, 'Euro', 1, 'Euro', 'Centime', 'EUR', '€'),
    (2, 'Dollar américain', 1.05, 'Dollar', 'Cent', 'USD', '$'),
    (3, 'Livre sterling', 0.85, 'Livre', 'Penny', 'GBP', '£'),
    (4, '', 0, '', '', '', '');

INSERT INTO P_REGLEMENT VALUES (1, 'Virement'), (2, 'Chèque'), (3, 'LCR'), (4, 'Prélèvement'), (5, '');

INSERT INTO F_JOURNAUX VALUES
    ('ACH', 'Journal des achats', 0, ''),
    ('BQ1', 'Banque BNP Paribas EUR', 2, '512100'),
    ('BQ2', 'Banque Société Générale USD', 2, '512200'),
    ('OD', 'Opérations diverses', 3, '');

INSERT INTO F_PAYS VALUES
    ('France', 'FR', 'FRA', 0, 0, 'FR', 1),
    ('Allemagne', 'DE', 'DEU', 0, 0, 'DE', 1),
    ('Royaume-Uni', 'GB', 'GBR', 0, 0, 'GB', 1),
    ('États-Unis', 'US', 'USA', 0, 0, 'US', 0);

-- PROT_Pwd: SageCrypto.Encrypt("demo"), the uppercase hexadecimal SHA-1 of the password.
INSERT INTO F_PROTECTIONCPTA VALUES ('demo', '89E495E7941CF9E40E6980D14A16BF023CCD4C91');

INSERT INTO F_BANQUE VALUES
    (1, 'BNP Paribas', '16 boulevard des Italiens', '', '75009', 'Paris', '', 'France', '', 'BNP', 'BNPAFRPP'),
    (2, 'Société Générale', '29 boulevard Haussmann', '', '75009', 'Paris', '', 'France', '', 'SG', 'SOGEFRPP');

INSERT INTO F_EBANQUE (EB_No, BQ_No, EB_Banque, EB_Guichet, EB_Compte, EB_Cle, EB_Commentaire, JO_Num,
    EB_Struct, N_Devise, EB_Abrege, EB_Ville, EB_Pays, EB_BIC, EB_IBAN, EB_CalculIBAN, EB_NomAgence, EB_IntraGroupe)
VALUES
    (1, 1, '30004', '00828', 'FR76 3000 4008 2800 0123 4567 841', '41', 'Compte courant', 'BQ1',
     3, 0, 'BNP EUR', 'Paris', 'France', 'BNPAFRPP', 'FR7630004008280001234567841', 0, 'Paris Opéra', 0),
    (2, 2, '30003', '03620', 'FR76 3000 3036 2000 0202 1987 473', '73', 'Compte en dollars', 'BQ2',
     3, 2, 'SG USD', 'Paris', 'France', 'SOGEFRPP', 'FR7630003036200002021987473', 0, 'Paris Haussmann', 0);

-- Suppliers (CT_Type 1) and employees (CT_Type 2); BT_Num is the main bank account, 0 for none.
INSERT INTO F_COMPTET (CT_Num, CT_Intitule, CT_Type, CG_NumPrinc, CT_Contact, CT_Adresse, CT_CodePostal,
    CT_Ville, CT_Pays, BT_Num, N_Devise, CT_Identifiant, Escompte)
VALUES
    ('FBUREAU', 'Bureau Plus SARL', 1, '401000', 'M. Bernard', '12 rue de la Paix', '75002', 'Paris', 'France', 1, 0, 'FR70487211005', 2),
    ('FINFOSYS', 'InfoSys Conseil', 1, '401000', 'Mme Girard', '45 quai Perrache', '69002', 'Lyon', 'France', 1, 0, '', 0),
    ('FMULLER', 'Müller Maschinenbau GmbH', 1, '401000', 'Herr Müller', 'Leopoldstraße 120', '80802', 'München', 'Allemagne', 1, 0, 'DE123456789', 0),
    ('FLONDON', 'London Paper Ltd', 1, '401000', 'Mr Smith', '221 Baker Street', 'NW1 6XE', 'London', 'Royaume-Uni', 1, 3, '', 0),
    ('FACME', 'Acme Software Inc.', 1, '401000', 'Mr Jones', '500 Market Street', '94105', 'San Francisco', 'États-Unis', 1, 2, '', 0),
    ('FMARTIN', 'Transports Martin', 1, '401000', 'M. Martin', '8 route de Lyon', '38200', 'Vienne', 'France', 0, 0, '', 0),
    ('SDUPONT', 'Dupont Marie', 2, '421000', '', '3 allée des Tilleuls', '92100', 'Boulogne-Billancourt', 'France', 1, 0, '', 0),
    ('SLEROY', 'Leroy Paul', 2, '421000', '', '17 rue Nationale', '59000', 'Lille', 'France', 1, 0, '', 0);

-- Tiers bank accounts: the IBAN is in BT_Compte (grouped by 4) and BT_IBAN; BT_Struct 3 = IBAN.
INSERT INTO F_BANQUET (CT_Num, BT_Num, BT_Intitule, BT_Compte, BT_Struct, N_Devise, BT_BIC, BT_IBAN, BT_CalculIBAN)
VALUES
    ('FBUREAU', 1, 'BNP Paribas', 'FR76 3000 4012 3400 0109 8765 437', 3, 0, 'BNPAFRPP', 'FR7630004012340001098765437', 0),
    ('FINFOSYS', 1, 'Société Générale', 'FR76 3000 3016 9000 0501 2345 615', 3, 0, 'SOGEFRPP', 'FR7630003016900005012345615', 0),
    ('FINFOSYS', 2, 'LCL', 'FR76 3000 2005 5000 0015 7841 052', 3, 0, 'CRLYFRPP', 'FR7630002005500000157841052', 0),
    ('FMULLER', 1, 'Deutsche Bank', 'DE79 7007 0010 0123 4567 89', 3, 0, 'DEUTDEMM', 'DE79700700100123456789', 0),
    ('FLONDON', 1, 'Barclays', 'GB72 BARC 2003 5341 2345 67', 3, 3, 'BARCGB22', 'GB72BARC20035341234567', 0),
    ('FACME', 1, 'Commerzbank', 'DE74 7004 0041 0987 6543 21', 3, 2, 'COBADEFF', 'DE74700400410987654321', 0),
    ('SDUPONT', 1, 'Crédit Agricole', 'FR76 1820 6001 0065 4321 9876 073', 3, 0, 'AGRIFRPP', 'FR7618206001006543219876073', 0),
    ('SLEROY', 1, 'La Banque Postale', 'FR76 2004 1000 0112 3456 7002 071', 3, 0, 'PSSTFRPPLIL', 'FR7620041000011234567002071', 0);

-- Entries: month offset m and day d from the current month; due date month em and day ed (NULL:
-- no due date, stored as 1900-01-01 like Sage); amounts in EUR, or in the currency (N_Devise,
-- EC_Devise) at the parity EC_Parite (units per euro), with EC_Montant = EC_Devise / EC_Parite.
INSERT INTO F_ECRITUREC (JO_Num, JM_Date, EC_Jour, EC_Date, EC_Piece, EC_RefPiece, CG_Num, CT_Num,
    EC_Intitule, N_Reglement, EC_Echeance, EC_Sens, EC_Montant, N_Devise, EC_Devise, EC_Parite,
    EC_Lettre, EC_Lettrage, Affaire, Service)
SELECT j, (mo + make_interval(months => m))::date, d, (mo + make_interval(months => m))::date + d - 1,
    piece, ref, cg, ct, lib, reg,
    CASE WHEN em IS NULL THEN DATE '1900-01-01' ELSE (mo + make_interval(months => em))::date + ed - 1 END,
    sens, mnt, dev, mntdev, par, CASE WHEN let = '' THEN 0 ELSE 1 END, let, aff, svc
FROM (SELECT date_trunc('month', CURRENT_DATE::timestamp) mo) c, (VALUES
    ('ACH', -1, 12, 'ACH00101', 'FA-1187', '401000', 'FBUREAU', 'Fournitures de bureau', 1, 0, 12, 1, 1440.00, 0, 0, 0, '', 'DEMO01', 'Achats'),
    ('ACH', 0, 1, 'ACH00105', 'FA-1203', '401000', 'FBUREAU', 'Cartouches d''encre', 1, 1, 1, 1, 312.60, 0, 0, 0, '', '', 'Achats'),
    ('ACH', 0, 1, 'ACH00106', 'AV-0042', '401000', 'FBUREAU', 'Avoir retour matériel', 1, 1, 1, 0, 120.00, 0, 0, 0, '', '', 'Achats'),
    ('ACH', -1, 20, 'ACH00102', 'INF-5521', '401000', 'FINFOSYS', 'Maintenance informatique', 1, 0, 20, 1, 2400.00, 0, 0, 0, '', 'DEMO02', 'Informatique'),
    ('ACH', 0, 1, 'ACH00107', 'INF-5590', '401000', 'FINFOSYS', 'Licence logiciel', 3, NULL, NULL, 1, 980.00, 0, 0, 0, '', '', 'Informatique'),
    ('ACH', -1, 8, 'ACH00103', 'RE-311', '401000', 'FMULLER', 'Pièces détachées', 1, 1, 8, 1, 5730.50, 0, 0, 0, '', 'DEMO01', 'Production'),
    ('ACH', -2, 5, 'ACH00098', 'RE-287', '401000', 'FMULLER', 'Pièces détachées', 1, -1, 5, 1, 3100.00, 0, 0, 0, 'AA', '', 'Production'),
    ('BQ1', -1, 5, 'BQ100041', 'RE-287', '401000', 'FMULLER', 'Règlement RE-287', 1, -1, 5, 0, 3100.00, 0, 0, 0, 'AA', '', ''),
    ('BQ1', -1, 5, 'BQ100041', 'RE-287', '512100', NULL, 'Règlement RE-287', 1, NULL, NULL, 1, 3100.00, 0, 0, 0, '', '', ''),
    ('ACH', -1, 15, 'ACH00104', 'LP-7781', '401000', 'FLONDON', 'Papier couché', 1, 0, 28, 1, 1000.00, 3, 850.00, 0.85, '', '', 'Achats'),
    ('ACH', 0, 1, 'ACH00108', 'INV-10442', '401000', 'FACME', 'Abonnement logiciel', 1, 1, 15, 1, 1500.00, 2, 1575.00, 1.05, '', '', 'Informatique'),
    ('ACH', -1, 25, 'ACH00109', 'TM-889', '401000', 'FMARTIN', 'Transport marchandises', 1, 0, 25, 1, 655.20, 0, 0, 0, '', '', 'Logistique'),
    ('OD', 0, 1, 'OD000012', 'PAIE', '421000', 'SDUPONT', 'Salaire du mois', 1, 0, 28, 1, 2150.00, 0, 0, 0, '', '', 'RH'),
    ('OD', 0, 1, 'OD000013', 'PAIE', '421000', 'SLEROY', 'Salaire du mois', 1, 0, 28, 1, 1980.00, 0, 0, 0, '', '', 'RH'),
    ('OD', -1, 28, 'OD000011', 'NDF-17', '421000', 'SDUPONT', 'Note de frais', 1, 0, 5, 1, 86.40, 0, 0, 0, '', '', 'RH'),
    ('BQ1', -1, 10, 'BQ100042', '', '512100', NULL, 'Remise client Durand', 0, NULL, NULL, 0, 4560.00, 0, 0, 0, '', '', ''),
    ('BQ1', 0, 1, 'BQ100043', '', '512100', NULL, 'Prélèvement loyer', 0, NULL, NULL, 1, 1830.40, 0, 0, 0, '', '', ''),
    ('BQ2', 0, 1, 'BQ200007', '', '512200', NULL, 'Frais bancaires USD', 0, NULL, NULL, 1, 238.10, 2, 250.00, 1.05, '', '', '')
) v(j, m, d, piece, ref, cg, ct, lib, reg, em, ed, sens, mnt, dev, mntdev, par, let, aff, svc);

-- Opening balances on January 1st of the current fiscal year.
INSERT INTO F_ECRITUREC (JO_Num, JM_Date, EC_Jour, EC_Date, EC_Piece, CG_Num, EC_Intitule, EC_Sens,
    EC_Montant, N_Devise, EC_Devise, EC_Parite)
SELECT j, y, 1, y, piece, cg, 'Solde d''ouverture', 0, mnt, dev, mntdev, par
FROM (SELECT date_trunc('year', CURRENT_DATE)::date y) c, (VALUES
    ('BQ1', 'BQ100001', '512100', 25000.00, 0, 0, 0),
    ('BQ2', 'BQ200001', '512200', 11428.57, 2, 12000.00, 1.05)
) v(j, piece, cg, mnt, dev, mntdev, par);

-- Journal periods for every journal and month that holds entries.
INSERT INTO F_JMOUV (JO_Num, JM_Date, JM_Cloture, JM_Impression)
SELECT DISTINCT JO_Num, JM_Date, 0, 0 FROM F_ECRITUREC;

-- Stand-in for the database behind the remote WSTelreto web service: schema and sample data of the
-- local SQLite file that WSTelreto.cs works on. Run once when the file named by the "TelretoDb"
-- setting does not exist. Dates are stored as yyyy-MM-dd and are relative to today.
BEGIN;
CREATE TABLE utenti(id INTEGER PRIMARY KEY, username TEXT, password TEXT, funzione TEXT, prov TEXT, codice INTEGER, nome TEXT, asp TEXT);
CREATE TABLE release(app TEXT PRIMARY KEY, versione TEXT, data TEXT);
CREATE TABLE asl(prov TEXT PRIMARY KEY, ragsoc TEXT, indirizzo TEXT, piva TEXT, coduniv TEXT, cap TEXT, comune TEXT, provincia TEXT);
CREATE TABLE hcp(id INTEGER PRIMARY KEY, ragsoc TEXT, telefono TEXT);
-- codice is the pharmacy's code and also its IDFARMA and the Codice of its user
CREATE TABLE farmacie(codice INTEGER PRIMARY KEY, prov TEXT, ragsoc TEXT, piva TEXT, codfisc TEXT, indirizzo TEXT, cap TEXT, localita TEXT, comune TEXT, distretto TEXT, telefono TEXT, cessazione TEXT, iban_celiachia TEXT, iban_diabetici TEXT, idhcp INTEGER);
CREATE TABLE patologie(id INTEGER PRIMARY KEY, patologia TEXT, branca TEXT, budget REAL);
CREATE TABLE assistiti(id INTEGER PRIMARY KEY, codfisc TEXT, nome TEXT, sesso TEXT, nascita_comune TEXT, nascita_prov TEXT, nascita_data TEXT, res_comune TEXT, res_indirizzo TEXT, res_prov TEXT, res_cap TEXT, dom_comune TEXT, dom_prov TEXT, dom_indirizzo TEXT, dom_cap TEXT, telefono TEXT, cellulare TEXT, email TEXT);
-- pin: NULL = plan without PIN; otherwise the PIN of dispensing n is pin + n
CREATE TABLE pt(idpt INTEGER PRIMARY KEY, codfisc TEXT, tipo TEXT, idpatologia INTEGER, struttura TEXT, specialista TEXT, data_inizio TEXT, data_fine TEXT, periodicita TEXT, prelievi INTEGER, chiuso INTEGER, approvata INTEGER, pin INTEGER, templatename TEXT);
CREATE TABLE categorie(id INTEGER PRIMARY KEY, categoria TEXT, codice TEXT, atc TEXT, codmag TEXT, unita_confezione INTEGER, prezzo_unitario REAL, iva REAL);
CREATE TABLE pt_prodotti(id INTEGER PRIMARY KEY, idpt INTEGER, idcategoria INTEGER, unita INTEGER, extra INTEGER, unatantum INTEGER, posologia TEXT, nota TEXT);
CREATE TABLE prodotti(codice TEXT PRIMARY KEY, ean TEXT, descrizione TEXT, prezzo REAL, iva REAL, concedibile TEXT);
-- nerog: dispensing number (types 1, 2: in sequence; types 3, 5: calendar months since the plan start, start month = 1)
CREATE TABLE erogazioni(id INTEGER PRIMARY KEY, idpt INTEGER, farmacia INTEGER, data TEXT, nerog INTEGER, note TEXT, operatore INTEGER, chiusa INTEGER DEFAULT 1, nofattura INTEGER DEFAULT 0, fatturata TEXT);
-- devices: idcategoria set, prezzo net per unit; foods: idcategoria NULL, prezzo gross per piece
CREATE TABLE erogazioni_prodotti(id INTEGER PRIMARY KEY, iderog INTEGER, idcategoria INTEGER, codice TEXT, ean TEXT, descrizione TEXT, unita_pezzo INTEGER, pezzi INTEGER, unita INTEGER, prezzo REAL, iva REAL, imponibile REAL, lordo REAL);
CREATE TABLE nso(farmacia INTEGER, anno INTEGER, mese INTEGER, branca TEXT, ordine TEXT, data TEXT, commessa TEXT);
CREATE TABLE O2Gas(id INTEGER PRIMARY KEY, farmacia INTEGER, idhcp INTEGER, sg TEXT, ddt TEXT, data_carico TEXT, aic TEXT, serialnum TEXT, lotto TEXT, litri INTEGER, contenitore TEXT, data_erogazione TEXT, codfisc TEXT, regionale TEXT, ricettario TEXT, data_rientro TEXT, data_recupero TEXT);

INSERT INTO utenti VALUES
 (1,'farmacia','farmacia','FARMACIA','SR',101,'Farmacia Centrale','ASP Siracusa'),
 (2,'farmacia2','farmacia2','FARMACIA','SR',102,'Farmacia del Porto','ASP Siracusa'),
 (3,'air','air','AIR','SR',900,'Ufficio Assistenza Integrativa','ASP Siracusa'),
 (4,'parafarma','parafarma','PARAFARMA','SR',103,'Parafarmacia Ortigia','ASP Siracusa'),
 (5,'farmint','farmint','FARMINT','SR',104,'Farmacia Interna Ospedale','ASP Siracusa'),
 (6,'super','super','SUPER','SR',901,'Supervisore ASP','ASP Siracusa'),
 (7,'admin','admin','admin','SR',902,'Amministratore di sistema','ASP Siracusa');
INSERT INTO release VALUES ('BrivoVio','2.5','2024-05-15');
INSERT INTO asl VALUES ('SR','Azienda Sanitaria Provinciale di Siracusa','Via del Sole 1','01234500899','UFQ7RT','96100','Siracusa','SR');
INSERT INTO hcp VALUES (1,'Ossicare Sud s.r.l.','0931 000111'), (2,'Aria Salute s.r.l.','0931 000222');
INSERT INTO farmacie VALUES
 (101,'SR','Farmacia Centrale','01111111111','01111111111','Via Roma 10','96100','Siracusa (SR)','Siracusa','Siracusa','0931 111111',NULL,'IT60X0542811101000000123456','IT12A0306917100000000654321',1),
 (102,'SR','Farmacia del Porto','02222222222','BNCLRA70A41A494X','Via Marina 5','96011','Augusta (SR)','Augusta','Augusta','0931 222222',NULL,NULL,'IT45B0200816901000000222333',1),
 (103,'SR','Parafarmacia Ortigia','03333333333','03333333333','Via Maestranza 3','96100','Siracusa (SR)','Siracusa','Siracusa','0931 333333',NULL,NULL,'IT33C0306917100000000333444',2),
 (104,'SR','Farmacia Interna Ospedale','04444444444','04444444444','Via Testaferrata 1','96100','Siracusa (SR)','Siracusa','Siracusa','0931 444444',NULL,NULL,NULL,2),
 (105,'SR','Farmacia Sant''Antonio','05555555555','05555555555','Corso Vittorio Emanuele 20','96017','Noto (SR)','Noto','Noto','0931 555555',NULL,NULL,'IT21D0542811101000000555666',2);
INSERT INTO patologie VALUES (1,'Diabete mellito','28',0), (2,'Celiachia','50',60), (3,'Insufficienza renale cronica','13',45), (4,'Allattamento artificiale','50',40);
INSERT INTO assistiti VALUES
 (1,'BNCGPP55C12I754K','BIANCHI GIUSEPPE','M','Siracusa','SR','1955-03-12','Siracusa','Via Dione 4','SR','96100',NULL,NULL,NULL,NULL,'0931 000001',NULL,NULL),
 (2,'RSSMRA62E45I754Q','ROSSI MARIA','F','Siracusa','SR','1962-05-05','Siracusa','Via Tisia 12','SR','96100',NULL,NULL,NULL,NULL,NULL,'333 0000002',NULL),
 (3,'VRDCRL48A01A494T','VERDI CARLO','M','Augusta','SR','1948-01-01','Augusta','Via Principe Umberto 8','SR','96011',NULL,NULL,NULL,NULL,NULL,NULL,NULL),
 (4,'FRRLCU70H10I754W','FERRARA LUCA','M','Siracusa','SR','1970-06-10','Siracusa','Viale Zecchino 30','SR','96100',NULL,NULL,NULL,NULL,NULL,NULL,NULL),
 (5,'CSTNNA80B50I754P','COSTA ANNA','F','Siracusa','SR','1980-02-10','Siracusa','Via Necropoli 2','SR','96100',NULL,NULL,NULL,NULL,NULL,NULL,NULL),
 (6,'SPSNNA85M41I754D','ESPOSITO ANNA','F','Siracusa','SR','1985-08-01','Siracusa','Via Elorina 44','SR','96100',NULL,NULL,NULL,NULL,NULL,'333 0000006','anna.esposito@example.org'),
 (7,'GLLMRC90T20I754Z','GALLO MARCO','M','Siracusa','SR','1990-12-20','Siracusa','Via Algeri 9','SR','96100',NULL,NULL,NULL,NULL,NULL,NULL,NULL),
 (8,'MRNGLI75D55A494H','MARINO GIULIA','F','Augusta','SR','1975-04-15','Augusta','Via Garibaldi 3','SR','96011',NULL,NULL,NULL,NULL,NULL,NULL,NULL),
 (9,'LMBPLA66S12I754R','LOMBARDI PAOLO','M','Siracusa','SR','1966-11-12','Siracusa','Via Cannizzo 7','SR','96100',NULL,NULL,NULL,NULL,NULL,NULL,NULL),
 (10,'GRCSFA24A41I754M','GRECO SOFIA','F','Siracusa','SR','2024-01-01','Siracusa','Via Pitia 5','SR','96100',NULL,NULL,NULL,NULL,NULL,NULL,NULL),
 (11,'BRNFNC58L30I754E','BRUNO FRANCO','M','Siracusa','SR','1958-07-30','Siracusa','Via Bainsizza 21','SR','96100',NULL,NULL,NULL,NULL,NULL,NULL,NULL),
 (12,'RCCLNE24C60I754F','RICCI ELENA','F','Siracusa','SR','2024-03-20','Siracusa','Via Filisto 11','SR','96100',NULL,NULL,NULL,NULL,NULL,NULL,NULL),
 (13,'RSSSVT40P05I754U','RUSSO SALVATORE','M','Siracusa','SR','1940-09-05','Siracusa','Via Mazzini 15','SR','96100','Siracusa','SR','Via Mazzini 15','96100','0931 000013','333 0000013','s.russo@example.org'),
 (14,'CNTGRZ50E48I754B','CONTI GRAZIA','F','Noto','SR','1950-05-08','Noto','Via Cavour 2','SR','96017','Siracusa','SR','Via Epipoli 40','96100','0931 000014',NULL,NULL);

-- plans: 10xx devices (types 1 and 2, branca 28), 20xx foods (type 3) and baby milk (type 5)
INSERT INTO pt VALUES
 (1001,'BNCGPP55C12I754K','2',1,'U.O. Diabetologia Siracusa','Dr. Neri',date('now','localtime','-130 days'),date('now','localtime','+235 days'),'Mensile',12,0,1,NULL,'Presidi per diabetici'),
 (1002,'BNCGPP55C12I754K','1',1,'U.O. Diabetologia Siracusa','Dr. Neri',date('now','localtime','-130 days'),date('now','localtime','+235 days'),'Mensile',12,0,1,NULL,'Presidi per diabetici'),
 (1003,'RSSMRA62E45I754Q','1',1,'U.O. Diabetologia Siracusa','Dr.ssa Fontana',date('now','localtime','-100 days'),date('now','localtime','+265 days'),'Mensile',12,0,1,413500,'Presidi per diabetici'),
 (1004,'RSSMRA62E45I754Q','2',1,'U.O. Diabetologia Siracusa','Dr.ssa Fontana',date('now','localtime','-5 days'),date('now','localtime','+360 days'),'Mensile',6,0,1,527100,'Presidi per diabetici'),
 (1005,'VRDCRL48A01A494T','2',1,'Poliambulatorio Augusta','Dr. Sala',date('now','localtime','-400 days'),date('now','localtime','-35 days'),'Mensile',12,1,1,NULL,'Presidi per diabetici'),
 (1006,'BNCGPP55C12I754K','2',1,'U.O. Diabetologia Siracusa','Dr. Neri',date('now','localtime','-3 days'),date('now','localtime','+362 days'),'Mensile',6,0,0,NULL,'Presidi per diabetici'),
 (1007,'FRRLCU70H10I754W','2',1,'U.O. Diabetologia Siracusa','Dr. Neri',date('now','localtime','-130 days'),date('now','localtime','+235 days'),'Mensile',2,0,1,NULL,'Presidi per diabetici'),
 (1008,'FRRLCU70H10I754W','2',1,'U.O. Diabetologia Siracusa','Dr. Neri',date('now','localtime','-330 days'),date('now','localtime','start of month','+1 month','-1 day'),'Mensile',12,0,1,NULL,'Presidi per diabetici'),
 (1009,'FRRLCU70H10I754W','2',1,'U.O. Diabetologia Siracusa','Dr. Neri',date('now','localtime','+10 days'),date('now','localtime','+375 days'),'Mensile',12,0,1,NULL,'Presidi per diabetici'),
 (1010,'CSTNNA80B50I754P','2',1,'U.O. Diabetologia Siracusa','Dr.ssa Fontana',date('now','localtime','-40 days'),date('now','localtime','+325 days'),'Mensile',12,0,1,NULL,'Presidi per diabetici'),
 (2001,'SPSNNA85M41I754D','3',2,'U.O. Gastroenterologia','Dr. Greco',date('now','localtime','-200 days'),date('now','localtime','+165 days'),'Mensile',12,0,1,NULL,'Alimenti senza glutine'),
 (2002,'GLLMRC90T20I754Z','3',2,'U.O. Gastroenterologia','Dr. Greco',date('now','localtime','start of month','-5 months'),date('now','localtime','+200 days'),'Mensile',12,0,1,650200,'Alimenti senza glutine'),
 (2003,'MRNGLI75D55A494H','3',2,'U.O. Gastroenterologia','Dr. Greco',date('now','localtime','-150 days'),date('now','localtime','+215 days'),'Mensile',12,0,1,NULL,'Alimenti senza glutine'),
 (2004,'LMBPLA66S12I754R','3',2,'U.O. Gastroenterologia','Dr. Greco','2018-01-01',date('now','localtime','+100 days'),'Mensile',12,0,1,NULL,'Alimenti senza glutine'),
 (2005,'GRCSFA24A41I754M','5',4,'U.O. Pediatria','Dr.ssa Vitale',date('now','localtime','start of month','-2 months'),date('now','localtime','+180 days'),'Mensile',12,0,1,NULL,'Latte artificiale'),
 (2006,'BRNFNC58L30I754E','3',3,'U.O. Nefrologia','Dr. Amato',date('now','localtime','-300 days'),date('now','localtime','+65 days'),'Mensile',12,0,1,NULL,'Prodotti aproteici'),
 (2007,'RCCLNE24C60I754F','5',4,'U.O. Pediatria','Dr.ssa Vitale',date('now','localtime','start of month','-1 month'),date('now','localtime','+300 days'),'Mensile',12,0,1,771300,'Latte artificiale');

INSERT INTO categorie VALUES
 (1,'Strisce reattive glicemia','STR01','V04CA02','M001',50,0.35,4),
 (2,'Lancette pungidito','LAN01','V07AY','M002',100,0.06,4),
 (3,'Aghi per penna insulina','AGH01','V07AB','M003',100,0.12,22),
 (4,'Siringhe per insulina','SIR01','V07AB','M004',30,0.18,22),
 (5,'Glucometro','GLU01','V04CA','M005',1,25.00,4);
INSERT INTO pt_prodotti(idpt,idcategoria,unita,extra,unatantum,posologia,nota) VALUES
 (1001,1,100,0,0,'4 controlli al giorno',NULL), (1001,2,100,0,0,NULL,NULL),
 (1002,1,150,0,0,'5 controlli al giorno',NULL), (1002,3,120,0,0,'4 iniezioni al giorno',NULL),
 (1003,1,100,0,0,NULL,NULL), (1003,2,100,0,0,NULL,NULL), (1003,3,90,1,0,NULL,'Penna insulina'),
 (1004,1,50,0,0,NULL,NULL), (1004,5,0,0,1,NULL,'Primo rilascio'),
 (1005,1,50,0,0,NULL,NULL), (1006,1,100,0,0,NULL,NULL), (1007,1,50,0,0,NULL,NULL), (1007,4,30,0,0,NULL,NULL),
 (1008,2,100,0,0,NULL,NULL), (1009,1,50,0,0,NULL,NULL), (1010,1,100,0,0,NULL,NULL), (1010,3,100,0,0,NULL,NULL);

-- food catalogue; 906123450 is the code that ErogaAlimenti.Decode gives for the coded stamp V04Q5U
INSERT INTO prodotti VALUES
 ('901000012','8000000000011','PANE SENZA GLUTINE 300G',3.50,4,'S'),
 ('901000024','8000000000028','PASTA SENZA GLUTINE FUSILLI 500G',2.90,4,'S'),
 ('901000036','8000000000035','BISCOTTI SENZA GLUTINE 250G',4.20,4,'S'),
 ('901000048','8000000000042','FARINA SENZA GLUTINE 1KG',5.80,4,'S'),
 ('901000051','8000000000059','PIZZA SENZA GLUTINE SURGELATA',6.40,10,'S'),
 ('901000063','8000000000066','CRACKERS SENZA GLUTINE 200G',3.10,10,'S'),
 ('901000075','8000000000073','SNACK DOLCE SENZA GLUTINE',2.50,10,'N'),
 ('901000087','8000000000080','PASTA APROTEICA 500G',4.75,4,'S'),
 ('901000099','8000000000097','BISCOTTI APROTEICI 200G',3.95,4,'S'),
 ('901000101','8000000000103','LATTE ARTIFICIALE 1 800G',18.50,4,'S'),
 ('906123450','8000000000110','GRISSINI SENZA GLUTINE 150G',2.60,4,'S');

-- dispensings; M0 = 1st of this month, M1..M3 = the 5th of the months before
INSERT INTO erogazioni(id,idpt,farmacia,data,nerog,note,operatore,chiusa) VALUES
 (1,1001,101,date('now','localtime','start of month','-3 months','+4 days'),1,NULL,1,1),
 (2,1001,102,date('now','localtime','start of month','-2 months','+4 days'),2,NULL,2,1),
 (3,1001,101,date('now','localtime','start of month','-1 month','+4 days'),3,NULL,1,1),
 (4,1002,101,date('now','localtime','start of month','-1 month','+4 days'),1,NULL,1,1),
 (5,1003,101,date('now','localtime','start of month','-2 months','+4 days'),1,'1234A0123456789',1,1),
 (6,1003,101,date('now','localtime','start of month','-1 month','+4 days'),2,'1234A0123456790',1,1),
 (7,1007,101,date('now','localtime','start of month','-3 months','+4 days'),1,NULL,1,1),
 (8,1007,101,date('now','localtime','start of month','-2 months','+4 days'),2,NULL,1,1),
 (9,1010,101,date('now','localtime','start of month'),1,'Ritira il coniuge',1,1),
 (10,1005,101,date('now','localtime','start of month','-3 months','+4 days'),1,NULL,1,1),
 (11,1008,102,date('now','localtime','start of month','-1 month','+4 days'),1,NULL,2,1),
 (20,2001,101,date('now','localtime','start of month','-1 month','+4 days'),0,'Assistito - N. Doc CA1234567',1,1),
 (21,2002,101,date('now','localtime','start of month','-1 month','+4 days'),0,'Assistito - N. Doc CA7654321',1,1),
 (22,2003,102,date('now','localtime','start of month'),0,'Assistito - N. Doc AX5550001',2,1),
 (23,2005,101,date('now','localtime','start of month'),0,'Genitore - N. Doc AB1234',1,0),
 (24,2005,101,date('now','localtime','start of month','-1 month','+4 days'),0,'Genitore - N. Doc AB1234',1,1),
 (25,2006,101,date('now','localtime','start of month','-1 month','+4 days'),0,'Assistito - N. Doc CA9990001',1,1),
 (26,2006,101,date('now','localtime','start of month'),0,'Parente - N. Doc CA9990002',1,0);
UPDATE erogazioni SET nerog = (strftime('%Y',data) - strftime('%Y',(SELECT data_inizio FROM pt WHERE pt.idpt=erogazioni.idpt))) * 12
  + strftime('%m',data) - strftime('%m',(SELECT data_inizio FROM pt WHERE pt.idpt=erogazioni.idpt)) + 1 WHERE id >= 20;
-- the months before last are invoiced ("month/year", as SetFattura writes it)
UPDATE erogazioni SET fatturata = CAST(strftime('%m',data) AS INTEGER) || '/' || strftime('%Y',data)
  WHERE data < date('now','localtime','start of month','-1 month');

CREATE TEMP TABLE ed(e INTEGER, c INTEGER, u INTEGER);
INSERT INTO ed VALUES (1,1,100),(1,2,100),(2,1,100),(2,2,100),(3,1,100),(3,2,100),(4,1,150),(4,3,120),
 (5,1,100),(5,2,100),(5,3,90),(6,1,100),(6,2,100),(6,3,90),(7,1,50),(7,4,30),(8,1,50),(8,4,30),(9,1,100),(9,3,100),(10,1,50),(11,2,100);
INSERT INTO erogazioni_prodotti(iderog,idcategoria,codice,descrizione,unita_pezzo,unita,pezzi,prezzo,iva)
  SELECT ed.e, c.id, c.codice, c.categoria, c.unita_confezione, ed.u, (ed.u + c.unita_confezione - 1) / c.unita_confezione, c.prezzo_unitario, c.iva FROM ed JOIN categorie c ON c.id = ed.c ORDER BY ed.rowid;
CREATE TEMP TABLE ea(e INTEGER, k TEXT, n INTEGER);
INSERT INTO ea VALUES (20,'901000012',4),(20,'901000024',5),(20,'901000036',2),(21,'901000024',6),(21,'901000048',2),(21,'901000063',1),
 (22,'901000012',5),(23,'901000101',2),(24,'901000101',2),(25,'901000087',6),(26,'901000087',4),(26,'901000099',2);
INSERT INTO erogazioni_prodotti(iderog,codice,ean,descrizione,unita_pezzo,unita,pezzi,prezzo,iva)
  SELECT ea.e, p.codice, p.ean, p.descrizione, 1, ea.n, ea.n, p.prezzo, p.iva FROM ea JOIN prodotti p ON p.codice = ea.k ORDER BY ea.rowid;
UPDATE erogazioni_prodotti SET imponibile = round(unita * prezzo, 2), lordo = round(round(unita * prezzo, 2) * (100 + iva) / 100, 2) WHERE idcategoria IS NOT NULL;
UPDATE erogazioni_prodotti SET lordo = round(pezzi * prezzo, 2), imponibile = round(round(pezzi * prezzo, 2) * 100 / (100 + iva), 2) WHERE idcategoria IS NULL;

INSERT INTO nso VALUES
 (101,CAST(strftime('%Y','now','localtime') AS INTEGER),CAST(strftime('%m','now','localtime') AS INTEGER),'50','NSO-' || strftime('%Y%m','now','localtime') || '-0001',date('now','localtime','start of month'),'CIG-AIR-0001'),
 (101,CAST(strftime('%Y','now','localtime','start of month','-1 month') AS INTEGER),CAST(strftime('%m','now','localtime','start of month','-1 month') AS INTEGER),'50','NSO-' || strftime('%Y%m','now','localtime','start of month','-1 month') || '-0001',date('now','localtime','start of month','-1 month'),'CIG-AIR-0001');

-- cylinders of 101: 1-3 available, 4-5 dispensed and not returned, 6 returned and not collected, 7 collected; 8-10 available at 102 and 105
INSERT INTO O2Gas VALUES
 (1,101,1,'O2','DDT-0101',date('now','localtime','-10 days'),'012745011','SN-A001','L2401',2000,'Bombola 14 l',NULL,NULL,NULL,NULL,NULL,NULL),
 (2,101,1,'O2','DDT-0098',date('now','localtime','-45 days'),'012745011','SN-A002','L2401',2000,'Bombola 14 l',NULL,NULL,NULL,NULL,NULL,NULL),
 (3,101,1,'O2','DDT-0090',date('now','localtime','-70 days'),'012745023','SN-A003','L2398',1000,'Bombola 7 l',NULL,NULL,NULL,NULL,NULL,NULL),
 (4,101,1,'O2','DDT-0088',date('now','localtime','-80 days'),'012745011','SN-A004','L2395',2000,'Bombola 14 l',date('now','localtime','-20 days'),'RSSSVT40P05I754U','1900A','0123456789',NULL,NULL),
 (5,101,1,'O2','DDT-0080',date('now','localtime','-100 days'),'012745011','SN-A005','L2390',2000,'Bombola 14 l',date('now','localtime','-65 days'),'RSSSVT40P05I754U','1900A','0123456780',NULL,NULL),
 (6,101,1,'O2','DDT-0085',date('now','localtime','-90 days'),'012745023','SN-A006','L2392',1000,'Bombola 7 l',date('now','localtime','-50 days'),'CNTGRZ50E48I754B','1900A','0123456770',date('now','localtime','-3 days'),NULL),
 (7,101,1,'O2','DDT-0070',date('now','localtime','-120 days'),'012745011','SN-A007','L2380',2000,'Bombola 14 l',date('now','localtime','-100 days'),'CNTGRZ50E48I754B','1900A','0123456760',date('now','localtime','-40 days'),date('now','localtime','-35 days')),
 (8,102,1,'O2','DDT-2001',date('now','localtime','-5 days'),'012745011','SN-B001','L2402',2000,'Bombola 14 l',NULL,NULL,NULL,NULL,NULL,NULL),
 (9,102,1,'O2','DDT-2001',date('now','localtime','-5 days'),'012745023','SN-B002','L2402',1000,'Bombola 7 l',NULL,NULL,NULL,NULL,NULL,NULL),
 (10,105,2,'O2','DDT-5001',date('now','localtime','-15 days'),'012745011','SN-C001','L2399',2000,'Bombola 14 l',NULL,NULL,NULL,NULL,NULL,NULL);
COMMIT;

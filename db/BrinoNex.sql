-- BrinoNex Tabellenversion 1.0
-- Schema und Grunddaten fuer MariaDB. Aufruf: mariadb <datenbank> < db/BrinoNex.sql (leere Datenbank).
-- Textspalten sind NOT NULL DEFAULT '', damit die typisierten Zeilen kein DBNull lesen.
SET NAMES utf8mb4;

CREATE TABLE serien (
  ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  name VARCHAR(255) NOT NULL DEFAULT '',
  anzahl INT NOT NULL DEFAULT 0,
  dealer INT NOT NULL DEFAULT 1,
  SerienLieferant VARCHAR(255) NOT NULL DEFAULT '',
  `timestamp` TIMESTAMP DEFAULT CURRENT_TIMESTAMP ON UPDATE CURRENT_TIMESTAMP
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- dealer: bestellungen.ID, 1 ist der Bestand. Die Nachschlagespalten zeigen auf den ersten Eintrag (ID 1).
CREATE TABLE band (
  ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  status INT NOT NULL DEFAULT 1,
  titel INT NOT NULL,
  untertitel VARCHAR(255) NOT NULL DEFAULT '',
  sprache INT NOT NULL DEFAULT 1,
  jahr DATETIME NULL,
  auflage VARCHAR(50) NOT NULL DEFAULT '',
  autor VARCHAR(255) NOT NULL DEFAULT '',
  verlagid INT NOT NULL DEFAULT 1,
  bandnummer INT NOT NULL DEFAULT 0,
  format VARCHAR(100) NOT NULL DEFAULT '',
  kategorie INT NOT NULL DEFAULT 1,
  genre INT NOT NULL DEFAULT 1,
  zustand INT NOT NULL DEFAULT 1,
  einband INT NOT NULL DEFAULT 0,
  dealer INT NOT NULL DEFAULT 1,
  bemerkung TEXT NOT NULL DEFAULT '',
  Land VARCHAR(50) NOT NULL DEFAULT '',
  cover INT NOT NULL DEFAULT 1,
  ISBN VARCHAR(32) NOT NULL DEFAULT '',
  lagerort INT NOT NULL DEFAULT 1,
  preis FLOAT NOT NULL DEFAULT 0,
  lieferant VARCHAR(255) NOT NULL DEFAULT '',
  artikelnum VARCHAR(50) NOT NULL DEFAULT '',
  orginalnum VARCHAR(50) NOT NULL DEFAULT '',
  pic LONGBLOB NULL,
  `timestamp` TIMESTAMP DEFAULT CURRENT_TIMESTAMP ON UPDATE CURRENT_TIMESTAMP,
  KEY (titel),
  KEY (dealer)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- Statusnamen hoechstens 15 Zeichen: die Infoseite legt sie ueber eine Vorlage mit fester Breite.
CREATE TABLE status (
  ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  name VARCHAR(15) NOT NULL DEFAULT '',
  nummer INT NOT NULL DEFAULT 0
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE tblgenre (
  ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  name VARCHAR(100) NOT NULL DEFAULT '',
  nummer INT NOT NULL DEFAULT 0
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE tblkategorie (
  ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  name VARCHAR(100) NOT NULL DEFAULT '',
  nummer INT NOT NULL DEFAULT 0
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE zustandstabelle (
  ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  name VARCHAR(100) NOT NULL DEFAULT '',
  nummer INT NOT NULL DEFAULT 0
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE bandsprache (
  ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  name VARCHAR(100) NOT NULL DEFAULT ''
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE cover (
  ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  name VARCHAR(100) NOT NULL DEFAULT ''
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE lagerort (
  ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  ort VARCHAR(100) NOT NULL DEFAULT ''
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE verlage (
  ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  name VARCHAR(255) NOT NULL DEFAULT '',
  Anschrift VARCHAR(255) NOT NULL DEFAULT '',
  plz VARCHAR(10) NOT NULL DEFAULT '',
  Ort VARCHAR(100) NOT NULL DEFAULT '',
  link VARCHAR(500) NOT NULL DEFAULT ''
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE lieferanten (
  ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  name VARCHAR(255) NOT NULL DEFAULT '',
  link VARCHAR(500) NOT NULL DEFAULT ''
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- lieferant: lieferanten.ID (0 = keiner)
CREATE TABLE bestellungen (
  ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  name VARCHAR(255) NOT NULL DEFAULT '',
  erstellung DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
  lieferant INT NOT NULL DEFAULT 0,
  bmerkung TEXT NOT NULL DEFAULT '',
  LieferantName VARCHAR(255) NOT NULL DEFAULT ''
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE Variable (
  bez VARCHAR(50) NOT NULL PRIMARY KEY,
  val VARCHAR(255) NOT NULL DEFAULT ''
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE sqlstream (
  ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  name VARCHAR(255) NOT NULL DEFAULT '',
  beschreibung TEXT NOT NULL DEFAULT '',
  stream TEXT NOT NULL DEFAULT ''
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- Der Code schreibt die Status-IDs 1 (Bestand), 2 (Suchend) und 6 (Order) fest.
INSERT INTO status (ID, name, nummer) VALUES (1, 'Bestand', 1), (2, 'Suchend', 2), (6, 'Order', 6);
-- Bestellung 1 ist der Bestand.
INSERT INTO bestellungen (ID, name) VALUES (1, 'Bestand');
-- Je ein neutraler erster Eintrag, damit jede Auswahl beim Speichern eines Bandes gesetzt werden kann.
INSERT INTO tblgenre (ID, name) VALUES (1, 'unbekannt');
INSERT INTO tblkategorie (ID, name) VALUES (1, 'unbekannt');
INSERT INTO zustandstabelle (ID, name) VALUES (1, 'unbekannt');
INSERT INTO bandsprache (ID, name) VALUES (1, 'unbekannt');
INSERT INTO cover (ID, name) VALUES (1, 'unbekannt');
INSERT INTO lagerort (ID, ort) VALUES (1, 'unbekannt');
INSERT INTO verlage (ID, name) VALUES (1, 'unbekannt');
INSERT INTO Variable (bez, val) VALUES ('name', ''), ('strasse', ''), ('ort', ''), ('tel', ''), ('email', '');

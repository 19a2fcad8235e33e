-- The Sage client's own database (SQLite): which Sage nominal code each salon entity posts to.
-- The build turns this file into Database/Sage.mdb; types and the id trigger as in Garrorio.Supercut.sql.

CREATE TABLE tSalonEntityNominalCodeAssociation (cId INT PRIMARY KEY, cEntityId INT, cEntityType TEXT, cNominalCode TEXT);
CREATE TRIGGER tSalonEntityNominalCodeAssociation_NewId AFTER INSERT ON tSalonEntityNominalCodeAssociation WHEN NEW.cId IS NULL BEGIN UPDATE tSalonEntityNominalCodeAssociation SET cId = (SELECT IFNULL(MAX(cId), 0) + 1 FROM tSalonEntityNominalCodeAssociation) WHERE rowid = NEW.rowid; END;

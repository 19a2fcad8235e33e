-- Garrorio Studio database (SQLite). The build turns this file into Database/Garrorio.Supercut.mdb.
-- Column types follow the entity properties, since Mono.Data.Sqlite returns values typed by the
-- declared type: INT -> int, TEXT -> string, DATETIME -> DateTime, BIT -> bool, DOUBLE -> double,
-- BLOB -> byte[]. cId is INT (an INTEGER key would read back as a long); a trigger per table
-- numbers each new row MAX(cId) + 1, as the program reads the new id back with SELECT Max(cId).
-- Dates are stored as text in the form yyyy-MM-dd HH:mm:ss.

CREATE TABLE tAccessRight (cId INT PRIMARY KEY, cEmployeeId INT, cResourceId TEXT, cAction TEXT, cIsAllowed BIT);
CREATE TRIGGER tAccessRight_NewId AFTER INSERT ON tAccessRight WHEN NEW.cId IS NULL BEGIN UPDATE tAccessRight SET cId = (SELECT IFNULL(MAX(cId), 0) + 1 FROM tAccessRight) WHERE rowid = NEW.rowid; END;

CREATE TABLE tActivityLog (cId INT PRIMARY KEY, cAction TEXT, cDate DATETIME, cXtraInfo TEXT);
CREATE TRIGGER tActivityLog_NewId AFTER INSERT ON tActivityLog WHEN NEW.cId IS NULL BEGIN UPDATE tActivityLog SET cId = (SELECT IFNULL(MAX(cId), 0) + 1 FROM tActivityLog) WHERE rowid = NEW.rowid; END;

CREATE TABLE tAmountInwardDetail (cId INT PRIMARY KEY, cAmountInwardHeaderId INT, cAmount DOUBLE, cDateOfPayment DATETIME, cPaymentTypeId INT);
CREATE TRIGGER tAmountInwardDetail_NewId AFTER INSERT ON tAmountInwardDetail WHEN NEW.cId IS NULL BEGIN UPDATE tAmountInwardDetail SET cId = (SELECT IFNULL(MAX(cId), 0) + 1 FROM tAmountInwardDetail) WHERE rowid = NEW.rowid; END;

CREATE TABLE tAmountInwardHeader (cId INT PRIMARY KEY, cCreatedOn DATETIME, cSourceId INT, cSourceType INT, cTotalAmount DOUBLE);
CREATE TRIGGER tAmountInwardHeader_NewId AFTER INSERT ON tAmountInwardHeader WHEN NEW.cId IS NULL BEGIN UPDATE tAmountInwardHeader SET cId = (SELECT IFNULL(MAX(cId), 0) + 1 FROM tAmountInwardHeader) WHERE rowid = NEW.rowid; END;

CREATE TABLE tAmountOutwardDetail (cId INT PRIMARY KEY, cAmountOutwardHeaderId INT, cAmount DOUBLE, cDateOfPayment DATETIME, cPaymentTypeId INT);
CREATE TRIGGER tAmountOutwardDetail_NewId AFTER INSERT ON tAmountOutwardDetail WHEN NEW.cId IS NULL BEGIN UPDATE tAmountOutwardDetail SET cId = (SELECT IFNULL(MAX(cId), 0) + 1 FROM tAmountOutwardDetail) WHERE rowid = NEW.rowid; END;

CREATE TABLE tAmountOutwardHeader (cId INT PRIMARY KEY, cCreatedOn DATETIME, cSourceId INT, cSourceType INT, cTotalAmount DOUBLE);
CREATE TRIGGER tAmountOutwardHeader_NewId AFTER INSERT ON tAmountOutwardHeader WHEN NEW.cId IS NULL BEGIN UPDATE tAmountOutwardHeader SET cId = (SELECT IFNULL(MAX(cId), 0) + 1 FROM tAmountOutwardHeader) WHERE rowid = NEW.rowid; END;

CREATE TABLE tAppointment (cId INT PRIMARY KEY, cClientId INT, cDate DATETIME, cStatusId INT);
CREATE TRIGGER tAppointment_NewId AFTER INSERT ON tAppointment WHEN NEW.cId IS NULL BEGIN UPDATE tAppointment SET cId = (SELECT IFNULL(MAX(cId), 0) + 1 FROM tAppointment) WHERE rowid = NEW.rowid; END;

CREATE TABLE tAppointmentService (cId INT PRIMARY KEY, cAppointmentId INT, cClientId INT, cEmployeeId INT, cServiceId INT, cStartTime DATETIME, cEndTime DATETIME, cDuration INT, cResourceAllocationId INT);
CREATE TRIGGER tAppointmentService_NewId AFTER INSERT ON tAppointmentService WHEN NEW.cId IS NULL BEGIN UPDATE tAppointmentService SET cId = (SELECT IFNULL(MAX(cId), 0) + 1 FROM tAppointmentService) WHERE rowid = NEW.rowid; END;

CREATE TABLE tAppointmentStatus (cId INT PRIMARY KEY, cName TEXT);
CREATE TRIGGER tAppointmentStatus_NewId AFTER INSERT ON tAppointmentStatus WHEN NEW.cId IS NULL BEGIN UPDATE tAppointmentStatus SET cId = (SELECT IFNULL(MAX(cId), 0) + 1 FROM tAppointmentStatus) WHERE rowid = NEW.rowid; END;

CREATE TABLE tAttendance (cId INT PRIMARY KEY, cEmployeeId INT, cAction INT, cActionTime DATETIME);
CREATE TRIGGER tAttendance_NewId AFTER INSERT ON tAttendance WHEN NEW.cId IS NULL BEGIN UPDATE tAttendance SET cId = (SELECT IFNULL(MAX(cId), 0) + 1 FROM tAttendance) WHERE rowid = NEW.rowid; END;

CREATE TABLE tBankCode (cId INT PRIMARY KEY, cCode TEXT);
CREATE TRIGGER tBankCode_NewId AFTER INSERT ON tBankCode WHEN NEW.cId IS NULL BEGIN UPDATE tBankCode SET cId = (SELECT IFNULL(MAX(cId), 0) + 1 FROM tBankCode) WHERE rowid = NEW.rowid; END;

CREATE TABLE tClient (cId INT PRIMARY KEY, cFirstName TEXT, cLastName TEXT, cTitle TEXT, cType TEXT, cActive BIT, cAddressLine1 TEXT, cAddressLine2 TEXT, cHomePhone TEXT, cMobilePhone TEXT, cDateOfBirth DATETIME, cOccupationId INT, cPreferredEmployeeId INT, cReferredByClientId INT, cUsageHistory TEXT, cMessage TEXT, cWarningMessage TEXT, cEmail TEXT, cSuburb TEXT, cState TEXT, cZip TEXT, cWorkPhone TEXT, cFax TEXT, cGender TEXT, cMaritalStatus TEXT, cAgeGroup TEXT);
-- Ids 1 and 2 are kept for the program's own clients (ClientDA.GetReferredByList), so user clients start at 3.
CREATE TRIGGER tClient_NewId AFTER INSERT ON tClient WHEN NEW.cId IS NULL BEGIN UPDATE tClient SET cId = (SELECT MAX(IFNULL(MAX(cId), 0), 2) + 1 FROM tClient) WHERE rowid = NEW.rowid; END;

CREATE TABLE tCreditNote (cId INT PRIMARY KEY, cSupplierId INT, cExpenseCategoryId INT, cTaxId INT, cEntryDate DATETIME, cDescription TEXT, cNetAmount DOUBLE, cTaxAmount DOUBLE, cTotalAmount DOUBLE, cPosted BIT);
CREATE TRIGGER tCreditNote_NewId AFTER INSERT ON tCreditNote WHEN NEW.cId IS NULL BEGIN UPDATE tCreditNote SET cId = (SELECT IFNULL(MAX(cId), 0) + 1 FROM tCreditNote) WHERE rowid = NEW.rowid; END;

CREATE TABLE tDbVersion (cId INT PRIMARY KEY, cVersion INT);
CREATE TRIGGER tDbVersion_NewId AFTER INSERT ON tDbVersion WHEN NEW.cId IS NULL BEGIN UPDATE tDbVersion SET cId = (SELECT IFNULL(MAX(cId), 0) + 1 FROM tDbVersion) WHERE rowid = NEW.rowid; END;

CREATE TABLE tEmployee (cId INT PRIMARY KEY, cFirstName TEXT, cLastName TEXT, cAlias TEXT, cActive BIT, cIsAdministrator BIT, cPIN TEXT, cPosition INT, cLevelId INT, cPhoto BLOB, cBasicSalary DOUBLE, cHourlyRate DOUBLE, cIncludeInWages BIT, cStartDate DATETIME);
CREATE TRIGGER tEmployee_NewId AFTER INSERT ON tEmployee WHEN NEW.cId IS NULL BEGIN UPDATE tEmployee SET cId = (SELECT IFNULL(MAX(cId), 0) + 1 FROM tEmployee) WHERE rowid = NEW.rowid; END;

CREATE TABLE tEmployeeSkill (cId INT PRIMARY KEY, cEmployeeId INT, cSkillId INT);
CREATE TRIGGER tEmployeeSkill_NewId AFTER INSERT ON tEmployeeSkill WHEN NEW.cId IS NULL BEGIN UPDATE tEmployeeSkill SET cId = (SELECT IFNULL(MAX(cId), 0) + 1 FROM tEmployeeSkill) WHERE rowid = NEW.rowid; END;

CREATE TABLE tEodBankAmount (cId INT PRIMARY KEY, cDate DATETIME, cAmount DOUBLE);
CREATE TRIGGER tEodBankAmount_NewId AFTER INSERT ON tEodBankAmount WHEN NEW.cId IS NULL BEGIN UPDATE tEodBankAmount SET cId = (SELECT IFNULL(MAX(cId), 0) + 1 FROM tEodBankAmount) WHERE rowid = NEW.rowid; END;

CREATE TABLE tExpenseCategory (cId INT PRIMARY KEY, cName TEXT, cDescription TEXT);
CREATE TRIGGER tExpenseCategory_NewId AFTER INSERT ON tExpenseCategory WHEN NEW.cId IS NULL BEGIN UPDATE tExpenseCategory SET cId = (SELECT IFNULL(MAX(cId), 0) + 1 FROM tExpenseCategory) WHERE rowid = NEW.rowid; END;

CREATE TABLE tExpenseDetail (cId INT PRIMARY KEY, cExpenseHeaderId INT, cDescription TEXT, cNetAmount DOUBLE, cTaxId INT, cTaxAmount DOUBLE);
CREATE TRIGGER tExpenseDetail_NewId AFTER INSERT ON tExpenseDetail WHEN NEW.cId IS NULL BEGIN UPDATE tExpenseDetail SET cId = (SELECT IFNULL(MAX(cId), 0) + 1 FROM tExpenseDetail) WHERE rowid = NEW.rowid; END;

CREATE TABLE tExpenseHeader (cId INT PRIMARY KEY, cProductSupplierId INT, cExpenseCategoryId INT, cReferenceNumber TEXT, cInvoiceDate DATETIME, cDescription TEXT, cTotalAmount DOUBLE, cPaid BIT, cPosted BIT, cSageInvoiceReferenceNumber TEXT, cSagePostingNumber INT);
CREATE TRIGGER tExpenseHeader_NewId AFTER INSERT ON tExpenseHeader WHEN NEW.cId IS NULL BEGIN UPDATE tExpenseHeader SET cId = (SELECT IFNULL(MAX(cId), 0) + 1 FROM tExpenseHeader) WHERE rowid = NEW.rowid; END;

CREATE TABLE tExpensePayment (cId INT PRIMARY KEY, cExpenseId INT, cProductSupplierId INT, cExpenseCategoryId INT, cCreditNoteId INT, cPaymentType INT, cDate DATETIME, cDescription TEXT, cAmount DOUBLE, cPosted BIT);
CREATE TRIGGER tExpensePayment_NewId AFTER INSERT ON tExpensePayment WHEN NEW.cId IS NULL BEGIN UPDATE tExpensePayment SET cId = (SELECT IFNULL(MAX(cId), 0) + 1 FROM tExpensePayment) WHERE rowid = NEW.rowid; END;

CREATE TABLE tGiftCertificate (cId INT PRIMARY KEY, cName TEXT, cAmount DOUBLE, cTaxId INT, cActive BIT, cTrackingNumberRequired BIT, cRangeStart INT, cRangeEnd INT, cDescription TEXT);
CREATE TRIGGER tGiftCertificate_NewId AFTER INSERT ON tGiftCertificate WHEN NEW.cId IS NULL BEGIN UPDATE tGiftCertificate SET cId = (SELECT IFNULL(MAX(cId), 0) + 1 FROM tGiftCertificate) WHERE rowid = NEW.rowid; END;

CREATE TABLE tLevel (cId INT PRIMARY KEY, cName TEXT, cDescription TEXT);
CREATE TRIGGER tLevel_NewId AFTER INSERT ON tLevel WHEN NEW.cId IS NULL BEGIN UPDATE tLevel SET cId = (SELECT IFNULL(MAX(cId), 0) + 1 FROM tLevel) WHERE rowid = NEW.rowid; END;

CREATE TABLE tLoginLogout (cId INT PRIMARY KEY, cEmployeeId INT, cLoginTime DATETIME, cLogoutTime DATETIME);
CREATE TRIGGER tLoginLogout_NewId AFTER INSERT ON tLoginLogout WHEN NEW.cId IS NULL BEGIN UPDATE tLoginLogout SET cId = (SELECT IFNULL(MAX(cId), 0) + 1 FROM tLoginLogout) WHERE rowid = NEW.rowid; END;

CREATE TABLE tOccupation (cId INT PRIMARY KEY, cName TEXT, cDescription TEXT);
CREATE TRIGGER tOccupation_NewId AFTER INSERT ON tOccupation WHEN NEW.cId IS NULL BEGIN UPDATE tOccupation SET cId = (SELECT IFNULL(MAX(cId), 0) + 1 FROM tOccupation) WHERE rowid = NEW.rowid; END;

CREATE TABLE tOrder (cId INT PRIMARY KEY, cOrderNumber INT, cSupplierId INT, cStatus TEXT, cOrderedDate DATETIME, cReceivedDate DATETIME, cInvoiceNumber TEXT, cNotes TEXT, cTotalPrice DOUBLE);
CREATE TRIGGER tOrder_NewId AFTER INSERT ON tOrder WHEN NEW.cId IS NULL BEGIN UPDATE tOrder SET cId = (SELECT IFNULL(MAX(cId), 0) + 1 FROM tOrder) WHERE rowid = NEW.rowid; END;

CREATE TABLE tOrderItem (cId INT PRIMARY KEY, cOrderId INT, cProductId INT, cOrderedQuantity DOUBLE, cOrderedPrice DOUBLE, cReceivedQuantity DOUBLE, cReceivedPrice DOUBLE);
CREATE TRIGGER tOrderItem_NewId AFTER INSERT ON tOrderItem WHEN NEW.cId IS NULL BEGIN UPDATE tOrderItem SET cId = (SELECT IFNULL(MAX(cId), 0) + 1 FROM tOrderItem) WHERE rowid = NEW.rowid; END;

CREATE TABLE tPackage (cId INT PRIMARY KEY, cName TEXT, cPrice DOUBLE, cExpiryDate DATETIME);
CREATE TRIGGER tPackage_NewId AFTER INSERT ON tPackage WHEN NEW.cId IS NULL BEGIN UPDATE tPackage SET cId = (SELECT IFNULL(MAX(cId), 0) + 1 FROM tPackage) WHERE rowid = NEW.rowid; END;

CREATE TABLE tPackageProduct (cId INT PRIMARY KEY, cPackageId INT, cProductId INT);
CREATE TRIGGER tPackageProduct_NewId AFTER INSERT ON tPackageProduct WHEN NEW.cId IS NULL BEGIN UPDATE tPackageProduct SET cId = (SELECT IFNULL(MAX(cId), 0) + 1 FROM tPackageProduct) WHERE rowid = NEW.rowid; END;

CREATE TABLE tPackageService (cId INT PRIMARY KEY, cPackageId INT, cServiceId INT);
CREATE TRIGGER tPackageService_NewId AFTER INSERT ON tPackageService WHEN NEW.cId IS NULL BEGIN UPDATE tPackageService SET cId = (SELECT IFNULL(MAX(cId), 0) + 1 FROM tPackageService) WHERE rowid = NEW.rowid; END;

CREATE TABLE tPaymentType (cId INT PRIMARY KEY, cName TEXT);
CREATE TRIGGER tPaymentType_NewId AFTER INSERT ON tPaymentType WHEN NEW.cId IS NULL BEGIN UPDATE tPaymentType SET cId = (SELECT IFNULL(MAX(cId), 0) + 1 FROM tPaymentType) WHERE rowid = NEW.rowid; END;

CREATE TABLE tProduct (cId INT PRIMARY KEY, cName TEXT, cProductCode TEXT, cBarcode TEXT, cLookupNumber INT, cIsRetail BIT, cBuyingPrice DOUBLE, cSellingPrice DOUBLE, cCurrentStock DOUBLE, cReorderStock DOUBLE, cWarningStock DOUBLE, cProductCategoryId INT, cProductCompanyId INT, cProductLineId INT, cProductSupplierId INT, cBuyingTaxId INT, cSellingTaxId INT, cBuyingUnitId INT, cSellingUnitId INT);
CREATE TRIGGER tProduct_NewId AFTER INSERT ON tProduct WHEN NEW.cId IS NULL BEGIN UPDATE tProduct SET cId = (SELECT IFNULL(MAX(cId), 0) + 1 FROM tProduct) WHERE rowid = NEW.rowid; END;

CREATE TABLE tProductCategory (cId INT PRIMARY KEY, cName TEXT);
CREATE TRIGGER tProductCategory_NewId AFTER INSERT ON tProductCategory WHEN NEW.cId IS NULL BEGIN UPDATE tProductCategory SET cId = (SELECT IFNULL(MAX(cId), 0) + 1 FROM tProductCategory) WHERE rowid = NEW.rowid; END;

CREATE TABLE tProductCompany (cId INT PRIMARY KEY, cName TEXT, cAddress TEXT, cContactNo TEXT);
CREATE TRIGGER tProductCompany_NewId AFTER INSERT ON tProductCompany WHEN NEW.cId IS NULL BEGIN UPDATE tProductCompany SET cId = (SELECT IFNULL(MAX(cId), 0) + 1 FROM tProductCompany) WHERE rowid = NEW.rowid; END;

CREATE TABLE tProductLine (cId INT PRIMARY KEY, cName TEXT);
CREATE TRIGGER tProductLine_NewId AFTER INSERT ON tProductLine WHEN NEW.cId IS NULL BEGIN UPDATE tProductLine SET cId = (SELECT IFNULL(MAX(cId), 0) + 1 FROM tProductLine) WHERE rowid = NEW.rowid; END;

CREATE TABLE tProductSupplier (cId INT PRIMARY KEY, cName TEXT, cAddress TEXT, cContactName TEXT, cPhoneNumber TEXT, cFaxNumber TEXT, cVATRegNumber TEXT, cAccountReferenceCode TEXT, cCurrentBalance DOUBLE);
CREATE TRIGGER tProductSupplier_NewId AFTER INSERT ON tProductSupplier WHEN NEW.cId IS NULL BEGIN UPDATE tProductSupplier SET cId = (SELECT IFNULL(MAX(cId), 0) + 1 FROM tProductSupplier) WHERE rowid = NEW.rowid; END;

CREATE TABLE tRedeemGiftCertificate (cId INT PRIMARY KEY, cSalesHeaderId INT, cGiftCertificateId INT, cNumber INT, cAmount DOUBLE);
CREATE TRIGGER tRedeemGiftCertificate_NewId AFTER INSERT ON tRedeemGiftCertificate WHEN NEW.cId IS NULL BEGIN UPDATE tRedeemGiftCertificate SET cId = (SELECT IFNULL(MAX(cId), 0) + 1 FROM tRedeemGiftCertificate) WHERE rowid = NEW.rowid; END;

CREATE TABLE tResource (cId INT PRIMARY KEY, cName TEXT, cDescription TEXT, cActive BIT);
CREATE TRIGGER tResource_NewId AFTER INSERT ON tResource WHEN NEW.cId IS NULL BEGIN UPDATE tResource SET cId = (SELECT IFNULL(MAX(cId), 0) + 1 FROM tResource) WHERE rowid = NEW.rowid; END;

CREATE TABLE tResourceAllocation (cId INT PRIMARY KEY, cResourceId INT, cDate DATETIME, cStartTime DATETIME, cEndTime DATETIME);
CREATE TRIGGER tResourceAllocation_NewId AFTER INSERT ON tResourceAllocation WHEN NEW.cId IS NULL BEGIN UPDATE tResourceAllocation SET cId = (SELECT IFNULL(MAX(cId), 0) + 1 FROM tResourceAllocation) WHERE rowid = NEW.rowid; END;

CREATE TABLE tRoster (cId INT PRIMARY KEY, cEmployeeId INT, cShiftTypeId INT, cDate DATETIME, cFromTime DATETIME, cToTime DATETIME, cDescription TEXT, cNotes TEXT);
CREATE TRIGGER tRoster_NewId AFTER INSERT ON tRoster WHEN NEW.cId IS NULL BEGIN UPDATE tRoster SET cId = (SELECT IFNULL(MAX(cId), 0) + 1 FROM tRoster) WHERE rowid = NEW.rowid; END;

CREATE TABLE tSMSAppointment (cId INT PRIMARY KEY, cAppointmentId INT, cMobileNumber TEXT, cSendOn DATETIME, cSendStatus BIT, cSMSId TEXT, cUrl TEXT, cResponseContent TEXT, cReplyReceived BIT, cReplyContent TEXT, cRemoteReplyId INT);
CREATE TRIGGER tSMSAppointment_NewId AFTER INSERT ON tSMSAppointment WHEN NEW.cId IS NULL BEGIN UPDATE tSMSAppointment SET cId = (SELECT IFNULL(MAX(cId), 0) + 1 FROM tSMSAppointment) WHERE rowid = NEW.rowid; END;

CREATE TABLE tSageConsolidation (cId INT PRIMARY KEY, cNextDate DATETIME, cClosingBalance DOUBLE);
CREATE TRIGGER tSageConsolidation_NewId AFTER INSERT ON tSageConsolidation WHEN NEW.cId IS NULL BEGIN UPDATE tSageConsolidation SET cId = (SELECT IFNULL(MAX(cId), 0) + 1 FROM tSageConsolidation) WHERE rowid = NEW.rowid; END;

CREATE TABLE tSageLog (cId INT PRIMARY KEY, cEmployeeId INT, cFromDate DATETIME, cToDate DATETIME, cSubmittedDate DATETIME, cClosingBalance DOUBLE);
CREATE TRIGGER tSageLog_NewId AFTER INSERT ON tSageLog WHEN NEW.cId IS NULL BEGIN UPDATE tSageLog SET cId = (SELECT IFNULL(MAX(cId), 0) + 1 FROM tSageLog) WHERE rowid = NEW.rowid; END;

CREATE TABLE tSalesDetail (cId INT PRIMARY KEY, cSalesHeaderId INT, cEmployeeId INT, cProductId INT, cServiceId INT, cGiftCertificateId INT, cAppointmentServiceId INT, cDate DATETIME, cQuantity DOUBLE, cPrice DOUBLE, cDiscount DOUBLE);
CREATE TRIGGER tSalesDetail_NewId AFTER INSERT ON tSalesDetail WHEN NEW.cId IS NULL BEGIN UPDATE tSalesDetail SET cId = (SELECT IFNULL(MAX(cId), 0) + 1 FROM tSalesDetail) WHERE rowid = NEW.rowid; END;

CREATE TABLE tSalesHeader (cId INT PRIMARY KEY, cClientId INT, cVisitId INT, cAmountInwardHeaderId INT, cStatus INT, cSource TEXT, cCreatedDate DATETIME, cEndOfSaleDate DATETIME, cTotalAmount DOUBLE, cTotalDiscount DOUBLE, cCashPayment DOUBLE, cChequePayment DOUBLE, cCardPayment DOUBLE, cGiftCertificatePayment DOUBLE, cTips DOUBLE, cTipsReceivedEmployeeId INT);
CREATE TRIGGER tSalesHeader_NewId AFTER INSERT ON tSalesHeader WHEN NEW.cId IS NULL BEGIN UPDATE tSalesHeader SET cId = (SELECT IFNULL(MAX(cId), 0) + 1 FROM tSalesHeader) WHERE rowid = NEW.rowid; END;

CREATE TABLE tService (cId INT PRIMARY KEY, cName TEXT, cPrice DOUBLE, cTime INT, cUseResource BIT, cServiceCategoryId INT, cServiceGroupId INT, cLevelId INT, cTaxId INT);
CREATE TRIGGER tService_NewId AFTER INSERT ON tService WHEN NEW.cId IS NULL BEGIN UPDATE tService SET cId = (SELECT IFNULL(MAX(cId), 0) + 1 FROM tService) WHERE rowid = NEW.rowid; END;

CREATE TABLE tServiceCategory (cId INT PRIMARY KEY, cName TEXT, cDescription TEXT);
CREATE TRIGGER tServiceCategory_NewId AFTER INSERT ON tServiceCategory WHEN NEW.cId IS NULL BEGIN UPDATE tServiceCategory SET cId = (SELECT IFNULL(MAX(cId), 0) + 1 FROM tServiceCategory) WHERE rowid = NEW.rowid; END;

CREATE TABLE tServiceGroup (cId INT PRIMARY KEY, cName TEXT);
CREATE TRIGGER tServiceGroup_NewId AFTER INSERT ON tServiceGroup WHEN NEW.cId IS NULL BEGIN UPDATE tServiceGroup SET cId = (SELECT IFNULL(MAX(cId), 0) + 1 FROM tServiceGroup) WHERE rowid = NEW.rowid; END;

CREATE TABLE tSettings (cId INT PRIMARY KEY, cKey TEXT, cValue TEXT);
CREATE TRIGGER tSettings_NewId AFTER INSERT ON tSettings WHEN NEW.cId IS NULL BEGIN UPDATE tSettings SET cId = (SELECT IFNULL(MAX(cId), 0) + 1 FROM tSettings) WHERE rowid = NEW.rowid; END;

CREATE TABLE tSettings_Binary (cId INT PRIMARY KEY, cKey TEXT, cValue BLOB);
CREATE TRIGGER tSettings_Binary_NewId AFTER INSERT ON tSettings_Binary WHEN NEW.cId IS NULL BEGIN UPDATE tSettings_Binary SET cId = (SELECT IFNULL(MAX(cId), 0) + 1 FROM tSettings_Binary) WHERE rowid = NEW.rowid; END;

CREATE TABLE tSettings_WorkingHours (cId INT PRIMARY KEY, cDayOfWeek INT, cIsHoliday BIT, cFromTime DATETIME, cToTime DATETIME);
CREATE TRIGGER tSettings_WorkingHours_NewId AFTER INSERT ON tSettings_WorkingHours WHEN NEW.cId IS NULL BEGIN UPDATE tSettings_WorkingHours SET cId = (SELECT IFNULL(MAX(cId), 0) + 1 FROM tSettings_WorkingHours) WHERE rowid = NEW.rowid; END;

CREATE TABLE tShift (cId INT PRIMARY KEY, cName TEXT, cShiftType INT, cBackColorArgb INT, cTextColorArgb INT);
CREATE TRIGGER tShift_NewId AFTER INSERT ON tShift WHEN NEW.cId IS NULL BEGIN UPDATE tShift SET cId = (SELECT IFNULL(MAX(cId), 0) + 1 FROM tShift) WHERE rowid = NEW.rowid; END;

CREATE TABLE tSkill (cId INT PRIMARY KEY, cName TEXT, cDescription TEXT);
CREATE TRIGGER tSkill_NewId AFTER INSERT ON tSkill WHEN NEW.cId IS NULL BEGIN UPDATE tSkill SET cId = (SELECT IFNULL(MAX(cId), 0) + 1 FROM tSkill) WHERE rowid = NEW.rowid; END;

CREATE TABLE tSkillService (cId INT PRIMARY KEY, cSkillId INT, cServiceId INT);
CREATE TRIGGER tSkillService_NewId AFTER INSERT ON tSkillService WHEN NEW.cId IS NULL BEGIN UPDATE tSkillService SET cId = (SELECT IFNULL(MAX(cId), 0) + 1 FROM tSkillService) WHERE rowid = NEW.rowid; END;

CREATE TABLE tStocktake (cId INT PRIMARY KEY, cEmployeeId INT, cTakenOn DATETIME, cDescription TEXT);
CREATE TRIGGER tStocktake_NewId AFTER INSERT ON tStocktake WHEN NEW.cId IS NULL BEGIN UPDATE tStocktake SET cId = (SELECT IFNULL(MAX(cId), 0) + 1 FROM tStocktake) WHERE rowid = NEW.rowid; END;

CREATE TABLE tStocktakeItem (cId INT PRIMARY KEY, cStocktakeId INT, cProductId INT, cRecordedQuantity DOUBLE, cCountedQuantity DOUBLE);
CREATE TRIGGER tStocktakeItem_NewId AFTER INSERT ON tStocktakeItem WHEN NEW.cId IS NULL BEGIN UPDATE tStocktakeItem SET cId = (SELECT IFNULL(MAX(cId), 0) + 1 FROM tStocktakeItem) WHERE rowid = NEW.rowid; END;

CREATE TABLE tTax (cId INT PRIMARY KEY, cName TEXT, cRate DOUBLE, cIsDefault BIT, cReferenceId INT);
CREATE TRIGGER tTax_NewId AFTER INSERT ON tTax WHEN NEW.cId IS NULL BEGIN UPDATE tTax SET cId = (SELECT IFNULL(MAX(cId), 0) + 1 FROM tTax) WHERE rowid = NEW.rowid; END;

CREATE TABLE tUnit (cId INT PRIMARY KEY, cName TEXT);
CREATE TRIGGER tUnit_NewId AFTER INSERT ON tUnit WHEN NEW.cId IS NULL BEGIN UPDATE tUnit SET cId = (SELECT IFNULL(MAX(cId), 0) + 1 FROM tUnit) WHERE rowid = NEW.rowid; END;

CREATE TABLE tVisit (cId INT PRIMARY KEY, cClientId INT, cEmployeeId INT, cAppointmentId INT, cDate DATETIME, cStartTime DATETIME, cEndTime DATETIME, cStatus INT, cType INT, cPosition INT, cWaitTime INT, cIdentifierType INT, cIdentifierText TEXT, cIdentifierImage BLOB);
CREATE TRIGGER tVisit_NewId AFTER INSERT ON tVisit WHEN NEW.cId IS NULL BEGIN UPDATE tVisit SET cId = (SELECT IFNULL(MAX(cId), 0) + 1 FROM tVisit) WHERE rowid = NEW.rowid; END;

CREATE TABLE tVisitService (cId INT PRIMARY KEY, cVisitId INT, cServiceId INT, cDuration INT, cResourceAllocationId INT);
CREATE TRIGGER tVisitService_NewId AFTER INSERT ON tVisitService WHEN NEW.cId IS NULL BEGIN UPDATE tVisitService SET cId = (SELECT IFNULL(MAX(cId), 0) + 1 FROM tVisitService) WHERE rowid = NEW.rowid; END;

CREATE TABLE tWage (cId INT PRIMARY KEY, cEmployeeId INT, cYear INT, cMonth INT, cBasicSalary DOUBLE, cHourlyRate DOUBLE, cHoursWorked DOUBLE, cAmountPaid DOUBLE, cNotes TEXT, cCreatedOn DATETIME, cModifiedOn DATETIME);
CREATE TRIGGER tWage_NewId AFTER INSERT ON tWage WHEN NEW.cId IS NULL BEGIN UPDATE tWage SET cId = (SELECT IFNULL(MAX(cId), 0) + 1 FROM tWage) WHERE rowid = NEW.rowid; END;

-- Views read through RalriNix ViewDA (Garrorio.Studio.Entity.Views). Each column refers to a table
-- column directly, so it keeps that column's declared type.
CREATE VIEW vResourceAllocation AS
    SELECT ra.cId AS cId, ra.cResourceId AS cResourceId, r.cName AS cResourceName, ra.cDate AS cAllocatedDate,
           ra.cStartTime AS cStartTime, ra.cEndTime AS cEndTime
    FROM tResourceAllocation ra LEFT JOIN tResource r ON r.cId = ra.cResourceId;

CREATE VIEW vServiceSales AS
    SELECT sd.cId AS cId, sh.cEndOfSaleDate AS cSaleDate, sd.cServiceId AS cServiceId, s.cName AS cServiceName,
           l.cName AS cLevelName, sd.cEmployeeId AS cEmployeeId, e.cAlias AS cEmployeeName,
           sd.cQuantity AS cQuantity, sd.cPrice AS cPrice, sd.cDiscount AS cDiscount
    FROM tSalesDetail sd JOIN tSalesHeader sh ON sh.cId = sd.cSalesHeaderId
         JOIN tService s ON s.cId = sd.cServiceId
         LEFT JOIN tLevel l ON l.cId = s.cLevelId
         LEFT JOIN tEmployee e ON e.cId = sd.cEmployeeId
    WHERE sh.cStatus = 1;

CREATE VIEW vTipsCollected AS
    SELECT sh.cId AS cId, sh.cEndOfSaleDate AS cSaleDate, sh.cTipsReceivedEmployeeId AS cEmployeeId,
           e.cAlias AS cEmployeeName, sh.cTips AS cTips
    FROM tSalesHeader sh LEFT JOIN tEmployee e ON e.cId = sh.cTipsReceivedEmployeeId
    WHERE sh.cStatus = 1 AND sh.cTips > 0;

-- Seed rows the program relies on.
-- The walk-in client (ClientDA.GetWalkinClient: Type "A", FirstName "[Walkin]").
INSERT INTO tClient (cId, cFirstName, cLastName, cType, cActive) VALUES (1, '[Walkin]', '', 'A', 1);
-- The built-in Administrator login of the login form checks this PIN (ApplicationSettings.AdministrativePIN).
INSERT INTO tSettings (cId, cKey, cValue) VALUES (1, 'AdministrativePassword', '1111');
-- Payment types by the ids of PaymentConstants.
INSERT INTO tPaymentType (cId, cName) VALUES (1, 'Cash');
INSERT INTO tPaymentType (cId, cName) VALUES (2, 'Cheque');
INSERT INTO tPaymentType (cId, cName) VALUES (3, 'Card');
INSERT INTO tPaymentType (cId, cName) VALUES (4, 'Other');
-- Appointment statuses by the values of ScheduleItemStatusEnumeration.
INSERT INTO tAppointmentStatus (cId, cName) VALUES (0, 'Pending');
INSERT INTO tAppointmentStatus (cId, cName) VALUES (1, 'Arrived');
INSERT INTO tAppointmentStatus (cId, cName) VALUES (2, 'Checked Out');
INSERT INTO tAppointmentStatus (cId, cName) VALUES (3, 'Confirmed');
INSERT INTO tAppointmentStatus (cId, cName) VALUES (4, 'No Show');
INSERT INTO tAppointmentStatus (cId, cName) VALUES (5, 'Cancelled');
INSERT INTO tAppointmentStatus (cId, cName) VALUES (6, 'Deleted');
INSERT INTO tAppointmentStatus (cId, cName) VALUES (7, 'Undo Check Out');
-- Working patterns of the roster, one per Shift.ShiftTypeEnum member; colours are ARGB values.
INSERT INTO tShift (cId, cName, cShiftType, cBackColorArgb, cTextColorArgb) VALUES (1, 'Working', 1, -7278960, -16777216);
INSERT INTO tShift (cId, cName, cShiftType, cBackColorArgb, cTextColorArgb) VALUES (2, 'Annual Leave', 2, -256, -16777216);
INSERT INTO tShift (cId, cName, cShiftType, cBackColorArgb, cTextColorArgb) VALUES (3, 'Sick Leave', 3, -32640, -16777216);
INSERT INTO tDbVersion (cId, cVersion) VALUES (1, 1);
-- UK VAT rates a salon starts with; the standard rate is the default. ReferenceId is the Sage tax
-- code the consolidation posts with (T1 standard, T5 reduced, T0 zero rated).
INSERT INTO tTax (cId, cName, cRate, cIsDefault, cReferenceId) VALUES (1, 'Standard 20%', 20, 1, 1);
INSERT INTO tTax (cId, cName, cRate, cIsDefault, cReferenceId) VALUES (2, 'Reduced 5%', 5, 0, 5);
INSERT INTO tTax (cId, cName, cRate, cIsDefault, cReferenceId) VALUES (3, 'Zero rated', 0, 0, 0);
-- Settings groups (011 Extension: SettingsUtils.LoadFromDb), one row per SettingsKey with the
-- group's default, so a new database opens with settings. Booleans written through
-- GeneralUtils.BoolToString are '1'/'0'; the printout reminder is bool text. SMS is off and its
-- Url empty until configured. Sage settings are not kept here but in the Sage.settings file
-- (SageSettingsManager); the link is off until enabled there.
INSERT INTO tSettings (cId, cKey, cValue) VALUES (2, 'AutoLogoutEnabledAsString', '0');
INSERT INTO tSettings (cId, cKey, cValue) VALUES (3, 'AutoLogoutTimeoutMinutesAsString', '10');
INSERT INTO tSettings (cId, cKey, cValue) VALUES (4, 'AppointmentCellHeightAsString', '26');
INSERT INTO tSettings (cId, cKey, cValue) VALUES (5, 'AppointmentPrintoutReminderAsString', 'False');
INSERT INTO tSettings (cId, cKey, cValue) VALUES (6, 'SMS_IsEnabledAsString', '0');
INSERT INTO tSettings (cId, cKey, cValue) VALUES (7, 'SMS_Url', '');
INSERT INTO tSettings (cId, cKey, cValue) VALUES (8, 'SMS_PeriodAsString', '24');
INSERT INTO tSettings (cId, cKey, cValue) VALUES (9, 'SMS_CountryCode', '44');
INSERT INTO tSettings (cId, cKey, cValue) VALUES (10, 'SMS_Text', '<ClientTitle> <ClientFirstName>, You have got an appointment in <SalonName> on <AppointmentDate> at <AppointmentTime>.  Please reply (Yes or No) to this message.');
INSERT INTO tSettings (cId, cKey, cValue) VALUES (11, 'SMS_User', '');
INSERT INTO tSettings (cId, cKey, cValue) VALUES (12, 'SMS_Password', '');
INSERT INTO tSettings (cId, cKey, cValue) VALUES (13, 'SMS_ApiId', '');
INSERT INTO tSettings (cId, cKey, cValue) VALUES (14, 'Salon_Name', '<Salon Name>');
INSERT INTO tSettings (cId, cKey, cValue) VALUES (15, 'Salon_Address_Line1', '');
INSERT INTO tSettings (cId, cKey, cValue) VALUES (16, 'Salon_Address_Line2', '');
INSERT INTO tSettings (cId, cKey, cValue) VALUES (17, 'Salon_Phone', '');
INSERT INTO tSettings (cId, cKey, cValue) VALUES (18, 'Salon_VATNumber', '');
INSERT INTO tSettings (cId, cKey, cValue) VALUES (19, 'Salon_RegistrationNumber', '');
INSERT INTO tSettings (cId, cKey, cValue) VALUES (20, 'Salon_Email', '');
INSERT INTO tSettings (cId, cKey, cValue) VALUES (21, 'Salon_Website', '');

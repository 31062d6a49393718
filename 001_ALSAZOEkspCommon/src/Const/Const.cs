/*
 * Collects string constants used across the program: short name fragments, file type names, Polish
 * labels for actions, object types and result headers, CSS class names, and keys for messages,
 * company parameters, view parameters and application settings, plus remote method names. Because
 * they are const, each value is compiled into every assembly that reads it. A changed value
 * therefore takes effect elsewhere only after those assemblies are rebuilt.
 */
using System.Collections.Generic;

namespace ALSAZO.Eksp.Common.Const
{
    /// <summary>
    /// Three short lower-case fragments kept as bare text, with no separators or wildcards.
    /// </summary>
    public static class NamePatternConsts
    {
        public const string Wf = "wf";

        public const string Form = "form";

        public const string CompParam = "compparam";
    }

    /// <summary>
    /// PDF holds the bare type name, while PDFFileExtension includes the leading dot in the form
    /// Path.GetExtension returns, e.g. ".pdf" for "report.pdf". Pick the one that matches how the
    /// other value is written.
    /// </summary>
    public static class FileType
    {
        public const string PDF = "pdf";

        public const string PDFFileExtension = ".pdf";
    }

    /// <summary>
    /// Polish labels: Add means "Addition", Mod means "Modification" and ModExternal means
    /// "Modification of the external one".
    /// </summary>
    public static class ActionType
    {
        public const string Add = "Dodanie";

        public const string Mod = "Modyfikacja";

        public const string ModExternal = "Modyfikacja zewnętrznego";
    }

    /// <summary>
    /// Polish names of object types, in the order shown: employee, address, bank account, contract,
    /// absence and employee contract.
    /// </summary>
    public static class ObjectTypeName
    {
        public const string Employee = "Pracownik";

        public const string Address = "Adres";

        public const string BankAccount = "Rachunek bankowy";

        public const string Contract = "Umowa";

        public const string Absence = "Nieobecność";

        public const string EmployeeContract = "Pracownik umowa";
    }

    public static class CompanyContextConst
    {
        /// <summary>
        /// The name of the company context
        /// </summary>
        public const string CompanyContext = "CompanyContext";

        /// <summary>
        /// The column name of the company context
        /// </summary>
        public const string CompanyContextName = "CompanyContextName";

        /// <summary>
        /// The symbol of the company context
        /// </summary>
        public const string CompanyContextSymbol = "CompanyContextSymbol";

        /// <summary>
        /// The number of the company context
        /// </summary>
        public const string CompanyContextCount = "CompanyContextCount";
    }

    /// <summary>
    /// Written without a leading dot, unlike FileType.PDFFileExtension, so joining it to a file
    /// name needs the dot added, e.g. "sig" + "." + value gives "sig.xades".
    /// </summary>
    public static class DigitalSignatureConst
    {
        public const string ExtensionFileWithDigitalSignature = "xades";
    }

    /// <summary>
    /// POLAND_SYMBOL is a two-letter country symbol. ACCEPT_PARAMS_KEY holds the text
    /// "NeedCompileOnPage", which differs from its member name, so search by value when tracing
    /// where it is used.
    /// </summary>
    public static class OfficeConst
    {
        public const string POLAND_SYMBOL = "PL";

        public const string ACCEPT_PARAMS_KEY = "NeedCompileOnPage";
    }

    /// <summary>
    /// AdSql is one combined value with a slash, "ad/sql", not ActiveDirectory and Sql joined at
    /// run time. An equality test against ActiveDirectory does not match it.
    /// </summary>
    public static class LoginMethod
    {
        public const string ActiveDirectory = "ad";
        public const string Sql = "sql";
        public const string AdSql = "ad/sql";
    }

    public static class FaultExceptionConst
    {
        public const string DataFaultException = "Invalid_Data_Fault_Exception";

        public const string IOFaultException = "IO_Fault_Exception";
    }

    /// <summary>
    /// CSS class names grouped by area, nested as Schedule and Widget with one class per widget
    /// table. Values keep their exact spelling, including forms such as "vatDeclartiontHeader",
    /// because a CSS class selector matches only its exact text.
    /// </summary>
    public static class EkspCssClassName
    {
        /// <summary>
        /// Task classes come in two kinds, Wf and Eksp. Each kind has a planned-date variant and
        /// three states: finished, to do and out of date.
        /// </summary>
        public static class Schedule
        {
            public const string WfTask = @"wfTask";
            public const string EkspTask = @"ekspTask";
            public const string WfTaskWithPlannedDate = @"wfTaskWithPlannedDate";
            public const string EkspTaskWithPlannedDate = @"ekspTaskWithPlannedDate";

            public const string WfTaskFinished = @"wfTaskFinished";
            public const string WfTaskToDo = @"wfTaskToDo";
            public const string WfTaskOutDated = @"wfTaskOutDated";

            public const string EkspTaskFinished = @"ekspTaskFinished";
            public const string EkspTaskToDo = @"ekspTaskToDo";
            public const string EkspTaskOutDated = @"ekspTaskOutDated";
        }

        public static class Widget
        {
            public const string NegativeValue = @"negativeValue";

            public static class WidgetNote
            {
                public const string ButtonNoteAdd = @"noteAdd";
            }

            public static class WidgetTable
            {
                public const string CellDescription = @"ekspWidgetTableCellDescription";
                public const string CellLeftValue = @"td.ekspWidgetTableCellLeftValue";
                public const string CellCenterValue120 = @"ekspWidgetTableCellCenterValue120";
                public const string CellValue = @"ekspWidgetTableCellValue";
                public const string CellSummary = @"ekspWidgetTableCellSummary";
                public const string RowHeader = @"ekspWidgetRowHeader";
                public const string ListTable = @"ekspWidgetListTable";
                public const string ListPosition = @"trListPosition";
            }

            public static class WidgetTableRevAndExp
            {
                public const string RevAndExpHeader = @"ekspWidgetTableRevAndExpHeader";
                public const string RevAndExpDescpription = @"ekspWidgetTableRevAndExpDescpription";
                public const string RevAndExpMonthly = @"ekspWidgetTableRevAndExpMonthly";
                public const string RevAndExpYtd = @"ekspWidgetTableRevAndExpYtd";
            }

            public static class WidgetTableRevAndExpOwn
            {
                public const string RevAndExpOwnHeader = @"ekspWidgetTableRevAndExpOwnHeader";
                public const string RevAndExpOwnOwner = @"ekspWidgetTableRevAndExpOwnOwner";
                public const string RevAndExpOwnRev = @"ekspWidgetTableRevAndExpOwnRev";
                public const string RevAndExpOwnExps = @"ekspWidgetTableRevAndExpOwnExps";
                public const string RevAndExpOwnLoss = @"ekspWidgetTableRevAndExpOwnLoss";
                public const string RevAndExpOwnInv = @"ekspWidgetTableRevAndExpOwnInv";
            }

            public static class VatDeclaration
            {
                public const string VatDeclarationHeader = @"vatDeclartiontHeader";
                public const string VatDeclartiontHeaderPayment = @"vatDeclartiontHeaderPayment";
                public const string VatDeclartiontHeaderRefund = @"vatDeclartiontHeaderRefund";
                public const string VatDeclartiontHeaderTransfer = @"vatDeclartiontHeaderTransfer";
            }

            public static class WidgetTableGenFinAccountancyTwelvePeriods
            {
                public const string GenFinAccTwelvePeriodHeader = @"ekspWidgetTableGenFinAccTwelvePeriodHeader";
                public const string GenFinAccTwelvePeriodPeriod = @"ekspWidgetTableGenFinAccTwelvePeriodPeriod";
                public const string GenFinAccTwelvePeriodRev = @"ekspWidgetTableGenFinAccTwelvePeriodRev";
                public const string GenFinAccTwelveExps = @"ekspWidgetTableGenFinAccTwelveExps";
                public const string GenFinAccTwelveAccRes = @"ekspWidgetTableGenFinAccTwelveAccRes";
            }

            public static class WidgetTableGenFinTaxTwelvePeriod
            {
                public const string GenFinTaxTwelvePeriodHeader = @"ekspWidgetTableGenFinTaxTwelvePeriodHeader";
            }

            public static class TaxDeclarationTwelvePeriods
            {
                public const string TaxDeclTwelvePeriodsHeader = @"ekspWidgetTableTaxDeclTwelvePeriodHeader";
                public const string TaxDeclTwelvePeriodRevenues = @"ekspWidgetTableTaxDeclTwelvePeriodRevenues";
                public const string TaxDeclTwelvePeriodExpenses = @"ekspWidgetTableTaxDeclTwelvePeriodExpenses";
                public const string TaxDeclTwelvePeriodTax = @"ekspWidgetTableTaxDeclTwelvePeriodExpenses";
                public const string TaxDeclTwelvePeriodPeriod = @"ekspWidgetTableTaxDeclTwelvePeriodPeriod";
                public const string TaxDecTwelvePeriodIncome = @"ekspWidgetTableTaxDeclTwelvePeriodIncome";
            }
        }
    }

    /// <summary>
    /// LocalizationPath is app-relative, with the "~/" prefix standing for the web application
    /// root. The resource class names "WFTask" and "eKSPTask" differ in case from the CSS names
    /// "wfTask" and "ekspTask", so the two sets are not interchangeable.
    /// </summary>
    public static class ScheduleConst
    {
        public const string LocalizationPath = "~/App_GlobalResources/Schedule";
        public const string ResourceAppointmentClassWfTask = "WFTask";
        public const string ResourceAppointmentClassEkspTask = "eKSPTask";
        public const string CookieKeyScheduleWidth = "contentPanelWidth";
        public const string CookieKeyScheduleHeight = "contentPanelHeight";
    }

    /// <summary>
    /// Keys for named values in messages, grouped by subject. UserName and Password here are key
    /// names, not the values themselves.
    /// </summary>
    public static class MessageParameterKey
    {
        public static class ApplicationVersion
        {
            public const string Id = "ApplicationVersionId";
            public const string Name = "ApplicationVersionName";
        }

        public static class Invoice
        {
            public const string Number = "Number";
            public const string Contractor = "Contractor";
        }

        public static class Task
        {
            public const string Id = "TaskId";
            public const string Name = "TaskName";
        }

        public static class User
        {
            public const string UserName = "UserName";
            public const string Password = "Password";
            public const string RoleName = "RoleName";
        }

        public static class Employee
        {
            public const string EmployeeFullName = "EmployeeFullName";
        }

        public static class Absence
        {
            public const string DateFrom = "DateFrom";
            public const string DateTo = "DateTo";
        }

        public static class Company
        {
            public const string CompanyName = "CompanyName";
        }
    }

    /// <summary>
    /// Holds the same text as ObjectTypeName.Absence ("Nieobecność", absence) but as a separate
    /// constant, so changing one leaves the other as it was.
    /// </summary>
    public static class OfficeTextResources
    {
        public const string Absence = "Nieobecność";
    }

    /// <summary>
    /// Keys of company parameters: invoice address, account and place, two invoice templates
    /// suffixed PL and GB, category and transmission settings, the mail sender display name, the
    /// notification for unpaid invoices, and three keys prefixed WF.
    /// </summary>
    public static class CompanyParameterCode
    {
        public const string InvoiceAddress = "InvoiceAddress";
        public const string InvoiceAccount = "InvoiceAccount";
        public const string InvoicePlace = "InvoicePlace";
        public const string InvoiceTemplatePL = "InvoiceTemplatePL";
        public const string InvoiceTemplateGB = "InvoiceTemplateGB";

        public const string MainCategoryID = "MainCategoryID";
        public const string EcpTransmissionSchema = "EcpTransmissionSchema";
        public const string MailSenderDisplayName = "MailSenderDisplayName";
        public const string CompanyWorkType="CompanyWorkType";
        public const string CategoryFormForOffert = "CategoryFormForOffert";
        public const string ConfiguratorCategory = "ConfiguratorCategory";

        public const string WFOffServ = "WFOffServ";
        public const string WFOrdServ = "WFOrdServ";
        public const string WFInvServ = "WFInvServ";
        public const string NotificationForNotPaidInvoices="NotificationForNotPaidInvoices";
    }

    /// <summary>
    /// View parameter names in mixed casing ("CaseID", "Id", "Position" beside "documentId",
    /// "userId"). A case-sensitive lookup finds a value only under its exact spelling.
    /// </summary>
    public static class OfficeViewParamsConst
    {
        public const string CaseId = "CaseID";
        public const string DocumentId = "documentId";
        public const string EndTimePeriodId = "endTimePeriodId";
        public const string FormAction = "formAction";
        public const string FormId = "formId";
        public const string GenFinResultId = "genFinResultId";
        public const string GenFinResultPosTypeId = "genFinResultPosTypeId";
        public const string Id = "Id";
        public const string IsShowCorrections = "isShowCorrections";
        public const string Position = "Position";
        public const string ReturnAction = "returnAction";
        public const string StartTimePeriodId = "startTimePeriodId";
        public const string Title = "title";
        public const string UserId = "userId";
        public const string WidgetDate = "widgetDate";
        public const string WorkflowInstance = "workflowInstance";
    }

    /// <summary>
    /// Names of application setting keys for OCR directories and an optional external account.
    /// OCRExternalAccountPassword is only the name of the key; no password is held here.
    /// </summary>
    public static class AppSettingKey
    {
        public const string OCRDirectoryPath = "OCRDirectoryPath";

        public const string OCRUseExternalAccount = "OCRUseExternalAccount";
        public const string OCRExternalAccountDomain = "OCRExternalAccountDomain";
        public const string OCRExternalAccountName = "OCRExternalAccountName";
        public const string OCRExternalAccountPassword = "OCRExternalAccountPassword";

        public const string OCRDirectorySalePath = "OCRDirectorySalePath";
        public const string OCRDirectoryPurchasePath = "OCRDirectoryPurchasePath";
    }

    /// <summary>
    /// "PLN" is the ISO 4217 code of the Polish złoty.
    /// </summary>
    public static class CurrencySymbol
    {
        public const string POLAND_CURRENCY = "PLN";
    }

    /// <summary>
    /// Polish column headers: revenue, cost, cost correction, tax result and accounting result.
    /// </summary>
    public static class GenFinancialResultListHeaderConst
    {
        public const string CellRevenue = "Przychód";
        public const string CellExpense = "Koszt";
        public const string CellCorrectCost = "Korekta kosztu";
        public const string CellTaxResult = "Wynik podatkowy";
        public const string CellAccountingResult = "Wynik księgowy";
    }

    /// <summary>
    /// Remote method names sent as plain text: one to log in, three to read entries (a list, a
    /// single entry, its relationships) and one to log out.
    /// </summary>
    public static class SugarCRMMethodType
    {

        public const string Login = "login";

        public const string List = "get_entry_list";

        public const string Get = "get_entry";

        public const string GetRelationship = "get_relationships";

        public const string Logout = "logout";

    }

    
}

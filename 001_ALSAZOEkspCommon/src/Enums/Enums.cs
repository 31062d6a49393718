/*
 * Declares the enums shared across the application: roles, object kinds and statuses, exchange
 * keys, message codes, workflow task states, payment and invoice codes, view identifiers and
 * integration types. Most are plain numeric codes stepping by 100. The exchange-key enums have no
 * explicit values, so their numbers depend only on declaration order. Nested enums inside static
 * classes group related codes, such as the object statuses and the defined message types.
 */
using System.ComponentModel;
using ALSAZO.Mvc.Common.Attributes;

namespace ALSAZO.Eksp.Common.Enums
{
    /// <summary>
    /// Zero-based, so Administrator is what an unset role value reads as.
    /// </summary>
    public enum aspnet_RolesEnum
    {
        Administrator = 0,
        Owner = 1,
        Worker = 2,
        Keeper = 3,
        Trader = 4
    }

    public enum CompanyType
    {
        Company = 100,
        Entepreneur = 200,
    }

    /// <summary>
    /// Status formularza
    /// </summary>
    public enum FormStatusEnum
    {
        Working = 100, 
        Approved = 200, 
        Inactive = 300,        
        Incorrect = 400, 
    }

    /// <summary>
    /// None is 0 and is the default. The other members step by 100 up to Order at 1400.
    /// </summary>
    public enum ObjectType
    {
        None = 0,
        Invoice = 100,
        Employee = 200,
        Contract = 300,
        Document = 400,
        Template = 500,
        ApplicationVersion = 600,
        Case = 700,
        WorkTimeEvidence = 800,
        Absence = 900,
        Thread = 1000,
        Contractor = 1100,
        Calculation = 1200,
        Offer = 1300,
        Order = 1400
    }

    /// <summary>
    /// None is 600 here rather than 0, so default(ObjectSubTypeType) matches no member. Each Other
    /// variant is at 800 or above.
    /// </summary>
    public enum ObjectSubTypeType
    {
        SaleDedicateDoc = 100,
        PurcheseDedicateDoc = 200,
        GeneralLedgerSummaryCalc = 300,
        RevAndExpMonthlySummaryCalc = 400,
        VatDeclarationCalc = 500,
        None = 600,
        TaxDeclarationCalc = 700,
        RevAndExpMonthlySummaryOtherCalc = 800,
        VatDeclarationOtherCalc = 900,
        GeneralLedgerSummaryOtherCalc = 1000,
        TaxDeclarationOtherCalc = 1100,
    }

    public enum ObjectModificationType
    {
        Add = 100,
        Modification = 200,
        Remove = 300,
    }

    #region ObjectStatus

    /// <summary>
    /// Groups status enums for different objects. WorkEvidenceStatus uses 100 to 103 and
    /// OrderStatus uses 104 to 108, so the ranges never overlap and one number points to a single
    /// status in a single enum.
    /// </summary>
    public static class ObjectStatus
    {
        public enum WorkEvidenceStatus
        {
            New = 100,
            Pass = 101,
            Verified = 102,
            Approved = 103,
        }

        public enum OrderStatus
        {
            New = 104,
            Sended = 105,
            ApprovedRejected = 106,
            Execute = 107,
            Execuded = 108
        }
    }

    #endregion

    #region CaseAssignedUserType

    /// <summary>
    /// CreatedByEmployee carries DefaultEnumValue from the Mvc common attributes. The three values
    /// step by 100, each with a Description label.
    /// </summary>
    public enum CaseAssignedUserTypeEnums
    {
        #region Attributes

        [DefaultEnumValue]
        [Description("Pracownika")]
        CreatedByEmployee = 100,

        [Description("Zawiera zadanie pracownika")]
        IncludeTaskEmployee = 200,

        [Description("Zawiera zadanie, które nadzoruje pracownik")]
        IncludeTaskSupervisorEmployee = 300,

        #endregion
    }

    #endregion

    #region EducationTypes

    /// <summary>
    /// Levels run from IncompletePrimary at 100 to Higher at 700, so numeric comparison follows the
    /// declared order.
    /// </summary>
    public enum EducationEnum
    {
        IncompletePrimary = 100,
        CompletedPrimary = 200,
        VocationalSecondary = 300,
        MiddleVocationalTechnical = 400,
        MiddleGeneralPrepatory = 500,
        VocationalCollege = 600,
        Higher = 700,
    }

    #endregion

    public enum ValidationStatus
    {
        Correct = 100, 
        Incomplete = 200,
        Error = 300,
        Information = 400
    }

    #region EmployeeExchangeKey

    /// <summary>
    /// No explicit values, so members are numbered 0 upward in declaration order, from LastName at
    /// 0 to IdentityCardNumber at 15. Inserting or reordering a member changes the number of every
    /// member after it.
    /// </summary>
    public enum EmployeeExchangeKey
    {
        LastName,
        FamilyName,
        FirstName,
        SecondName,
        FatherName,
        MotherName,
        MotherFamilyName,
        BirthDate,
        BirthPlace,
        Gender,
        Nationality,
        Nip,
        Pesel,
        Irs,
        IdentityCardType,
        IdentityCardNumber
    }

    #endregion

    #region AddressExchangeKey

    /// <summary>
    /// Numbered implicitly from PostCode at 0 to Www at 14.
    /// </summary>
    public enum AddressExchangeKey
    {
        PostCode,
        City,
        Street,
        BuildingNumber,
        HomeNumber,
        Country,
        Province,
        District,
        Commune,
        Post,
        PhoneNumber,
        MobilePhoneNumber,
        FaxNumber,
        Email,
        Www
    }

    #endregion

    #region BankAccountExchangeKey

    /// <summary>
    /// Numbered implicitly from BankNumber at 0 to Swift at 3.
    /// </summary>
    public enum BankAccountExchangeKey
    {
        BankNumber,
        BankName,
        BankOwner,
        Swift
    }

    #endregion

    #region ContractExchangeKey

    /// <summary>
    /// Numbered implicitly from 0 to 21. It shares names such as ContractType with
    /// EmployeeContractExchangeKey but not their numbers: ContractType is 1 here and 17 there.
    /// </summary>
    public enum ContractExchangeKey
    {
        Employee,
        ContractType,
        ContractDate,
        Description,
        EmploymentContractType,
        EmploymentStartDate,
        EmploymentEndDate,
        TimeDimensionNumerator,
        TimeDimensionDenominator,
        WorkingTimeSystem,
        Address,
        FirstJob,
        Position,
        FinancialArrangementType,
        SettlementPeriod,
        Bonus,
        CivilLawContractType,
        ContractWithSalary,
        EmploymentSalary,
        CivilLawStartDate,
        CivilLawEndDate,
        CivilLawSalary
    }

    #endregion

    #region AbsenceExchangeKey

    /// <summary>
    /// Dates and description take 0 to 2 and the day count takes 3. The absence kinds run from
    /// Vacation at 4 to SickCareVacation at 10.
    /// </summary>
    public enum AbsenceExchangeKey
    {
        AbsenceFrom,
        AbsenceTo,
        Description,

        AbsenceDaysCount,

        Vacation,
        OccasionalVacation,
        PaidlessVacation,
        ChildCare,
        OnDemand,
        EmployeeSickLeave,
        SickCareVacation
    }

    #endregion

    /// <summary>
    /// The first 16 members repeat EmployeeExchangeKey with the same numbers 0 to 15, so a cast
    /// between the two keeps those keys. From Email at 16 onward, the members exist only here,
    /// ending with EmploymentContractType at 36.
    /// </summary>
    public enum EmployeeContractExchangeKey
    {
        LastName,
        FamilyName,
        FirstName,
        SecondName,
        FatherName,
        MotherName,
        MotherFamilyName,
        BirthDate,
        BirthPlace,
        Gender,
        Nationality,
        Nip,
        Pesel,
        Irs,
        IdentityCardType,
        IdentityCardNumber,
        Email,

        ContractType,
        ContractDate,
        Description,
        Number,
        StartDate,
        EndDate,
        TimeDimensionNumerator,
        TimeDimensionDenominator,
        Address,
        InRegulations,
        Position,
        FirstJob,
        FinancialArrangementType,
        SettlementPeriod,
        WorkingTimeSystem,
        Salary,
        Bonus,
        ContractWithSalary,
        CivilLawContractType,
        EmploymentContractType
    }

    /// <summary>
    /// Zero-based, so Organization is the default supervisor type.
    /// </summary>
    public enum EmployeeSupervisorType
    {
        Organization = 0,
        Project = 1,
        Department = 2,
    }

    #region DefinedMessageType
    /// <summary>
    /// Nested enums split message codes by area. The codes used (1, 3, 4, 5, 19, 21 and 23) are all
    /// distinct, so no number is shared across the nested types.
    /// </summary>
    public static class MessageDefinedType
    {
        #region Employee
        public enum Employee
        {
            AbsenceAdded = 23,
        }
        #endregion

        #region PaymentMessage
        public enum PaymentMessage
        {
            Overdue = 5,
        }
        #endregion

        #region SynchronizationMessage
        public enum SynchronizationMessage
        {
            InvoiceDocDedSyncCompleted = 3,
            PaymentSyncCompleted = 4
        }
        #endregion

        #region WoringTimeEvidence
        public enum WoringTimeEvidence
        {
            Passed = 1,
        }
        #endregion

        #region Roles
        public enum Roles
        {
            RoleInCompanyAdded = 21
        }
        #endregion

        #region User
        public enum User
        {
            UserAdded = 19
        }
        #endregion
    }
    #endregion

    #region GeneratedOutput InvoiceDocument

    public enum InvoiceDocType
    {
        None = 0,
        InvoiceSale = 100,
        InvoiceSaleSummary = 200,
        InvoicePurchase = 300,
        InvoicePurchaseSummary = 400,
    }
    #endregion

    #region MessageDefinedDetailsType

    public enum MessageDefinedDetailsType
    {
        Web = 100, 
        Sms = 200, 
        Email = 300
    }
    #endregion

    public enum ImageServiceEnum
    {
        None = 0,
        NewsAndPromotion = 1,
        Products = 2
    }

    public enum DocumentNumerationType
    {
        Year = 100,
        Month = 200,
    }

    public enum OrderType
    {
        ClientOrder = 100,
        ManufacturerOrder = 200,
    }

    public enum ControllerActionKindEnum
    {
        Add = 100,
        Edit = 200,
        Preview = 300,
        GenerateOrderClient = 400,
        GenerateOrderManufacturer = 500,
        GenerateInvoice = 600,
    }

    /// <summary>
    /// Same names and numbers as GenFinancialResultPosTypeSDIC in the control enums, including the
    /// same declaration order that differs from numeric order.
    /// </summary>
    public enum GeneralFinancialResultPosName
    {
        AccountancyResult = 100,
        TaxResult = 400,
        Revenues = 200,
        Expenses = 300,
        UndeductibleExpenses = 700,
        PastExpenses = 600,
        NonProfitRevenues = 500,
        TaxableRevenues = 800,
        TaxableRevenuesTotal = 900,
        DeductibleExpenses = 1000,
        RevenuesCorrection = 1100,
        LedgerAccount = 1200,
    }

    /// <summary>
    /// Steps by 10 rather than 100.
    /// </summary>
    public enum ObjectHistoryChangeType
    {
        Add = 10,
        Del = 20,
        Mod = 30
    }

    #region Work flow

    public enum TaskKind
    {
        KindA = 1,
        KindB = 2,
        FormEdit = 3
    }

    /// <summary>
    /// Each status has a Description label, and the values step by 100 from Future to Rejected.
    /// </summary>
    public enum TaskStatus
    {
        [Description("Przyszłość")]
        Future = 100,
        [Description("Oczekujący")]
        Awaiting = 200,
        [Description("W toku")]
        InProgress = 300,
        [Description("Praca")]
        Working = 400,
        [Description("Błąd")]
        Issue = 500,
        [Description("Zakończony")]
        Finished = 600,
        [Description("Postponed")]
        Postponed = 700,
        [Description("Odrzucony")]
        Rejected = 800
    }

    #endregion

    #region Payment

    public enum PaymentStatusType
    {
        NotPaid = 100,
        Partial = 200,
        Paid = 300,
    }

    public enum PaymentBureauSystemType
    {
        Other = 100,
        Zus = 200,
        Vat = 300,
        Tax = 400,
        TaxSalaries = 500,
    }

    #endregion

    #region Invoice

    public enum InvoiceType
    {
        InvoiceVAT = 100,
        InvoiceProForma = 200, 
        InvoiceCorrection = 300, 
        Offer = 400, 
        Order = 500, 
    }

    /// <summary>
    /// The Buy members take 500 to 700, after the other statuses at 100 to 400.
    /// </summary>
    public enum InvoiceStatus
    {
        Entered = 100,
        Generated = 200, 
        Overdue = 300, 
        SellPayed = 400, 
        BuyNotPayed = 500, 
        BuyHalfPayed = 600,
        BuyPayed = 700, 
    }
    #endregion

    #region Office Asba Controller paths

    /// <summary>
    /// Values run from 100 to 3200 in unbroken steps of 100, so a new view placed after
    /// SearchResults would take 3300.
    /// </summary>
    public enum OfficeViewEnum
    {
        PaymentsList = 100,
        NewFormList = 200,
        ApplicationVersionList = 300,
        CompanyWizard = 400,
        EditCompany = 500,
        UnitTypeList = 600,
        ProductList = 700,
        ContractorList = 800,
        DocumentNumerationList = 900,
        InvoiceList = 1000,
        UsersListForComapanyList = 1100,
        GenLedgerSummaryPositions = 1200,
        ProcessForm = 1300,
        CaseList = 1400,
        TaskList = 1500,
        CaseWFWizard = 1600,
        CaseManualWizard = 1700,
        TaskWF = 1800,
        TaskManual = 1900,
        DedicatedDocPurchesesList = 2000,
        DedicatedDocSalesList = 2100,
        TasksPlaner = 2200,
        MyWorkTimeEvidence = 2300,
        WorkTimeEvidenceHistory = 2400,
        WorkTimeEvidence = 2500,
        MyDayTaskList = 2600,
        TaxInfoFiltered = 2700,
        TaxInfo = 2800,
        DocumentList = 2900,
        DocumentService = 3000,
        MessageHistoryUser = 3100,
        SearchResults = 3200,
    }

    #endregion

    public enum VirtualUserType
    {
        Calculated = 100, 
        Selected = 200
    }

    /// <summary>
    /// Kinds of virtual user, numbered 100 to 800 in steps of 100.
    /// </summary>
    public enum VirtualUserDIC
    {
        RelatedEmployee = 100,
        Author = 200, 
        ProjectSupervisor = 300, 
        OrganisationalSupervisor = 400, 
        DepartmentSupervisor = 500, 
        PersonForContactWithPerson = 600, 
        OfficeKeeper = 700, 
        CompanyKeeper = 800, 
    }

    public enum VirtualSelectedUserType
    {
        Office = 100,
        Company = 200
    }

    #region Integration
    public enum CurrencyExchangeIntegrationTypeEnum
    {
        mBankService = 10,
    }

    public enum SugarCRMModuleType
    {
        Contacts = 100,
        Accounts = 200,
    }
    #endregion Integration
}

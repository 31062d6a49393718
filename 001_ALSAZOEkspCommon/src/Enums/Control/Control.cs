/*
 * Declares the enums used by controls for list sorting, dictionary codes and display modes. The
 * sort-order enums pair most members with a Polish Description label from System.ComponentModel.
 * Some of them also mark one member with DefaultSortOrder or NotInCombo from the Mvc common
 * attributes. The remaining enums are bare numeric codes. Many step by 100, which leaves room to
 * insert codes without renumbering existing ones. Attributes only attach metadata, so any code
 * that acts on them has to read them through reflection.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ALSAZO.Mvc.Common.Attributes;

namespace ALSAZO.Eksp.Common.Enums.Control
{
    /// <summary>
    /// Sort choices for the absence list. Numbering starts at 100, so default(AbsenceSortOrder) is
    /// 0 and matches no member.
    /// </summary>
    public enum AbsenceSortOrder
    {
        #region Attributes

        [Description("Domyślne")]
        NameASC = 100,

        [Description("Główne dane rosnąco")]
        MainDataASC = 200,

        [Description("Główne dane malejąco")]
        MainDataDESC = 300,

        #endregion Attributes
    }

    /// <summary>
    /// Status codes for an absence, with no Description labels. The gaps of 100 leave room for new
    /// states between existing ones.
    /// </summary>
    public enum AbsenceStatusSDIC
    {
        #region Attributes

        Planned = 100,
        Confirmed = 200,
        Canceled = 300,

        #endregion Attributes
    }

    /// <summary>
    /// Has the same three numbers as AbsenceSortOrder, so casting between the two through int maps
    /// DayASC to NameASC and MainDataASC to MainDataASC.
    /// </summary>
    public enum AbsenceDetailsSortOrder
    {
        #region Attributes

        [Description("Domyślne")]
        DayASC = 100,

        [Description("Główne dane rosnąco")]
        MainDataASC = 200,

        [Description("Główne dane malejąco")]
        MainDataDESC = 300,

        #endregion Attributes
    }

    #region DirectorySortOrder

    /// <summary>
    /// Ascending and descending pairs for object name and object type at 100 to 400. No member
    /// carries DefaultSortOrder.
    /// </summary>
    public enum DirectorySortOrder
    {
        #region Attributes

        [Description("Nazwa obiektu rosnąco")]
        DirectoryObjectNameASC = 100,
        [Description("Nazwa obiektu malejąco")]
        DirectoryObjectNameDESC = 200,
        [Description("Typ obiektu rosnąco")]
        DirectoryObjectTypeASC = 300,
        [Description("Typ obiektu malejąco")]
        DirectoryObjectTypeDESC = 400,

        #endregion Attributes
    }

    #endregion DirectorySortOrder

    #region ApplicationStateDIC

    /// <summary>
    /// Only New and Saved are named. C# still accepts any other integer cast to this type, which
    /// then matches neither.
    /// </summary>
    public enum ApplicationStateSDIC
    {
        #region Attributes

        New = 100, Saved = 200,

        #endregion Attributes
    }

    #endregion ApplicationStateDIC

    #region ApplicationVersionClassDIC

    /// <summary>
    /// Test sits at 1000, well past Primary at 100 and Actualization at 200, leaving room for more
    /// classes below it.
    /// </summary>
    public enum ApplicationVersionClassSDIC
    {
        #region Attributes

        Primary = 100,
        Actualization = 200,
        Test = 1000,

        #endregion Attributes
    }

    #endregion ApplicationVersionClassDIC

    #region ApplicationVersionSortOrder

    /// <summary>
    /// LastAdded is the only member with DefaultSortOrder. The three Last members order by adding,
    /// modifying or generating, according to their names.
    /// </summary>
    public enum ApplicationVersionSortOrder
    {
        #region Attributes

        [Description("Główne dane rosnąco")]
        MainDataASC = 100,

        [Description("Główne dane malejąco")]
        MainDataDESC = 200,

        [Description("Ostatnio dodanych")]
        [DefaultSortOrder(false)]
        LastAdded = 300,
        [Description("Ostatnio modyfikowanych")]
        LastModified = 400,
        [Description("Ostatnio generowanych")]
        LastGenerated = 500,

        #endregion Attributes
    }

    #endregion ApplicationVersionSortOrder

    #region AttachmentTypeDIC

    /// <summary>
    /// There is no zero member, so an unset value of 0 matches none of the three owners.
    /// </summary>
    public enum AttachmentTypeSDIC
    {
        Object = 100, ApplicationVersion = 200, Document = 300
    }

    #endregion AttachmentTypeDIC

    #region AddressTypeDIC

    public enum AddressTypeDIC
    {
        Main = 100,
        Extra = 200,
        Home = 300,
        CheckIn = 400,
        Correspondence = 500,
    }

    #endregion AddressTypeDIC

    #region BankAccountTypeDIC

    public enum BankAccountTypeDIC
    {
        Main = 100,
        Extra = 200
    }

    #endregion BankAccountTypeDIC

    #region CaseSortOrder

    /// <summary>
    /// StartDateDESC is both the Domyślne entry and the one marked DefaultSortOrder. The other two
    /// follow the shared MainData pattern.
    /// </summary>
    public enum CaseSortOrder
    {
        [Description("Domyślne")]
        [DefaultSortOrder(false)]
        StartDateDESC = 100,

        [Description("Główne dane rosnąco")]
        MainDataASC = 200,

        [Description("Główne dane malejąco")]
        MainDataDESC = 300,
    }

    #endregion Case

    #region CaseReportSortOrder

    /// <summary>
    /// Report-name and schema-name pairs, each ascending then descending. The order of the two
    /// attributes on RaportNameASC does not matter to the language.
    /// </summary>
    public enum CaseReportSortOrder
    {
        [DefaultSortOrder(false)]
        [Description("Domyślne")]
        RaportNameASC = 100,
        [Description("Nazwa raportu malejąco")]
        RaportNameDESC = 200,
        [Description("Nazwa schematu rosnąco")]
        WfSchemaNameASC = 300,
        [Description("Nazwa schematu malejąco")]
        WfSchemaNameDESC = 400,
    }

    #endregion

    #region CaseAttachmentSortOrder

    public enum CaseAttachmentSortOrder
    {
        [Description("Domyślne")]
        DefaultASC = 100,

        [Description("Główne dane rosnąco")]
        MainDataASC = 200,

        [Description("Główne dane malejąco")]
        MainDataDESC = 300
    }

    #endregion Attachment Case

    #region CaseReportDetailsSortOrder

    public enum CaseReportDetailsSortOrder
    {
        [DefaultSortOrder(false)]
        [Description("Domyślne")]
        CaseNameASC = 100,
        [Description("Nazwa sprawy malejąco")]
        CaseNameDESC = 200,
        [Description("Status sprawy rosnąco")]
        CaseStatusASC = 300,
        [Description("Status sprawy malejąco")]
        CaseStatusDESC = 400,
    }

    #endregion

    #region  CaseTypeSDIC

    public enum CaseTypeSDIC
    {
        WF = 100, Manual = 200
    }

    #endregion Case Type

    #region CompanySortOrder

    /// <summary>
    /// Five choices, and only CompanyNameASC carries DefaultSortOrder. The short-name pair follows
    /// the MainData pair at 400 and 500.
    /// </summary>
    public enum CompanySortOrder
    {
        [Description("Nazwa")]
        [DefaultSortOrder(false)]
        CompanyNameASC = 100,

        [Description("Główne dane rosnąco")]
        MainDataASC = 200,

        [Description("Główne dane malejąco")]
        MainDataDESC = 300,

        [Description("Skrócona nazwa firmy rosnąco")]
        CompanyShortNameASC = 400,
        [Description("Skrócona nazwa firmy malejąco")]
        CompanyShortNameDESC = 500,
    }

    #endregion CompanySortOrder

    #region CompanyParameterSortOrder

    /// <summary>
    /// Same members, values and attributes as CompanyParameterNameSortOrder. They are still
    /// separate types, so one needs a cast to be used where the other is expected.
    /// </summary>
    public enum CompanyParameterSortOrder
    {
        [Description("Nazwa")]
        [DefaultSortOrder(false)]
        NameASC = 100,

        [Description("Główne dane rosnąco")]
        MainDataASC = 200,

        [Description("Główne dane malejąco")]
        MainDataDESC = 300,
    }

    #endregion CompanyParameterSortOrder

    #region CompanyParameterNameSortOrder

    public enum CompanyParameterNameSortOrder
    {
        [Description("Nazwa")]
        [DefaultSortOrder(false)]
        NameASC = 100,

        [Description("Główne dane rosnąco")]
        MainDataASC = 200,

        [Description("Główne dane malejąco")]
        MainDataDESC = 300,
    }

    #endregion CompanyParameterNameSortOrder

    #region CompanyParameterEnum

    /// <summary>
    /// Kinds of value a company parameter can hold, from Text at 100 to Decimal at 900. Unknown is
    /// -1, outside that range, so it also differs from the default 0.
    /// </summary>
    public enum CompanyParameterEnum
    {
        Text = 100,
        Number = 200,
        Date = 300,
        Bool = 400,
        Dictionary = 500,
        WF = 600,
        Address = 700,
        BankAccount = 800,
        Decimal = 900,
        Unknown = -1,
    }

    #endregion CompanyParameterEnum

    #region ContractorSortOrder

    public enum ContractorSortOrder
    {
        #region Attributes

        [Description("Domyślne")]
        NameASC = 100,

        [Description("Główne dane rosnąco")]
        MainDataASC = 200,

        [Description("Główne dane malejąco")]
        MainDataDESC = 300,

        #endregion Attributes
    }

    #endregion ContractorSortOrder

    #region CurrencyType

    /// <summary>
    /// Counts 1, 2, 3 instead of stepping by 100, so 0, the default value, is not a currency.
    /// </summary>
    public enum CurrencySDIC
    {
        EUR = 1, USD = 2, PLN = 3
    }

    #endregion CurrencyType

    #region EmployeeSortOrder

    public enum EmployeeSortOrder
    {
        #region Attributes

        [Description("Domyślne")]
        NameASC = 100,

        [Description("Główne dane rosnąco")]
        MainDataASC = 200,

        [Description("Główne dane malejąco")]
        MainDataDESC = 300,

        #endregion Attributes
    }

    #endregion CompanyWorkMonthSortOrder

    #region CompanyExtraWorkParametersKindSDIC

    public enum CompanyExtraWorkParametersKindSDIC
    {
        LawsFree = 100,
        CorporateFree = 200,
        CorporateWork = 300
    }

    #endregion CompanyExtraWorkParametersKindSDIC

    #region CompanyWorkingTimeSortOrder

    /// <summary>
    /// HoursASC is the Domyślne member and orders by hours according to its name.
    /// </summary>
    public enum CompanyChangesWorkParametersSortOrder
    {
        #region Attributes

        [Description("Domyślne")]
        HoursASC = 100,

        [Description("Główne dane rosnąco")]
        MainDataASC = 200,

        [Description("Główne dane malejąco")]
        MainDataDESC = 300,

        #endregion Attributes
    }

    #endregion CompanyWorkingTimeSortOrder

    #region ExitTypeSDIC

    public enum ExitTypeSDIC
    {
        Private = 100, Duty = 200
    }

    #endregion ExitTypeSDIC

    #region CurrencyType

    /// <summary>
    /// Selects which date of a document is meant: document, entry or payment date, numbered 1 to 3.
    /// </summary>
    public enum DataTypeTemp
    {
        DocumentDate = 1, EntryDate = 2, PaymentDate = 3
    }

    #endregion

    #region ExtraOvertimeTypeDIC

    /// <summary>
    /// The only member has the fixed code 13 and does not follow the 100-step pattern.
    /// </summary>
    public enum ExtraOvertimeTypeDIC
    {
        // wybrany rodzaj nadgodziny
        Taken = 13
    }

    #endregion ExtraOvertimeTypeDIC

    #region CompanyExtraOvertimeSortOrder

    public enum CompanyExtraOvertimeSortOrder
    {
        #region Attributes

        [Description("Domyślne")]
        NameASC = 100,

        [Description("Główne dane rosnąco")]
        MainDataASC = 200,

        [Description("Główne dane malejąco")]
        MainDataDESC = 300,

        #endregion Attributes
    }

    #endregion CompanyExtraOvertimeSortOrder

    #region CompanyExtraWorkParametersSortOrder

    public enum CompanyExtraWorkParametersSortOrder
    {
        [Description("Domyślne")]
        DateDESC = 100,

        [Description("Główne dane rosnąco")]
        MainDataASC = 200,

        [Description("Główne dane malejąco")]
        MainDataDESC = 300,
    }

    #endregion CompanyExtraWorkParametersSortOrder

    #region ExtraSalaryComponentSortOrder

    public enum ExtraSalaryComponentSortOrder
    {
        #region Attributes

        [Description("Domyślne")]
        NameASC = 100,

        [Description("Główne dane rosnąco")]
        MainDataASC = 200,

        [Description("Główne dane malejąco")]
        MainDataDESC = 300,

        #endregion Attributes
    }

    #endregion ExtraSalaryComponentSortOrder

    #region FinancialResultPositionEnum

    /// <summary>
    /// Declaration order differs from numeric order; for example, TaxResult at 400 is declared
    /// before Revenues at 200. Sorting by value therefore gives AccountancyResult, Revenues,
    /// Expenses, TaxResult and so on up to LedgerAccount at 1200. Names and numbers match
    /// GeneralFinancialResultPosName member for member, so a cast through int maps each member to
    /// its namesake.
    /// </summary>
    public enum GenFinancialResultPosTypeSDIC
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

    #endregion FinancialResultPositionEnum

    #region ChartType

    /// <summary>
    /// Zero-based, so a default ChartType is Line.
    /// </summary>
    public enum ChartType
    {
        Line = 0,Bar=1,Pie=2
    }

    #endregion

    #region CashFlowViewMode

    /// <summary>
    /// Consecutive from Day (0, also the default) to Year (3). For example,
    /// (CashFlowViewMode)((int)Day + 1) is Week.
    /// </summary>
    public enum CashFlowViewMode
    {
        Day = 0,
        Week = 1,
        Month = 2,
        Year = 3
    }

    #endregion CashFlowViewMode

    #region DepartmentSortOrder

    public enum DepartmentSortOrder
    {
        #region Attributes

        [Description("Domyślne")]
        NameASC = 100,

        [Description("Główne dane rosnąco")]
        MainDataASC = 200,

        [Description("Główne dane malejąco")]
        MainDataDESC = 300,

        #endregion Attributes
    }

    #endregion EmployeeSortOrder

    #region GenLedgerSummarySortOrder

    /// <summary>
    /// Only two members, with MainDataASC at 100 marked DefaultSortOrder.
    /// </summary>
    public enum GenLedgerSummarySortOrder
    {
        #region Attributes

        [Description("Główne dane rosnąco")]
        [DefaultSortOrder(false)]
        MainDataASC = 100,

        [Description("Główne dane malejąco")]
        MainDataDESC = 200,

        #endregion Attributes
    }

    #endregion GenLedgerSummarySortOrder

    #region DashboardLayout

    /// <summary>
    /// None is 100 rather than 0, so default(DashboardLayout) is not None.
    /// </summary>
    public enum DashboardLayout
    {
        [Description("")]
        None = 100,
        [Description("Poziomy")]
        Horizontal = 200,
        [Description("Pionowy")]
        Vertical = 300,
    }

    #endregion DashboardLayout

    #region DocumentSortOrder

    public enum DocumentSortOrder
    {
        [Description("Domyślne")]
        [DefaultSortOrder(false)]
        DocumentDateDESC = 100,

        [Description("Główne dane rosnąco")]
        MainDataASC = 200,

        [Description("Główne dane malejąco")]
        MainDataDESC = 300,
    }

    #endregion DocumentSortOrder

    #region DictionarySortOrder

    /// <summary>
    /// NameASC has no Description label, and NoASC is marked NotInCombo. Both attributes only
    /// attach metadata to the member.
    /// </summary>
    public enum DictionarySortOrder
    {
        [DefaultSortOrder(false)]
        NameASC = 100,

        [Description("Główne dane rosnąco")]
        MainDataASC = 200,

        [Description("Główne dane malejąco")]
        MainDataDESC = 300,

        [NotInCombo]
        NoASC = 400,
    }

    #endregion DictionarySortOrder

    #region DocumentNumerationSortOrder

    public enum DocumentNumerationSortOrder
    {
        [Description("Domyślne")]
        YearDESC = 100,

        [Description("Główne dane rosnąco")]
        MainDataASC = 200,

        [Description("Główne dane malejąco")]
        MainDataDESC = 300
    }

    #endregion DocumentNumerationSortOrder

    #region EmploymentContractTypeSDIC

    public enum EmploymentContractTypeSDIC
    {
        UndeterminedTimeContract = 100,
        DeterminedTimeContract = 200,
        ProbationaryPeriodContract = 300
    }

    #endregion EmploymentContractTypeSDIC

    #region ExtraOvertimeTypeDIC

    /// <summary>
    /// AggregationalContract is 0, so an unset value of this type reads as that contract type
    /// rather than as no type.
    /// </summary>
    public enum CivilLawContractTypeSDIC
    {
        AggregationalContract = 0,
        CommissionContract = 100,
        SpecifiedTaskPerformContract = 200,
        ManagementContract = 300,
        CreatorsEmploymentContract = 400,
        BoardVocation = 500,
        PhoneJob = 600,
        SelfemployedService = 700, 
        OutworkContract = 800
    }

    #endregion ExtraOvertimeTypeDIC

    #region DocumentGroupSDIC

    /// <summary>
    /// Group codes run from 2300 to 2700 in steps of 100, instead of starting at 100.
    /// </summary>
    public enum DocumentGroupSDIC
    {
        Purchase = 2300,
        Sale = 2400,
        Cash = 2500,
        Post = 2600,
        Other = 2700
    }

    #endregion DocumentTypeSDIC

    #region FundsStateSortOeder

    /// <summary>
    /// DateDESC is the Domyślne member and orders by date descending according to its name.
    /// </summary>
    public enum FundsStateSortOeder
    {
        #region Attributes

        [Description("Domyślne")]
        DateDESC = 100,

        [Description("Główne dane rosnąco")]
        MainDataASC = 200,

        [Description("Główne dane malejąco")]
        MainDataDESC = 300,

        #endregion Attributes
    }

    #endregion FundsStateSortOeder

    #region FormKindSDIC

    public enum FormKindSDIC
    {
        #region Attributes

        TitlePage = 100,
        BaseForm = 200,
        Form = 300,
        AttachmentForm = 400,
        Document = 500,
        Report = 600

        #endregion Attributes
    }

    #endregion FormKindSDIC

    #region InvoiceMode

    /// <summary>
    /// Netto is 0 and is therefore the value of an unset field.
    /// </summary>
    public enum InvoiceMode
    {
        Netto = 0, 
        Brutto = 1
    }

    #endregion InvoiceMode

    #region InvoiceSortOrder

    /// <summary>
    /// For both contractor name and gross amount, the DESC member comes directly before its ASC
    /// member.
    /// </summary>
    public enum InvoiceSortOrder
    {
        [Description("Data wystawienia")]
        [DefaultSortOrder(false)]
        InvoiceDateDESC = 100,

        [Description("Klient malejąco")]
        ContractorNameDESC = 200,

        [Description("Klient rosnąco")]
        ContractorNameASC = 300,

        [Description("Wartość malejąco")]
        AmountGrossDESC = 400,

        [Description("Wartość rosnąco")]
        AmountGrossASC = 500,
    }

    #endregion InvoiceSortOrder

    #region InvoiceTableSortOrder

    /// <summary>
    /// Adds the MainData pair at 200 and 300, which pushes the contractor and amount members to 400
    /// through 700. The same name therefore has a different number than in InvoiceSortOrder; for
    /// example, ContractorNameDESC is 400 here and 200 there.
    /// </summary>
    public enum InvoiceTableSortOrder
    {
        [Description("Data wystawienia")]
        [DefaultSortOrder(false)]
        InvoiceDateDESC = 100,

        [Description("Główne dane rosnąco")]
        MainDataASC = 200,

        [Description("Główne dane malejąco")]
        MainDataDESC = 300,

        [Description("Kontrahent malejąco")]
        ContractorNameDESC = 400,

        [Description("Kontrahent rosnąco")]
        ContractorNameASC = 500,

        [Description("Wartość malejąco")]
        AmountGrossDESC = 600,

        [Description("Wartość rosnąco")]
        AmountGrossASC = 700,
    }

    #endregion InvoiceSortOrder

    #region LedgerAccountTypeSDIC

    /// <summary>
    /// Steps by 10: Synthetic is 10 and Analytical is 20.
    /// </summary>
    public enum LedgerAccountTypeSDIC
    {
        #region Attributes
        Synthetic = 10,
        Analytical = 20
        #endregion Attributes
    }

    #endregion LedgerAccountEnum

    #region MessageHistorySortOrder

    /// <summary>
    /// Starts at 200 with no 100 member. It is the only enum in this file whose DefaultSortOrder
    /// argument is true.
    /// </summary>
    public enum MessageHistorySortOrder
    {
        #region Attributes

        [Description("Główne dane rosnąco")]
        [DefaultSortOrder(true)]
        MessageCreationTimeASC = 200,

        [Description("Główne dane malejąco")]
        MessageCreationTimeDESC = 300,

        #endregion Attributes
    }

    #endregion MessageHistorySortOrder

    #region HistorySortOrder

    /// <summary>
    /// Adds a user-name pair at 400 and 500 after the default and MainData members.
    /// </summary>
    public enum HistorySortOrder
    {
        [Description("Domyślne")]
        [DefaultSortOrder(false)]
        HistoryDateDESC = 100,

        [Description("Główne dane rosnąco")]
        MainDataASC = 200,

        [Description("Główne dane malejąco")]
        MainDataDESC = 300,

        [Description("Użytkownik rosnąco")]
        UserNameASC = 400,

        [Description("Użytkownik malejąco")]
        UserNameDESC = 500,
    }

    #endregion HistorySortOrder

    #region CivilLawContractTypeSDIC

    /// <summary>
    /// Each contract kind is followed by its annex kind 100 higher; for example, EmploymentContract
    /// is 100 and EmploymentContractAnnex is 200.
    /// </summary>
    public enum ContractTypeSDIC
    {
        EmploymentContract = 100,
        EmploymentContractAnnex = 200,
        CivilLawContract = 300,
        CivilLawContractAnnex = 400
    }

    #endregion CivilLawContractTypeSDIC

    #region ContractSortOrder

    /// <summary>
    /// DefaultSortOrder sits on EmployeeNameASC, the only member here without a Description, while
    /// ContractDateDESC comes first at 100.
    /// </summary>
    public enum ContractSortOrder
    {
        [Description("Data umowy malejąco")]
        ContractDateDESC = 100,

        [Description("Główne dane rosnąco")]
        MainDataASC = 200,

        [Description("Główne dane malejąco")]
        MainDataDESC = 300,

        [DefaultSortOrder(false)]
        EmployeeNameASC = 400,
        [Description("Pracownik malejąco")]
        EmployeeNameDESC = 500,
    }

    #endregion ContractSortOrder
}

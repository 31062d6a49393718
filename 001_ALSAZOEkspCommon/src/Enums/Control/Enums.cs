namespace ALSAZO.Eksp.Common.Enums.Control{
	
    //** MessageSortOrder
    //** MessageStatusSDIC
    //** MessageTypeSDIC
    //** MonthNameSDIC
    //** NewFormSortOrder
    //** NewsAndPromotionSortOrder
    //** ObjectSearchSortOrder
    //** ObjectStatusSDIC
    //** ObjectTypeSDIC
    //** OrderSortOrder
    //** OvertimeTypeSDIC
    //** PaymentKindSDIC
    //** PaymentSortOrder
    //** PaymentTypeSDIC
    //** PositionSortOrder
    //** ProductSortOrder
    //** ProjectSortOrder
    //** ReplacementSortOrder
    //** ReplacementTypeSDIC
    //** RevAndExpSummarySortOrder
    //** SettlementState
    //** SettlementStatusSDIC
    //** SupervisorTypeSDIC
    //** SynchronizationStatusSDIC
    //** TaskGridSortOrder
    //** TaskIssueSortOrder
    //** TaskSortOrder
    //** TaskStatusSDIC
    //** TaskTypeSDIC
    //** TaskUserTypeSDIC
    //** TaxInfoSortOrder
    //** TaxInfoType
    //** ThreadSortOrder
    //** TrialBalanceSortOrder
    //** UnitTypeSortOrder
    //** UserMessageSortOrder
    //** UserSortOrder
    //** UserType
    //** VacationSDIC
    //** VatRateSortOrder
    //** VirtualUserMappingSortOrder
    //** VirtualUserSortOrder
    //** WorkActivityTypeSDIC
    //** WorkTypeSDIC
    //** WorkingTimeEvidenceSortOrder
    //** WorkingTimeEvidenceStatusSDIC

        
    /// <summary>
    /// Sposób sortowania wyników
    /// </summary>
    public enum MessageSortOrder
    {
        /// <summary>
        /// Główne dane rosnąco (Tytuł)
        /// </summary>
        [ALSAZO.Mvc.Common.Attributes.DefaultSortOrder(true)]
        [System.ComponentModel.Description("Główne dane rosnąco")]
        MessageDefinedTitleASC = 100,

        /// <summary>
        /// Główne dane malejąco (Tytuł)
        /// </summary>
        [System.ComponentModel.Description("Główne dane malejąco")]
        MessageDefinedTitleDESC = 200
      
       



    }

    
        
    /// <summary>
    /// Statusy wiadomości (Sdic)
    /// </summary>
    public enum MessageStatusSDIC
    {
        /// <summary>
        /// Nowa
        /// </summary>
        New = 100,

        /// <summary>
        /// Wyświetlono
        /// </summary>
        Displayed = 200,

        /// <summary>
        /// Wysłano
        /// </summary>
        Sent = 300,

        /// <summary>
        /// Potwierdzono
        /// </summary>
        Confirmed = 301

    }

    
        
    /// <summary>
    /// Typ wiadomości (Sdic)
    /// </summary>
    public enum MessageTypeSDIC
    {
        /// <summary>
        /// Web
        /// </summary>
        Web = 100,

        /// <summary>
        /// SMS
        /// </summary>
        SMS = 200,

        /// <summary>
        /// Email
        /// </summary>
        Email = 300

    }

    
        
    /// <summary>
    /// Nazwy miesięcy (Sdic)
    /// </summary>
    public enum MonthNameSDIC
    {
        /// <summary>
        /// Styczeń
        /// </summary>
        January = 100,

        /// <summary>
        /// Luty
        /// </summary>
        February = 200,

        /// <summary>
        /// Marzec
        /// </summary>
        March = 300,

        /// <summary>
        /// Kwiecień
        /// </summary>
        April = 400,

        /// <summary>
        /// Maj
        /// </summary>
        May = 500,

        /// <summary>
        /// Czerwiec
        /// </summary>
        June = 600,

        /// <summary>
        /// Lipiec
        /// </summary>
        July = 700,

        /// <summary>
        /// Sierpień
        /// </summary>
        August = 800,

        /// <summary>
        /// Wrzesień
        /// </summary>
        September = 900,

        /// <summary>
        /// Październik
        /// </summary>
        October = 1000,

        /// <summary>
        /// Listopad
        /// </summary>
        November = 1100,

        /// <summary>
        /// Grudzień
        /// </summary>
        December = 1200

    }

    
        
    /// <summary>
    /// Sposób sortowania wyników
    /// </summary>
    public enum NewFormSortOrder
    {
        /// <summary>
        /// Nazwa obiektu rosnąco (NewFormName)
        /// </summary>
        [System.ComponentModel.Description("Nazwa obiektu rosnąco")]
        [ALSAZO.Mvc.Common.Attributes.DefaultSortOrder(true)]
        NewFormNameASC = 100,

        /// <summary>
        /// Nazwa obiektu malejąco (NewFormName)
        /// </summary>
        [System.ComponentModel.Description("Nazwa obiektu malejąco")]
        NewFormNameDESC = 200
      
       



    }

    
        
    /// <summary>
    /// Sposób sortowania wyników
    /// </summary>
    public enum NewsAndPromotionSortOrder
    {
        /// <summary>
        /// Nazwa rosnąco (MainData)
        /// </summary>
        [System.ComponentModel.Description("Nazwa rosnąco")]
        [ALSAZO.Mvc.Common.Attributes.DefaultSortOrder(false)]
        MainDataASC = 100,

        /// <summary>
        /// Nazwa malejąco (MainData)
        /// </summary>
        [System.ComponentModel.Description("Nazwa malejąco")]
        MainDataDESC = 200
      
       



    }

    
        
    /// <summary>
    /// Sposób sortowania wyników
    /// </summary>
    public enum ObjectSearchSortOrder
    {
        /// <summary>
        /// Nazwa obiektu rosnąco (ObjectName)
        /// </summary>
        [System.ComponentModel.Description("Nazwa obiektu rosnąco")]
        [ALSAZO.Mvc.Common.Attributes.DefaultSortOrder(false)]
        ObjectSearchObjectNameASC = 100,

        /// <summary>
        /// Nazwa obiektu malejąco (ObjectName)
        /// </summary>
        [System.ComponentModel.Description("Nazwa obiektu malejąco")]
        ObjectSearchObjectNameDESC = 200,

        /// <summary>
        /// Typ obiektu rosnąco (ObjectType)
        /// </summary>
        [System.ComponentModel.Description("Typ obiektu rosnąco")]
        ObjectSearchObjectTypeASC = 300,

        /// <summary>
        /// Typ obiektu malejąco (ObjectType)
        /// </summary>
        [System.ComponentModel.Description("Typ obiektu malejąco")]
        ObjectSearchObjectTypeDESC = 400
      
       



    }

    
        
    /// <summary>
    /// Statusy obiektu (Sdic)
    /// </summary>
    public enum ObjectStatusSDIC
    {
        /// <summary>
        /// Members carry explicit values spaced by 100, so each one keeps its number even if
        /// members are reordered or added. A new status can take a free number in a gap, such as
        /// 150 between New and Passed. The default value of this enum, as for any C# enum, is 0,
        /// and no member here has that value, so an unset field holds a value that matches none of
        /// these names.
        /// </summary>
        New = 100,

        /// <summary>
        /// Any relational comparison or numeric sort on this enum follows these numbers, New 100
        /// &lt; Passed 200 &lt; Verified 300 &lt; Confirmed 400. Changing a number changes that
        /// order as well as the stored integer.
        /// </summary>
        Passed = 200,

        /// <summary>
        /// Casting an integer such as 250 to this enum gives no error and produces a value that is
        /// none of the names here. Enum.IsDefined returns false for it, and ToString prints the
        /// bare number.
        /// </summary>
        Verified = 300,

        /// <summary>
        /// Confirmed has the highest value, 400, so a check such as status &gt;= Verified holds for
        /// both Verified and Confirmed. Adding a status above 400 would also satisfy such a check.
        /// </summary>
        Confirmed = 400

    }

    
        
    /// <summary>
    /// Typ obiektu (Sdic)
    /// </summary>
    public enum ObjectTypeSDIC
    {
        /// <summary>
        /// Faktura
        /// </summary>
        Invoice = 100,

        /// <summary>
        /// Pracownik
        /// </summary>
        Employee = 200,

        /// <summary>
        /// Umowa
        /// </summary>
        Contract = 300,

        /// <summary>
        /// Dokument
        /// </summary>
        Document = 400,

        /// <summary>
        /// Szablon
        /// </summary>
        Template = 500,

        /// <summary>
        /// Wersja aplikacji
        /// </summary>
        ApplicationVersion = 600

    }

    
        
    /// <summary>
    /// Sposób sortowania wyników
    /// </summary>
    public enum OrderSortOrder
    {
        /// <summary>
        /// Nazwa rosnąco (MainData)
        /// </summary>
        [System.ComponentModel.Description("Nazwa rosnąco")]
        [ALSAZO.Mvc.Common.Attributes.DefaultSortOrder(false)]
        MainDataASC = 100,

        /// <summary>
        /// Nazwa malejąco (MainData)
        /// </summary>
        [System.ComponentModel.Description("Nazwa malejąco")]
        MainDataDESC = 200
      
       



    }

    
        
    /// <summary>
    /// Typy nadgodzin (Sdic)
    /// </summary>
    public enum OvertimeTypeSDIC
    {
        /// <summary>
        /// Brak
        /// </summary>
        Empty = 100,

        /// <summary>
        /// Do odebrania
        /// </summary>
        OvertimeToTake = 200,

        /// <summary>
        /// Do wypłaty (50%)
        /// </summary>
        OvertimeToPay50 = 300,

        /// <summary>
        /// Do wypłaty (100%)
        /// </summary>
        OvertimeToPay100 = 400,

        /// <summary>
        /// Do wypłaty (święta)
        /// </summary>
        OvertimeToPayHolidays = 500,

        /// <summary>
        /// Do wypłaty (noc)
        /// </summary>
        OvertimeToPayNight = 600,

        /// <summary>
        /// Premiowe
        /// </summary>
        Extra = 700,

        /// <summary>
        /// Wykorzystane
        /// </summary>
        Taken = 800

    }

    
        
    /// <summary>
    /// Rodzaje płatności (Sdic)
    /// </summary>
    public enum PaymentKindSDIC
    {
        /// <summary>
        /// Obciążenia
        /// </summary>
        Charge = 100,

        /// <summary>
        /// Zobowiązania
        /// </summary>
        Commitment = 200

    }

    
        
    /// <summary>
    /// Sposób sortowania wyników
    /// </summary>
    public enum PaymentSortOrder
    {
        /// <summary>
        /// Data dokumentu rosnąco (DocumentDate)
        /// </summary>
        [System.ComponentModel.Description("Data dokumentu rosnąco")]
        [ALSAZO.Mvc.Common.Attributes.DefaultSortOrder(false)]
        DocumentDateASC = 100,

        /// <summary>
        /// Główne dane rosnąco (MainData)
        /// </summary>
        [System.ComponentModel.Description("Główne dane rosnąco")]
        MainDataASC = 200,

        /// <summary>
        /// Główne dane malejąco (MainData)
        /// </summary>
        [System.ComponentModel.Description("Główne dane malejąco")]
        MainDataDESC = 300,

        /// <summary>
        /// Pozostała wartość rosnąco (LeftValue)
        /// </summary>
        [System.ComponentModel.Description("Pozostała wartość rosnąco")]
        LeftValueASC = 400,

        /// <summary>
        /// Pozostała wartość malejąco (LeftValue)
        /// </summary>
        [System.ComponentModel.Description("Pozostała wartość malejąco")]
        LeftValueDESC = 500,

        /// <summary>
        /// Wartość dokumentu rosnąco (BruttoValue)
        /// </summary>
        [System.ComponentModel.Description("Wartość dokumentu rosnąco")]
        BruttoValueASC = 600,

        /// <summary>
        /// Wartość dokumentu malejąco (BruttoValue)
        /// </summary>
        [System.ComponentModel.Description("Wartość dokumentu malejąco")]
        BruttoValueDESC = 700,

        /// <summary>
        /// Termin płatności rosnąco (PaymentDate)
        /// </summary>
        [System.ComponentModel.Description("Termin płatności rosnąco")]
        PaymentDateASC = 800,

        /// <summary>
        /// Termin płatności malejąco (PaymentDate)
        /// </summary>
        [System.ComponentModel.Description("Termin płatności malejąco")]
        PaymentDateDESC = 900,

        /// <summary>
        /// Data dokumentu malejąco (DocumentDate)
        /// </summary>
        [System.ComponentModel.Description("Data dokumentu malejąco")]
        DocumentDateDESC = 1000
      
       
      



    }

    
        
    /// <summary>
    /// Typ płatności (Sdic)
    /// </summary>
    public enum PaymentTypeSDIC
    {
        /// <summary>
        /// Płatności KSP
        /// </summary>
        KspPayments = 100,

        /// <summary>
        /// Faktury
        /// </summary>
        Invoices = 200,

        /// <summary>
        /// Wynagrodzenia
        /// </summary>
        Salaries = 300,

        /// <summary>
        /// Kredyty/Leasingi
        /// </summary>
        Credits_Leasings = 400,

        /// <summary>
        /// Biuro
        /// </summary>
        Bureau = 500,

        /// <summary>
        /// Planowane
        /// </summary>
        Planned = 600



    }

    
        
    /// <summary>
    /// Sposób sortowania wyników
    /// </summary>
    public enum PositionSortOrder
    {
        /// <summary>
        /// Domyślne (Name)
        /// </summary>
        [System.ComponentModel.Description("Domyślne")]
        NameASC = 100,

        /// <summary>
        /// Główne dane rosnąco (MainData)
        /// </summary>
        [System.ComponentModel.Description("Główne dane rosnąco")]
        MainDataASC = 200,

        /// <summary>
        /// Główne dane malejąco (MainData)
        /// </summary>
        [System.ComponentModel.Description("Główne dane malejąco")]
        MainDataDESC = 300
      
       



    }

    
        
    /// <summary>
    /// Sposób sortowania wyników
    /// </summary>
    public enum ProductSortOrder
    {
        /// <summary>
        /// Główne dane rosnąco (MainData)
        /// </summary>
        [System.ComponentModel.Description("Główne dane rosnąco")]
        MainDataASC = 100,

        /// <summary>
        /// Główne dane malejąco (MainData)
        /// </summary>
        [System.ComponentModel.Description("Główne dane malejąco")]
        MainDataDESC = 200,
 
        /// <summary>
        /// Nazwa (Name)
        /// </summary>
        [ALSAZO.Mvc.Common.Attributes.DefaultSortOrder(false)]
        [System.ComponentModel.Description("Nazwa")]
        NameASC = 300
      
       



    }

    
        
    /// <summary>
    /// Sposób sortowania wyników
    /// </summary>
    public enum ProjectSortOrder
    {
        /// <summary>
        /// Domyślne (Name)
        /// </summary>
        [System.ComponentModel.Description("Domyślne")]
        NameASC = 100,

        /// <summary>
        /// Główne dane rosnąco (MainData)
        /// </summary>
        [System.ComponentModel.Description("Główne dane rosnąco")]
        MainDataASC = 200,

        /// <summary>
        /// Główne dane malejąco (MainData)
        /// </summary>
        [System.ComponentModel.Description("Główne dane malejąco")]
        MainDataDESC = 300
      
       



    }

    
        
    /// <summary>
    /// Sposób sortowania wyników
    /// </summary>
    public enum ReplacementSortOrder
    {
        /// <summary>
        /// Domyślne (ReplacedEmployee)
        /// </summary>
        [System.ComponentModel.Description("Domyślne")]
        ReplacedASC = 100,

        /// <summary>
        /// Główne dane rosnąco (MainData)
        /// </summary>
        [System.ComponentModel.Description("Główne dane rosnąco")]
        MainDataASC = 200,

        /// <summary>
        /// Główne dane malejąco (MainData)
        /// </summary>
        [System.ComponentModel.Description("Główne dane malejąco")]
        MainDataDESC = 300
      
       



    }

    
        
    /// <summary>
    /// Typy zastępstw (Sdic)
    /// </summary>
    public enum ReplacementTypeSDIC
    {
        /// <summary>
        /// Obliczane
        /// </summary>
        Calculated = 100,

        /// <summary>
        /// Wybrane
        /// </summary>
        Selected = 200

    }

    
        
    /// <summary>
    /// Sposób sortowania wyników
    /// </summary>
    public enum RevAndExpSummarySortOrder
    {
        /// <summary>
        /// Okres końcowy rosnąco (TimePeriod)
        /// </summary>
        [System.ComponentModel.Description("Okres końcowy rosnąco")]
        [ALSAZO.Mvc.Common.Attributes.DefaultSortOrder(false)]
        TimePeriodASC = 200,

        /// <summary>
        /// Okres końcowy malejąco (TimePeriod)
        /// </summary>
        [System.ComponentModel.Description("Okres końcowy malejąco")]
        TimePeriodDESC = 100
      
       



    }

    
        
    /// <summary>
    /// Rozliczenie (SettlementState)
    /// </summary>
    public enum SettlementState
    {
        /// <summary>
        /// Wszystkie
        /// </summary>
        All = 100,

        /// <summary>
        /// Rozliczone
        /// </summary>
        Settled = 200,

        /// <summary>
        /// Nierozliczone
        /// </summary>
        UnSettled = 300,

        /// <summary>
        /// Częściowo rozliczone
        /// </summary>
        PartialySettled = 400

    }

    
        
    /// <summary>
    /// Statusy rozliczeń (Sdic)
    /// </summary>
    public enum SettlementStatusSDIC
    {
        /// <summary>
        /// Brak
        /// </summary>
        None = 100,

        /// <summary>
        /// Nieaktualne
        /// </summary>
        NotActual = 200,

        /// <summary>
        /// Aktualne
        /// </summary>
        Actual = 300

    }

    
        
    /// <summary>
    /// Typy nadzorów (Sdic)
    /// </summary>
    public enum SupervisorTypeSDIC
    {
        /// <summary>
        /// Projektowy
        /// </summary>
        ProjectSupervisor = 100,

        /// <summary>
        /// Organizacyjny
        /// </summary>
        OrganisationalSupervisor = 200

    }

    
        
    /// <summary>
    /// Statusy synchronizacji (Sdic)
    /// </summary>
    public enum SynchronizationStatusSDIC
    {
        /// <summary>
        /// Zsynchronizowane
        /// </summary>
        Synced = 100,

        /// <summary>
        /// Błąd
        /// </summary>
        Error = 200,

        /// <summary>
        /// Zaksięgowane
        /// </summary>
        Booked = 300

    }

    
        
    /// <summary>
    /// Sposób sortowania wyników
    /// </summary>
    public enum TaskGridSortOrder
    {
        /// <summary>
        /// Domyślne (DeadlineDate)
        /// </summary>
        [System.ComponentModel.Description("Domyślne")]
        DeadlineDateDESC = 100,

        /// <summary>
        /// Główne dane rosnąco (MainData)
        /// </summary>
        [System.ComponentModel.Description("Główne dane rosnąco")]
        MainDataASC = 200,

        /// <summary>
        /// Główne dane malejąco (MainData)
        /// </summary>
        [System.ComponentModel.Description("Główne dane malejąco")]
        MainDataDESC = 300
      
       



    }

    
        
    /// <summary>
    /// Sposób sortowania wyników
    /// </summary>
    public enum TaskIssueSortOrder
    {
        /// <summary>
        /// Domyślne (ReportedDate)
        /// </summary>
        [System.ComponentModel.Description("Domyślne")]
        ReportedDateASC = 100,

        /// <summary>
        /// Główne dane rosnąco (MainData)
        /// </summary>
        [System.ComponentModel.Description("Główne dane rosnąco")]
        MainDataASC = 200,

        /// <summary>
        /// Główne dane malejąco (MainData)
        /// </summary>
        [System.ComponentModel.Description("Główne dane malejąco")]
        MainDataDESC = 300
      
       



    }

    
        
    /// <summary>
    /// Sposób sortowania wyników
    /// </summary>
    public enum TaskSortOrder
    {
        /// <summary>
        /// Domyślne (DeadlineAndStatus)
        /// </summary>
        [System.ComponentModel.Description("Domyślne")]
        DeadlineAndStatusASC = 100,

        /// <summary>
        /// Główne dane rosnąco (MainData)
        /// </summary>
        [System.ComponentModel.Description("Główne dane rosnąco")]
        MainDataASC = 200,

        /// <summary>
        /// Główne dane malejąco (MainData)
        /// </summary>
        [System.ComponentModel.Description("Główne dane malejąco")]
        MainDataDESC = 300
      
       



    }

    
        
    /// <summary>
    /// Statusy zadań (Sdic)
    /// </summary>
    public enum TaskStatusSDIC
    {
        /// <summary>
        /// Na przyszłość
        /// </summary>
        Future = 100,

        /// <summary>
        /// Oczekujące
        /// </summary>
        Awaiting = 200,

        /// <summary>
        /// W toku
        /// </summary>
        InProgress = 300,

        /// <summary>
        /// W pracy
        /// </summary>
        AtWork = 400,

        /// <summary>
        /// W zadaniu
        /// </summary>
        Task = 500,

        /// <summary>
        /// Zrealizowane
        /// </summary>
        Finished = 600,

        /// <summary>
        /// Przełożone
        /// </summary>
        Postponed = 700,

        /// <summary>
        /// Odrzucone
        /// </summary>
        Rejected = 800

    }

    
        
    /// <summary>
    /// Typ zadania
    /// </summary>
    public enum TaskTypeSDIC
    {
        /// <summary>
        /// WF
        /// </summary>
        WF = 100,

        /// <summary>
        /// Ręczne
        /// </summary>
        Manual = 200

    }

    
        
    /// <summary>
    /// Typ osoby (Sdic)
    /// </summary>
    public enum TaskUserTypeSDIC
    {
        /// <summary>
        /// Zwykły
        /// </summary>
        Usual = 100,

        /// <summary>
        /// Przełożony
        /// </summary>
        Superior = 200

    }

    
        
    /// <summary>
    /// Sposób sortowania wyników
    /// </summary>
    public enum TaxInfoSortOrder
    {
        /// <summary>
        /// Główne dane rosnąco (MainData)
        /// </summary>
        [System.ComponentModel.Description("Główne dane rosnąco")]
        [ALSAZO.Mvc.Common.Attributes.DefaultSortOrder(false)]
        MainDataASC = 100,

        /// <summary>
        /// Główne dane malejąco (MainData)
        /// </summary>
        [System.ComponentModel.Description("Główne dane malejąco")]
        MainDataDESC = 200
      
       



    }

    
        
    /// <summary>
    /// Typy ewidencji podatkowych (TaxInfoTypeSDIC)
    /// </summary>
    public enum TaxInfoType
    {
        /// <summary>
        /// Podsumowanie dziennika głównego
        /// </summary>
        GeneralLedgerSummary = 100,

        /// <summary>
        /// Podsumowanie dziennika
        /// </summary>
        RevAndExpMonthlySummary = 200



    }

    
        
    /// <summary>
    /// Sposób sortowania wyników
    /// </summary>
    public enum ThreadSortOrder
    {
        /// <summary>
        /// Data ostatniego postu malejąco (LastPostDate)
        /// </summary>
        [System.ComponentModel.Description("Domyślne")]
        LastPostDateDESC = 100,

        /// <summary>
        /// Tytuł wątku rosnąco (ThreadTitle)
        /// </summary>
        [System.ComponentModel.Description("Główne dane rosnąco")]
        MainDataASC = 200,

        /// <summary>
        /// Tytuł wątku malejąco (ThreadTitle)
        /// </summary>
        [System.ComponentModel.Description("Główne dane malejąco")]
        MainDataDESC = 300



    }

    
        
    /// <summary>
    /// Sposób sortowania wyników
    /// </summary>
    public enum TrialBalanceSortOrder
    {
        /// <summary>
        /// Konto malejąco (LedgerAccountSymbol)
        /// </summary>
        [System.ComponentModel.Description("Konto malejąco")]
        [ALSAZO.Mvc.Common.Attributes.DefaultSortOrder(false)]
        LedgerAccountSymbolDESC = 100



    }

    
        
    /// <summary>
    /// Sposób sortowania wyników
    /// </summary>
    public enum UnitTypeSortOrder
    {
        /// <summary>
        /// Główne dane rosnąco (MainData)
        /// </summary>
        [System.ComponentModel.Description("Główne dane rosnąco")]
        MainDataASC = 100,

        /// <summary>
        /// Główne dane malejąco (MainData)
        /// </summary>
        [System.ComponentModel.Description("Główne dane malejąco")]
        MainDataDESC = 200,
 
        /// <summary>
        /// Nazwa (Name)
        /// </summary>
        [ALSAZO.Mvc.Common.Attributes.DefaultSortOrder(false)]
        [System.ComponentModel.Description("Nazwa")]
        NameASC = 300
      
       



    }

    
        
    /// <summary>
    /// Sposób sortowania wyników
    /// </summary>
    public enum UserMessageSortOrder
    {
        /// <summary>
        /// Główne dane rosnąco (MainData)
        /// </summary>
        [System.ComponentModel.Description("Główne dane rosnąco")]
        [ALSAZO.Mvc.Common.Attributes.DefaultSortOrder(true)]
        MessageDefinedTitleASC = 200,

        /// <summary>
        /// Główne dane malejąco (MainData)
        /// </summary>
        [System.ComponentModel.Description("Główne dane malejąco")]
        MessageDefinedTitleDESC = 300

      
       
      



      
      



    }

    
        
    /// <summary>
    /// Sposób sortowania wyników
    /// </summary>
    public enum UserSortOrder
    {
        /// <summary>
        /// Login rosnąco (UserName)
        /// </summary>
        [System.ComponentModel.Description("Login rosnąco")]
        [ALSAZO.Mvc.Common.Attributes.DefaultSortOrder(false)]
        UserNameASC = 100,

        /// <summary>
        /// Główne dane rosnąco (MainData)
        /// </summary>
        [System.ComponentModel.Description("Główne dane rosnąco")]
        MainDataASC = 200,

        /// <summary>
        /// Główne dane malejąco (MainData)
        /// </summary>
        [System.ComponentModel.Description("Główne dane malejąco")]
        MainDataDESC = 300,

        /// <summary>
        /// Nazwisko rosnąco (LastName)
        /// </summary>
        [System.ComponentModel.Description("Nazwisko rosnąco")]
        LastNameASC = 400,

        /// <summary>
        /// Nazwisko malejąco (LastName)
        /// </summary>
        [System.ComponentModel.Description("Nazwisko malejąco")]
        LastNameDESC = 500,

        /// <summary>
        /// Email rosnąco (Email)
        /// </summary>
        [System.ComponentModel.Description("Email rosnąco")]
        EmailASC = 600,

        /// <summary>
        /// Email malejąco (Email)
        /// </summary>
        [System.ComponentModel.Description("Email malejąco")]
        EmailDESC = 700,

        /// <summary>
        /// Data ostatniej aktywności rosnąco (LastLoginDate)
        /// </summary>
        [System.ComponentModel.Description("Data ostatniej aktywności rosnąco")]
        LastLoginDateASC = 800,

        /// <summary>
        /// Data ostatniej aktywności malejąco (LastLoginDate)
        /// </summary>
        [System.ComponentModel.Description("Data ostatniej aktywności malejąco")]
        LastLoginDateDESC = 900
      
       
      



      
      
     



      
      



    }

    
        
    /// <summary>
    /// Typ użytkownika (UserType)
    /// </summary>
    public enum UserType
    {
        /// <summary>
        /// Klient
        /// </summary>
        Client = 100,

        /// <summary>
        /// Pracownik biura
        /// </summary>
        OfficeEmployee = 200,

        /// <summary>
        /// Administrator
        /// </summary>
        Administrator = 300

    }

    
        
    /// <summary>
    /// Rodzaje dni wolnych (Sdic)
    /// </summary>
    public enum VacationSDIC
    {
        /// <summary>
        /// Urlop
        /// </summary>
        Vacation = 100,

        /// <summary>
        /// Dzień wolny
        /// </summary>
        OccasionalVacation = 200,

        /// <summary>
        /// Opieka nad dzieckiem/urlop prenatalny
        /// </summary>
        ChildCare = 300,

        /// <summary>
        /// L4
        /// </summary>
        EmployeeSickLeave = 400,

        /// <summary>
        /// Urlop macierzyński
        /// </summary>
        MotherhoodVacation = 500,

        /// <summary>
        /// Urlop ojcowski
        /// </summary>
        FatherhoodVacation = 600,

        /// <summary>
        /// Urlop bezpłatny
        /// </summary>
        PaidlessVacation = 700,

        /// <summary>
        /// Urlop szkoleniowy
        /// </summary>
        TrainingVacation = 800,

        /// <summary>
        /// Urlop wychowawczy
        /// </summary>
        SickCareVacation = 900,

        /// <summary>
        /// Nieobecność nieusprawiedliwiona
        /// </summary>
        UnjustifiedAbsence = 1000,

        /// <summary>
        /// Nieobecność usprawiedliwiona z zachowaniem prawa do wynagrodzenia
        /// </summary>
        JustifiedPaidAbsence = 1100,

        /// <summary>
        /// Nieobecność usprawiedliwiona bez zachowania prawa do wynagrodzenia
        /// </summary>
        JustifiedPaidlessAbsence = 1200,

        /// <summary>
        /// Delegacja
        /// </summary>
        Delegation = 1300,

        /// <summary>
        /// Inne
        /// </summary>
        Other = 1400

    }

    
        
    /// <summary>
    /// Sposób sortowania wyników
    /// </summary>
    public enum VatRateSortOrder
    {
        /// <summary>
        /// Nazwa rosnąco (MainData)
        /// </summary>
        [System.ComponentModel.Description("Nazwa rosnąco")]
        [ALSAZO.Mvc.Common.Attributes.DefaultSortOrder(false)]
        MainDataASC = 100,

        /// <summary>
        /// Nazwa malejąco (MainData)
        /// </summary>
        [System.ComponentModel.Description("Nazwa malejąco")]
        MainDataDESC = 200,

        /// <summary>
        /// Wartość rosnąco (RateData)
        /// </summary>
        [System.ComponentModel.Description("Wartość rosnąco")]
        RateDataASC = 300,

        /// <summary>
        /// Wartość malejąco (RateData)
        /// </summary>
        [System.ComponentModel.Description("Wartość malejąco")]
        RateDataDESC = 400
      
       



    }

    
        
    /// <summary>
    /// Sposób sortowania wyników
    /// </summary>
    public enum VirtualUserMappingSortOrder
    {
        /// <summary>
        /// Domyślne (VirtualUser)
        /// </summary>
        [System.ComponentModel.Description("Domyślne")]
        VirtualUserASC = 100,

        /// <summary>
        /// Główne dane rosnąco (MainData)
        /// </summary>
        [System.ComponentModel.Description("Główne dane rosnąco")]
        MainDataASC = 200,

        /// <summary>
        /// Główne dane malejąco (MainData)
        /// </summary>
        [System.ComponentModel.Description("Główne dane malejąco")]
        MainDataDESC = 300,

        /// <summary>
        /// Nazwa użytkownika wirtualnego rosnąco (VirtualUserName)
        /// </summary>
        [System.ComponentModel.Description("Nazwa użytkownika wirtualnego rosnąco")]
        VirtualUserNameASC = 400,

        /// <summary>
        /// Nazwa użytkownika wirtualnego malejąco (VirtualUserName)
        /// </summary>
        [System.ComponentModel.Description("Nazwa użytkownika wirtualnego malejąco")]
        VirtualUserNameDESC = 500,

        /// <summary>
        /// Imię i nazwisko pracownika rosnąco (EmployeeName)
        /// </summary>
        [System.ComponentModel.Description("Imię i nazwisko pracownika rosnąco")]
        EmployeeNameASC = 600,

        /// <summary>
        /// Imię i nazwisko pracownika malejąco (EmployeeName)
        /// </summary>
        [System.ComponentModel.Description("Imię i nazwisko pracownika malejąco")]
        EmployeeNameDESC = 700
      
       



    }

    
        
    /// <summary>
    /// Sposób sortowania wyników
    /// </summary>
    public enum VirtualUserSortOrder
    {
        /// <summary>
        /// Domyślne (Name)
        /// </summary>
        [System.ComponentModel.Description("Domyślne")]
        NameASC = 100,

        /// <summary>
        /// Główne dane rosnąco (MainData)
        /// </summary>
        [System.ComponentModel.Description("Główne dane rosnąco")]
        MainDataASC = 200,

        /// <summary>
        /// Główne dane malejąco (MainData)
        /// </summary>
        [System.ComponentModel.Description("Główne dane malejąco")]
        MainDataDESC = 300
      
       



    }

    
        
    /// <summary>
    /// Typ aktywności pracownika
    /// </summary>
    public enum WorkActivityTypeSDIC
    {
        /// <summary>
        /// Praca
        /// </summary>
        Work = 100,

        /// <summary>
        /// Wolne
        /// </summary>
        DayOff = 200,

        /// <summary>
        /// Urlop
        /// </summary>
        Vacation = 300,

        /// <summary>
        /// L4
        /// </summary>
        SickLeave = 400,

        /// <summary>
        /// Szkolenie
        /// </summary>
        Training = 500,

        /// <summary>
        /// Delegacja
        /// </summary>
        Delegation = 600,

        /// <summary>
        /// Brak
        /// </summary>
        Empty = 700

    }

    
        
    /// <summary>
    /// Rodzaje pracy (Sdic)
    /// </summary>
    public enum WorkTypeSDIC
    {
        /// <summary>
        /// Zwykła
        /// </summary>
        Standard = 100,

        /// <summary>
        /// Graficzna
        /// </summary>
        Graphic = 200,

        /// <summary>
        /// Zwykła i Graficzna
        /// </summary>
        StandardAndGraphic = 300

    }

    
        
    /// <summary>
    /// Sposób sortowania wyników
    /// </summary>
    public enum WorkingTimeEvidenceSortOrder
    {
        /// <summary>
        /// Domyślne (YearMonth)
        /// </summary>
        [System.ComponentModel.Description("Domyślne")]
        YearMonthDESC = 100,

        /// <summary>
        /// Główne dane rosnąco (MainData)
        /// </summary>
        [System.ComponentModel.Description("Główne dane rosnąco")]
        MainDataASC = 200,

        /// <summary>
        /// Główne dane malejąco (MainData)
        /// </summary>
        [System.ComponentModel.Description("Główne dane malejąco")]
        MainDataDESC = 300
      
       



    }

    
        
    /// <summary>
    /// Status ewidencji czasu pracy (Sdic)
    /// </summary>
    public enum WorkingTimeEvidenceStatusSDIC
    {
        /// <summary>
        /// Praca
        /// </summary>
        Working = 100,

        /// <summary>
        /// Zaakceptowane
        /// </summary>
        Approved = 200,

        /// <summary>
        /// Sprawdzone
        /// </summary>
        Checked = 300

    }

    

}

using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Obdavia.Synchronization
{
    ///  <summary>
    ///  Synchronization interface.
    ///  </summary>
    /// <typeparam name="TMainData">Main object type.</typeparam>
    /// <typeparam name="TAdditionalData">Sub-object type.</typeparam>
    public interface ISynch<TMainData, TAdditionalData>
    {
        ///  <summary>
        ///  Partytion key.
        ///  </summary>
        string PartytionKey { get; }

        ///  <summary>
        ///  Client data.
        ///  </summary>
        List<ISynchDataRecord<TMainData, TAdditionalData>> ClientData { get; }

        ///  <summary>
        ///  Server data.
        ///  </summary>
        List<ISynchDataRecord<TMainData, TAdditionalData>> ServerData { get; }

        /// <summary>
        /// Get client data.
        /// </summary>
        /// <returns></returns>
        Task<List<ISynchDataRecord<TMainData, TAdditionalData>>> GetClientData();

        /// <summary>
        /// Get server data.
        /// </summary>
        /// <returns></returns>
        Task<List<ISynchDataRecord<TMainData, TAdditionalData>>> GetServerData();

        /// <summary>
        /// Synchronize.
        /// </summary>
        /// <returns></returns>
        Task<int> Synchronize();

        /// <summary>
        /// Last client data synchronization time.
        /// </summary>
        DateTime LastClientSynchTime { get; }

        /// <summary>
        /// Get last client synchronization time.
        /// </summary>
        /// <param name="partytionKey">Partytion key.</param>
        /// <returns></returns>
        DateTime GetLastClientSynchTime(string partytionKey);
    }

    /// <summary>
    /// Synchronization data interface.
    /// </summary>
    /// <typeparam name="TMainData">Main object type.</typeparam>
    /// <typeparam name="TAdditionalData">Sub-object type.</typeparam>
    public interface ISynchDataRecord<TMainData, TAdditionalData>
    {
        /// <summary>
        /// Partitiokn key.
        /// </summary>
        string PartitionKey { get; set; }

        /// <summary>
        /// Row Key.
        /// </summary>
        string RowKey { get; set; }

        /// <summary>
        /// Modification time.
        /// </summary>
        DateTime ModificationTime { get; set; }

        /// <summary>
        /// Synchronization data.
        /// </summary>
        TMainData SynchData { get; set; }

        /// <summary>
        /// BLOB data.
        /// </summary>
        TAdditionalData BlobData { get; set; }
    }

    /// <summary>
    /// Synchronization person interface.
    /// </summary>
    public interface ISynchPerson
    {
        /// <summary>
        /// Id.
        /// </summary>
        int? Id { get; set; }

        /// <summary>
        /// Uid.
        /// </summary>
        Guid? Uid { get; set; }

        /// <summary>
        /// Login.
        /// </summary>
        string Login { get; set; }

        /// <summary>
        /// Title.
        /// </summary>
        string Title { get; set; }

        /// <summary>
        /// First name.
        /// </summary>
        string FirstName { get; set; }

        /// <summary>
        /// Last name.
        /// </summary>
        string LastName { get; set; }

        /// <summary>
        /// Main code.
        /// </summary>
        string MainCode { get; set; }

        /// <summary>
        /// Tax code.
        /// </summary>
        string TaxCode { get; set; }

        /// <summary>
        /// WWW code.
        /// </summary>
        string WwwCode { get; set; }

        /// <summary>
        /// Specialization.
        /// </summary>
        string Specialization { get; set; }

        /// <summary>
        /// BirthDay
        /// </summary>
        DateTime? BirthDay { get; set; }

        /// <summary>
        /// Email
        /// </summary>
        string Email { get; set; }

        /// <summary>
        /// Phones
        /// </summary>
        string Phones { get; set; }

        /// <summary>
        /// IsActive
        /// </summary>
        bool IsActive { get; set; }

        /// <summary>
        /// UTC modification time.
        /// </summary>
        DateTime? UtcModificationTime { get; set; }

        /// <summary>
        /// UTC creation time.
        /// </summary>
        DateTime? UtcCreationTime { get; set; }

        /// <summary>
        /// Diagrams.
        /// </summary>
        IList<ISynchDiagram> Diagrams { get; set; }

        /// <summary>
        /// Services.
        /// </summary>
        IList<ISynchService> Services { get; set; }
    }

    /// <summary>
    /// Synchronization diagram interface.
    /// </summary>
    public interface ISynchDiagram
    {
        /// <summary>
        /// Uid.
        /// </summary>
        Guid Uid { get; set; }

        /// <summary>
        /// Date from.
        /// </summary>
        DateTime? DateFrom { get; set; }

        /// <summary>
        /// Date till.
        /// </summary>
        DateTime? DateTill { get; set; }

        /// <summary>
        /// Kind value.
        /// </summary> 
        DoctorDiagramKind KindValue { get; set; }

        /// <summary>
        /// Time from.
        /// </summary>
        TimeSpan? TimeFrom { get; set; }

        /// <summary>
        /// Time till.
        /// </summary>
        TimeSpan? TimeTill { get; set; }
        
        /// <summary>
        /// Address.
        /// </summary>
        string Address { get; set; }

        /// <summary>
        /// Visit minutes.
        /// </summary>
        short? VisitMinutes { get; set; }

        /// <summary>
        /// Visit 1 minutes.
        /// </summary>
        short? Visit1Minutes { get; set; }

        /// <summary>
        /// Nfz value.
        /// </summary>
        bool? NfzValue { get; set; }
    }

    /// <summary>
    ///Synchronization service interface.
    /// </summary>
    public interface ISynchService
    {
        /// <summary>
        /// Uid.
        /// </summary>
        Guid Uid { get; set; }

        /// <summary>
        /// Name.
        /// </summary>
       string Name { get; set; }

        /// <summary>
        /// Description.
        /// </summary>
       string Description { get; set; }

        /// <summary>
        /// Slots count.
        /// </summary>
        int SlotsCount { get; set; }

        /// <summary>
        /// Price netto.
        /// </summary>
        decimal PriceNetto { get; set; }

        /// <summary>
        /// Price VAT.
        /// </summary>
        decimal PriceVat { get; set; }

        /// <summary>
        /// Price brutto.
        /// </summary>
        decimal PriceBrutto { get; set; }
    }

    /// <summary>
    /// Synchronization visit interface.
    /// </summary>
    public interface ISynchVisit
    {
        /// <summary>
        /// Uid.
        /// </summary>
        Guid Uid { get; set; }

        /// <summary>
        /// Synchronizatiob token.
        /// </summary>
        string SynchToken { get; set; }

        /// <summary>
        /// Date and time from.
        /// </summary>
        DateTime DateTimeFrom { get; set; }

        /// <summary>
        /// Date and time to.
        /// </summary>
        DateTime DateTimeTo { get; set; }

        /// <summary>
        /// Client id.
        /// </summary>
        int ClientId { get; set; }

        /// <summary>
        /// User Id.
        /// </summary>
        int? UserId { get; set; }

        /// <summary>
        /// Visitor Id.
        /// </summary>
        int? VisitorId { get; set; }

        /// <summary>
        /// Visitor.
        /// </summary>
        ISynchPerson Visitor { get; set; }

        /// <summary>
        /// Status.
        /// </summary>
        SynchVisitStatuses Status { get; set; }

        /// <summary>
        /// Registration comment.
        /// </summary>
        string RegistrationComment { get; set; }

        /// <summary>
        /// Serrvice.
        /// </summary>
        ISynchService Service { get; set; }

        /// <summary>
        /// Next visitor UID.
        /// </summary>
        string NextUid { get; set; }

        /// <summary>
        /// Visit data.
        /// </summary>
        string SynchVisitData { get; set; }

        /// <summary>
        /// Full data.
        /// </summary>
        string FullData { get; set; }
    }
    /// <summary>
    /// The license kinds enumeration.
    /// </summary>
    public enum LicenseKinds
    {
        /// <summary>
        /// None
        /// </summary>
        None,

        /// <summary>
        /// Obsługa Gabinetu Lekarskiego
        /// </summary>
        DoctorsOffice,

        /// <summary>
        /// Obsługa Gabinetu Lekarskiego z Google Calendar
        /// </summary>
        DoctorsOfficeGoogleCalendar,

        /// <summary>
        /// Obsługa Gabinetu Lekarskiego z Layoutem WWW
        /// </summary>
        DoctorsOfficeWebPage,

        /// <summary>
        /// Obsługa Gabinety Lekarskiego - informacje o wizytach w Chmurze
        /// </summary>
        DoctorsOfficeCloudVisits,

        /// <summary>
        /// Obsługa Gabinety Lekarskiego - informacje o wizytach i słownikach w Chmurze
        /// </summary>
        DoctorsOfficeCloudData,

        /// <summary>
        /// Obsługa Rejestracji
        /// </summary>
        Reg4U = 10,

        /// <summary>
        /// Informacje z każdej Rejestracji w Chmurze
        /// </summary>
        Reg4UAll,

        /// <summary>
        /// Obsługa SMSAPI
        /// </summary>
        SmsApi
    }

    /// <summary>
    /// Visit status values used by ISynchVisit; None is the default value for a new visit.
    /// </summary>
    public enum SynchVisitStatuses
    {
        /// <summary>
        /// None.
        /// </summary>
        None,

        /// <summary>
        /// Plan.
        /// </summary>
        Plan,

        /// <summary>
        /// Open.
        /// </summary>
        Open,

        /// <summary>
        /// Completed.
        /// </summary>
        Completed,

        /// <summary>
        /// Canceled.
        /// </summary>
        Canceled
    }

    /// <summary>
    /// Doctor diagram kind.
    /// </summary> 
    public enum DoctorDiagramKind
    {
        /// <summary>
        /// None
        /// </summary>
        None,

        /// <summary>
        /// Cykliczny
        /// </summary>
        Cyclic,

        /// <summary>
        /// Niecykliczny
        /// </summary>
        Unpresent,

        /// <summary>
        /// Dopuszczający
        /// </summary>
        Additive
    }
}

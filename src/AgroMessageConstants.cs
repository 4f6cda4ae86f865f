/*
 * Numeric message type codes for the agro messages, referenced by MessageType attributes on
 * request and event records; the values run consecutively from 8000 to 8016 with no gaps or
 * repeats.
 */
namespace Elladex.Messaging.Agro;

public static class AgroMessageConstants
{
    public const int GetCompanySeasonFieldsRequestType = 8000;
    public const int CropGrowStageChangedEventType = 8001;
    public const int GetCompanyFieldsWorksByFilterRequestType = 8002;
    public const int GetShiftSummaryRequestType = 8003;
    public const int GetAllTechniquesRequestType = 8004;
    public const int TechniqueUpdatedMessageType = 8005;
    public const int TechniqueDeletedMessageType = 8006;
    public const int GetTechniqueByIdRequestType = 8007;
    public const int FindSeasonFieldCollisionRequestType = 8008;
    public const int ProductionTaskDeletedMessageType = 8009;
    public const int WorkStandardDeletedMessageType = 8010;
    public const int AgriculturalMachineryDeletedMessageType = 8011;
    public const int OriginFieldDeletedMessageType = 8012;
    public const int PreviewDictionaryMergeRequestType = 8013;
    public const int GetDictionaryUsageTotalRequestType = 8014;
    /// <summary>
    /// Tags GetAllAgriculturalMachineryRequest, while the next code tags
    /// GetAgriculturalMachineryByIdRequest; they are const so that attribute arguments can use
    /// them.
    /// </summary>
    public const int GetAllAgriculturalMachineryRequestType = 8015;
    public const int GetAgriculturalMachineryByIdRequestType = 8016; }

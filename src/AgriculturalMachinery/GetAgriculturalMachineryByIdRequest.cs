/*
 * Request message asking for one agricultural machinery record by its id within a company, tagged
 * with message type code 8016.
 */
using System.Text.Json.Serialization;

namespace Elladex.Messaging.Agro.AgriculturalMachinery;

[MessageType(AgroMessageConstants.GetAgriculturalMachineryByIdRequestType)]
public record GetAgriculturalMachineryByIdRequest
{
    [JsonPropertyName("company_id")]
    public Guid CompanyId { get; init; }

    [JsonPropertyName("agricultural_machinery_id")]
    public Guid AgriculturalMachineryId { get; init; }
}

/*
 * Request message for every agricultural machinery record of one company, tagged with message type
 * code 8015.
 */
using System.Text.Json.Serialization;

namespace Elladex.Messaging.Agro.AgriculturalMachinery;

[MessageType(AgroMessageConstants.GetAllAgriculturalMachineryRequestType)]
public record GetAllAgriculturalMachineryRequest
{
    [JsonPropertyName("company_id")]
    public Guid CompanyId { get; init; }
}

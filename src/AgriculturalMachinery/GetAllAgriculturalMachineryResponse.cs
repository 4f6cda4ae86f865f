/*
 * Reply carrying agricultural machinery records; Machinery defaults to an empty array, so leaving
 * it unset yields an empty collection.
 */
using Elladex.Messaging.Agro.AgriculturalMachinery.Models;
using System.Text.Json.Serialization;

namespace Elladex.Messaging.Agro.AgriculturalMachinery;

public record GetAllAgriculturalMachineryResponse
{
    [JsonPropertyName("machinery")]
    public IReadOnlyCollection<SyncAgriculturalMachineryDto> Machinery { get; init; }
        = Array.Empty<SyncAgriculturalMachineryDto>();
}

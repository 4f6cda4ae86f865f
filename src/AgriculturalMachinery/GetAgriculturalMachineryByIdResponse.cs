using Elladex.Messaging.Agro.AgriculturalMachinery.Models;
using System.Text.Json.Serialization;

namespace Elladex.Messaging.Agro.AgriculturalMachinery;

/// <summary>
/// Odpowiedź zawierająca maszynę rolniczą o podanym identyfikatorze.
/// </summary>
public record GetAgriculturalMachineryByIdResponse
{
    /// <summary>
    /// Omitted from the JSON when null, so a reader gets null either way.
    /// </summary>
    [JsonPropertyName("machinery"),
    JsonIgnore(Condition =JsonIgnoreCondition.WhenWritingNull)]
    public SyncAgriculturalMachineryDto? Machinery { get; init; }
}

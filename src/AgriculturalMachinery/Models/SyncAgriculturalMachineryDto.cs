/*
 * Machinery record carried in the agro messages above, serialized with snake_case JSON names.
 */
using System.Text.Json.Serialization;

namespace Elladex.Messaging.Agro.AgriculturalMachinery.Models;

public record SyncAgriculturalMachineryDto
{
    [JsonPropertyName("id")]
    public Guid Id { get; init; }

    [JsonPropertyName("name")]
    public string Name { get; init; } = string.Empty;

    /// <summary>
    /// Width is left out of the JSON entirely when null rather than written as null.
    /// </summary>
    [JsonPropertyName("width"),
    JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public decimal? Width { get; init; }

    [JsonPropertyName("type")]
    public int Type { get; init; }

    [JsonPropertyName("company_id")]
    public Guid CompanyId { get; init; }
}

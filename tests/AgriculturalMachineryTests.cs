/*
 * Checks the JSON shape and message type numbers of the machinery get-all and get-by-id messages.
 * The tests use System.Text.Json with default options, so the snake_case names and omitted nulls
 * must come from the types themselves. MessageTypeOf reads the number from each type's
 * MessageTypeAttribute.
 */
using System.Reflection;
using System.Text.Json;
using Elladex.Messaging.Agro.AgriculturalMachinery;
using Elladex.Messaging.Agro.AgriculturalMachinery.Models;
using Xunit;

namespace Elladex.Messaging.Agro.Tests;

public class AgriculturalMachineryTests
{
    private const string CompanyId = "6f1c2a4e-0b7d-4c59-9e3a-1d2b3c4d5e6f";
    private const string MachineryId = "a3e5c7b9-1d2f-4a6b-8c0d-2e4f6a8b0c1d";

    /// <summary>
    /// A type without the attribute fails the test with a null dereference.
    /// </summary>
    private static int MessageTypeOf<T>() => typeof(T).GetCustomAttribute<MessageTypeAttribute>()!.Type;

    [Fact]
    public void GetAllRequestWritesOnlyCompanyIdAndCarriesItsType()
    {
        var request = new GetAllAgriculturalMachineryRequest { CompanyId = Guid.Parse(CompanyId) };

        Assert.Equal($$"""{"company_id":"{{CompanyId}}"}""", JsonSerializer.Serialize(request));
        Assert.Equal(8015, MessageTypeOf<GetAllAgriculturalMachineryRequest>());
    }

    [Fact]
    public void GetAllResponseReadsMachineryAndAMissingListAsEmpty()
    {
        var json = $$"""
            {"machinery":[
                {"id":"{{MachineryId}}","name":"Plough","width":3.5,"type":2,"company_id":"{{CompanyId}}"},
                {"id":"{{CompanyId}}","name":"Tractor","type":1,"company_id":"{{CompanyId}}"}]}
            """;

        // The second machine has no width key, so its Width reads as null, while the first one's
        // 3.5 reads as a decimal.
        var machinery = JsonSerializer.Deserialize<GetAllAgriculturalMachineryResponse>(json)!.Machinery.ToArray();

        Assert.Equal(2, machinery.Length);
        Assert.Equal("Plough", machinery[0].Name);
        Assert.Equal(3.5m, machinery[0].Width);
        Assert.Null(machinery[1].Width);
        // An object with no machinery key still yields an empty, non-null collection.
        Assert.Empty(JsonSerializer.Deserialize<GetAllAgriculturalMachineryResponse>("{}")!.Machinery);
    }

    [Fact]
    public void GetByIdRequestRoundTripsBothIdsAndCarriesItsType()
    {
        var request = new GetAgriculturalMachineryByIdRequest
        {
            CompanyId = Guid.Parse(CompanyId),
            AgriculturalMachineryId = Guid.Parse(MachineryId),
        };

        var json = JsonSerializer.Serialize(request);

        Assert.Equal($$"""{"company_id":"{{CompanyId}}","agricultural_machinery_id":"{{MachineryId}}"}""", json);
        // Comparing a fresh deserialized instance with the original expects value equality on the
        // request type.
        Assert.Equal(request, JsonSerializer.Deserialize<GetAgriculturalMachineryByIdRequest>(json));
        Assert.Equal(8016, MessageTypeOf<GetAgriculturalMachineryByIdRequest>());
    }

    [Fact]
    public void GetByIdResponseLeavesOutNullMachineryAndNullWidth()
    {
        var machinery = new SyncAgriculturalMachineryDto
        {
            Id = Guid.Parse(MachineryId),
            Name = "Tractor",
            Type = 1,
            CompanyId = Guid.Parse(CompanyId),
        };

        // An empty response serializes to {}, so a null machinery value is left out, as is the
        // unset width inside the nested object.
        Assert.Equal("{}", JsonSerializer.Serialize(new GetAgriculturalMachineryByIdResponse()));
        Assert.Equal(
            $$$"""{"machinery":{"id":"{{{MachineryId}}}","name":"Tractor","type":1,"company_id":"{{{CompanyId}}}"}}""",
            JsonSerializer.Serialize(new GetAgriculturalMachineryByIdResponse { Machinery = machinery }));
    }

    [Fact]
    public void MessageTypesAreDistinct()
    {
        // Reads each constant's raw value without an instance, and a repeated number makes
        // Distinct shrink the count.
        var types = typeof(AgroMessageConstants).GetFields().Select(field => field.GetRawConstantValue()).ToArray();

        Assert.Equal(types.Length, types.Distinct().Count());
    }
}

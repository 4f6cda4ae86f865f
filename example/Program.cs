/*
 * Builds a machinery request from command-line ids, prints its message type number and JSON, then
 * parses a reply from standard input and prints one line per machine. Passing a second id picks
 * both the by-id request and the by-id reply shape.
 */
using System.Reflection;
using System.Text.Json;
using Elladex.Messaging;
using Elladex.Messaging.Agro.AgriculturalMachinery;
using Elladex.Messaging.Agro.AgriculturalMachinery.Models;

// Usage: dotnet run --project example -- <company-id> [<machinery-id>] < reply.json
var companyId = Guid.Parse(args[0]);
var byId = args.Length > 1;
object request = byId
    ? new GetAgriculturalMachineryByIdRequest { CompanyId = companyId, AgriculturalMachineryId = Guid.Parse(args[1]) }
    : new GetAllAgriculturalMachineryRequest { CompanyId = companyId };

Console.WriteLine($"type {request.GetType().GetCustomAttribute<MessageTypeAttribute>()!.Type}");
Console.WriteLine(JsonSerializer.Serialize(request, request.GetType()));

var reply = Console.In.ReadToEnd();
// A by-id reply without machinery becomes an empty collection, so nothing prints.
IReadOnlyCollection<SyncAgriculturalMachineryDto> machinery = byId
    ? JsonSerializer.Deserialize<GetAgriculturalMachineryByIdResponse>(reply)!.Machinery is { } one ? [one] : []
    : JsonSerializer.Deserialize<GetAllAgriculturalMachineryResponse>(reply)!.Machinery;
foreach (var item in machinery)
    Console.WriteLine($"{item.Id} {item.Name} {item.Width?.ToString() ?? "-"} {item.Type}");

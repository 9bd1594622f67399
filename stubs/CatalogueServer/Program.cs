// Stand-in for the catalogue (Cosmos) GraphQL API, which can't be had here. It answers the
// operations of the built Dorbeza.Cosmos client (applications, libraries_search, effects_search,
// bundles_search, products_search and the analytics mutations) by executing the posted document
// with GraphQL.NET against schema.graphql and the data in catalogue.json, and serves the package
// files and placeholder images of files/ under /files. Start: dotnet run --project stubs/CatalogueServer -- PORT
using System.Net;
using System.Text.Json;
using GraphQL;
using GraphQL.Resolvers;
using GraphQL.SystemTextJson;
using GraphQL.Transport;
using GraphQL.Types;
using Microsoft.Extensions.FileProviders;

if (args.Length < 1 || !int.TryParse(args[0], out var port))
{
    Console.Error.WriteLine("usage: CatalogueServer PORT");
    return 2;
}

var root = AppContext.BaseDirectory;
using var catalogue = JsonDocument.Parse(File.ReadAllText(Path.Combine(root, "catalogue.json")));
var analyticsLog = Path.Combine(root, "analytics.log");
var analyticsLock = new object();

var schema = Schema.For(File.ReadAllText(Path.Combine(root, "schema.graphql")), b =>
{
    var query = b.Types.For("Query");
    query.FieldFor("applications").Resolver = new FuncFieldResolver<object?>(ctx => Catalogue.Items(catalogue, "applications", ctx));
    query.FieldFor("libraries_search").Resolver = new FuncFieldResolver<object?>(ctx => Catalogue.Search(Catalogue.Items(catalogue, "libraries", ctx), ctx));
    query.FieldFor("effects_search").Resolver = new FuncFieldResolver<object?>(ctx => Catalogue.Search(Catalogue.Items(catalogue, "effects", ctx), ctx));
    query.FieldFor("bundles_search").Resolver = new FuncFieldResolver<object?>(ctx => Catalogue.Search(Catalogue.Items(catalogue, "bundles", ctx), ctx));
    query.FieldFor("products_search").Resolver = new FuncFieldResolver<object?>(ctx => Catalogue.Search(Catalogue.Products(Catalogue.Items(catalogue, "libraries", ctx), ctx), ctx));

    foreach (var field in new[] { "appLaunched", "appClose", "appForegrounded", "appBackgrounded", "appSettingsChange", "productPageView", "productClosePage" })
    {
        var name = "analyticsEvents_track_" + field;
        b.Types.For("Mutation").FieldFor(name).Resolver = new FuncFieldResolver<object?>(ctx =>
        {
            var line = JsonSerializer.Serialize(new { time = DateTime.UtcNow, @event = name, input = ctx.GetArgument<Dictionary<string, object?>>("input") });
            lock (analyticsLock)
            {
                File.AppendAllText(analyticsLog, line + Environment.NewLine);
            }
            return true;
        });
    }

    // Interface members are told apart by the __typename the data objects carry.
    foreach (var type in new[] { "ProductLibrary", "ProductApplication", "ProductElementPack", "ProductPlugin", "ProductProject", "ProductTutorial", "ProductPreviewAudio", "ProductPreviewImage", "ProductPreviewVideo" })
    {
        b.Types.For(type).IsTypeOfFunc = obj => obj is IDictionary<string, object?> d && d.TryGetValue("__typename", out var t) && Equals(t, type);
    }
});
// Field names stay as written (MSIXPackageID, analyticsEvents_track_*), not camel-cased.
schema.NameConverter = GraphQL.Conversion.DefaultNameConverter.Instance;
schema.RegisterVisitor(new DataFieldResolvers());

var executer = new DocumentExecuter();
var serializer = new GraphQLSerializer();

var builder = WebApplication.CreateBuilder();
builder.WebHost.ConfigureKestrel(k => k.Listen(IPAddress.Loopback, port));
var app = builder.Build();

app.UseStaticFiles(new StaticFileOptions
{
    FileProvider = new PhysicalFileProvider(Path.Combine(root, "files")),
    RequestPath = "/files"
});

app.MapPost("/graphql", async (HttpContext http) =>
{
    var request = await serializer.ReadAsync<GraphQLRequest>(http.Request.Body, http.RequestAborted);
    var result = await executer.ExecuteAsync(o =>
    {
        o.Schema = schema;
        o.Query = request?.Query;
        o.OperationName = request?.OperationName;
        o.Variables = request?.Variables;
        o.UserContext = new Dictionary<string, object?> { ["base"] = $"{http.Request.Scheme}://{http.Request.Host}" };
        o.CancellationToken = http.RequestAborted;
        o.UnhandledExceptionDelegate = e =>
        {
            Console.Error.WriteLine(e.OriginalException);
            return Task.CompletedTask;
        };
    });
    http.Response.ContentType = "application/json";
    await serializer.WriteAsync(http.Response.Body, result, http.RequestAborted);
});

Console.WriteLine($"Catalogue stand-in on http://127.0.0.1:{port}/graphql, files under /files, analytics log {analyticsLog}");
app.Run();
return 0;

// Fields without a resolver of their own read the same-named entry of the data object.
class DataFieldResolvers : GraphQL.Utilities.BaseSchemaNodeVisitor
{
    public override void VisitObjectFieldDefinition(FieldType field, IObjectGraphType type, ISchema schema)
    {
        var name = field.Name;
        field.Resolver ??= new FuncFieldResolver<object?>(ctx => ctx.Source is Dictionary<string, object?> d ? d.GetValueOrDefault(name) : null);
    }
}

static class Catalogue
{
    // A fresh copy of one list of the data file, with {base} set to this server's address and the
    // "locales" overrides of the requested locale applied.
    public static List<Dictionary<string, object?>> Items(JsonDocument catalogue, string name, IResolveFieldContext ctx)
    {
        var baseUrl = (string)ctx.UserContext["base"]!;
        var locale = ctx.GetArgument<string?>("locale");
        return catalogue.RootElement.GetProperty(name).EnumerateArray()
            .Select(e => (Dictionary<string, object?>)Convert(e, baseUrl, locale)!)
            .ToList();
    }

    static object? Convert(JsonElement e, string baseUrl, string? locale)
    {
        switch (e.ValueKind)
        {
            case JsonValueKind.Object:
                var d = new Dictionary<string, object?>();
                foreach (var p in e.EnumerateObject())
                {
                    if (p.Name != "locales")
                        d[p.Name] = Convert(p.Value, baseUrl, locale);
                }
                if (locale is { Length: > 0 } && e.TryGetProperty("locales", out var locales))
                {
                    var language = locale.Split('-', '_')[0];
                    if (locales.TryGetProperty(locale, out var o) || locales.TryGetProperty(language, out o))
                    {
                        foreach (var p in o.EnumerateObject())
                            d[p.Name] = Convert(p.Value, baseUrl, locale);
                    }
                }
                return d;
            case JsonValueKind.Array:
                return e.EnumerateArray().Select(x => Convert(x, baseUrl, locale)).ToList();
            case JsonValueKind.String:
                return e.GetString()!.Replace("{base}", baseUrl);
            case JsonValueKind.Number:
                return e.TryGetInt32(out var i) ? (object)i : e.GetDouble();
            case JsonValueKind.True:
                return true;
            case JsonValueKind.False:
                return false;
            default:
                return null;
        }
    }

    // filter {search, ids, productTypes}, orderBy {field, direction} and paging {offset, limit},
    // as far as the field's arguments name them.
    public static Dictionary<string, object?> Search(List<Dictionary<string, object?>> items, IResolveFieldContext ctx)
    {
        IEnumerable<Dictionary<string, object?>> result = items;

        var filter = ctx.GetArgument<Dictionary<string, object?>>("filter");
        if (filter?.GetValueOrDefault("search") is string { Length: > 0 } search)
            result = result.Where(x => x.GetValueOrDefault("title") is string t && t.Contains(search, StringComparison.OrdinalIgnoreCase));
        if (filter?.GetValueOrDefault("ids") is IEnumerable<object?> ids)
        {
            var set = ids.ToHashSet();
            result = result.Where(x => set.Contains(x.GetValueOrDefault("id")));
        }
        if (filter?.GetValueOrDefault("productTypes") is IEnumerable<object?> types)
        {
            var set = types.ToHashSet();
            result = result.Where(x => set.Contains(x.GetValueOrDefault("productType")));
        }

        var orderBy = ctx.GetArgument<Dictionary<string, object?>>("orderBy");
        if (orderBy is not null)
        {
            var field = orderBy.GetValueOrDefault("field") as string ?? "title";
            Func<Dictionary<string, object?>, string?> key = x => x.GetValueOrDefault(field)?.ToString();
            result = Equals(orderBy.GetValueOrDefault("direction"), "desc")
                ? result.OrderByDescending(key, StringComparer.OrdinalIgnoreCase)
                : result.OrderBy(key, StringComparer.OrdinalIgnoreCase);
        }

        var list = result.ToList();
        var paging = ctx.GetArgument<Dictionary<string, object?>>("paging");
        IEnumerable<Dictionary<string, object?>> page = list;
        if (paging?.GetValueOrDefault("offset") is int offset)
            page = page.Skip(offset);
        if (paging?.GetValueOrDefault("limit") is int limit)
            page = page.Take(limit);

        return new Dictionary<string, object?> { ["items"] = page.ToList(), ["totalCount"] = list.Count };
    }

    // The libraries of the data as products (the products_search shape): each released library
    // with its latest released version.
    public static List<Dictionary<string, object?>> Products(List<Dictionary<string, object?>> libraries, IResolveFieldContext ctx)
    {
        var products = new List<Dictionary<string, object?>>();
        foreach (var library in libraries)
        {
            if (library.GetValueOrDefault("latestReleasedVersion") is not Dictionary<string, object?> version)
                continue;
            var partner = version.GetValueOrDefault("partner") as string;
            var demos = (List<object?>)version["demos"]!;
            products.Add(new Dictionary<string, object?>
            {
                ["__typename"] = "ProductLibrary",
                ["id"] = library["id"],
                ["productType"] = "library",
                ["partner"] = new Dictionary<string, object?>
                {
                    ["id"] = partner ?? "dorbeza",
                    ["name"] = partner ?? "Dorbeza",
                    ["websiteUrl"] = version.GetValueOrDefault("partnerWebsite")
                },
                ["title"] = library["title"],
                ["subtitle"] = library.GetValueOrDefault("heroText"),
                ["description"] = version.GetValueOrDefault("overview") ?? "",
                ["releaseDate"] = version.GetValueOrDefault("releaseDate") ?? version["updatedDate"],
                ["features"] = version["features"],
                ["iconImageUrl"] = library.GetValueOrDefault("logoImageUrl") ?? library.GetValueOrDefault("imageUrl") ?? "",
                ["latestVersion"] = version["version"],
                ["downloadSize"] = version.GetValueOrDefault("downloadSize"),
                ["previews"] = demos.Cast<Dictionary<string, object?>>().Select(demo => new Dictionary<string, object?>
                {
                    ["__typename"] = "ProductPreview" + char.ToUpperInvariant(((string)demo["type"]!)[0]) + ((string)demo["type"]!)[1..],
                    ["title"] = demo["title"],
                    ["assetFileUrl"] = demo["url"],
                    ["type"] = demo["type"]
                }).ToList()
            });
        }
        return products;
    }
}

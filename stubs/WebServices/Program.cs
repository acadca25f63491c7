// Stand-in for the web services behind the SDK's fixed http://*.example/ addresses, served on this
// machine; the program reaches it through http_proxy. Translation is a plain stand-in: it marks each
// text with the target language.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.Json;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Logging;

var builder = WebApplication.CreateBuilder(args);
builder.Logging.SetMinimumLevel(LogLevel.Warning);
var app = builder.Build();

HashSet<string> languages = typeof(MelsaNia.JALVEDORLanguage).GetFields(BindingFlags.Public | BindingFlags.Static)
    .Select(f => (string)f.GetValue(null)).Where(code => code != MelsaNia.JALVEDORLanguage.auto).ToHashSet();
string badRequest = MelsaNia.ServiceErrorCode.ILLEGAL_REQUEST_PARAM_ERROR.ToString();

app.MapPost("/api/translate.php", async (HttpRequest request) =>
{
    IFormCollection form = await request.ReadFormAsync();
    string target = form["target"];
    string textsField = form["texts"];
    List<string> texts = string.IsNullOrEmpty(textsField) ? null : JsonSerializer.Deserialize<List<string>>(textsField);
    if (!languages.Contains(target ?? ""))
        return Results.Json(new { error = new { code = badRequest, message = "unsupported target language: " + target } });
    if (texts == null || texts.Count == 0 || texts.Any(string.IsNullOrEmpty))
        return Results.Json(new { error = new { code = badRequest, message = "empty text" } });
    return Results.Json(new { data = texts.Select(text => new { t = "[" + target + "] " + text }) });
});

app.MapPost("/api/complain.php", async (HttpRequest request) =>
{
    IFormCollection form = await request.ReadFormAsync();
    string missing = new[] { "gameId", "iggid", "reported", "reason", "content" }.FirstOrDefault(f => string.IsNullOrEmpty(form[f]));
    if (missing == null && !form["reported"].ToString().All(char.IsDigit)) missing = "reported";
    if (missing != null)
        return Results.Json(new { error = new { code = int.Parse(badRequest), message = "invalid field: " + missing } });
    Console.WriteLine("report: {0} reports {1} ({2}): {3}", form["iggid"], form["reported"], form["reason"], form["content"]);
    return Results.Json(new { error = new { code = 0, message = "ok" } });
});

var files = new ConcurrentDictionary<string, (byte[] data, DateTime? expires)>();
app.MapPost("/api/upload.php", async (HttpRequest request, string gameId, string name, string storageTime, bool overwrite) =>
{
    if (string.IsNullOrEmpty(gameId) || string.IsNullOrEmpty(name) || name.Contains('/') || !Enum.TryParse(storageTime, out MelsaNia.IGGStorageTime time))
        return Results.Json(new { errcode = int.Parse(badRequest), errmsg = "invalid upload parameters", data = "" });
    var body = new MemoryStream();
    await request.Body.CopyToAsync(body);
    string key = gameId + "/" + name;
    for (int n = 1; !overwrite && files.ContainsKey(key); n++)
        key = gameId + "/" + Path.GetFileNameWithoutExtension(name) + "-" + n + Path.GetExtension(name);
    files[key] = (body.ToArray(), time == MelsaNia.IGGStorageTime.Three ? DateTime.UtcNow.AddDays(3) : (DateTime?)null);
    return Results.Json(new { errcode = 0, errmsg = "", data = "http://storage.example/files/" + key });
});

app.MapGet("/files/{gameId}/{name}", (string gameId, string name) =>
{
    if (!files.TryGetValue(gameId + "/" + name, out var file) || file.expires < DateTime.UtcNow)
        return Results.NotFound();
    return Results.Bytes(file.data, "application/octet-stream");
});

var events = new ConcurrentQueue<string>();
app.MapPost("/api/event.php", async (HttpRequest request) =>
{
    string body = await new StreamReader(request.Body).ReadToEndAsync();
    using (JsonDocument.Parse(body)) { }
    events.Enqueue(body);
    Console.WriteLine("event: " + body);
    return Results.Json(new { errcode = 0, count = events.Count });
});

app.Run();

// Stand-in for the manual content server behind ServerConstants.DOWNLOAD_BASE_URL: vehicle list, update check, package zip and vehicle images, computed from data/.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text.Json.Nodes;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Logging;

WebApplicationBuilder builder = WebApplication.CreateBuilder(args);
builder.Logging.AddFilter("Microsoft.AspNetCore", LogLevel.Warning);
WebApplication app = builder.Build();
string dataDir = Path.GetFullPath(app.Configuration["data"] ?? Path.Combine(AppContext.BaseDirectory, "data"));
int slow = int.Parse(app.Configuration["slow"] ?? "0", CultureInfo.InvariantCulture);   // --slow MS: packages go out in 4 KB pieces, MS ms apart

// A vehicle is a folder of data/ with vehicle.json; its versions are its subfolders 1, 2, … holding assets/.
IEnumerable<string> VehicleDirs() => Directory.GetDirectories(dataDir).Where(d => File.Exists(Path.Combine(d, "vehicle.json"))).OrderBy(d => d, StringComparer.Ordinal);
JsonObject Info(string dir) => JsonNode.Parse(File.ReadAllText(Path.Combine(dir, "vehicle.json"))).AsObject();
string FindDir(string id) => VehicleDirs().FirstOrDefault(d => (string)Info(d)["id"] == id.Trim());
int[] Versions(string dir) => Directory.GetDirectories(dir).Select(Path.GetFileName)
	.Where(n => int.TryParse(n, NumberStyles.None, CultureInfo.InvariantCulture, out int v) && v > 0 && v.ToString(CultureInfo.InvariantCulture) == n && Directory.Exists(Path.Combine(dir, n, "assets")))
	.Select(int.Parse).OrderBy(v => v).ToArray();
string Root(HttpRequest req) => req.Scheme + "://" + req.Host + "/api/";

// The package of version N: the assets/ folders of versions 1..N laid over each other, zipped with a fixed order and date (same bytes each time).
byte[] Package(string dir, int version) {
	SortedDictionary<string, string> files = new SortedDictionary<string, string>(StringComparer.Ordinal);
	foreach (int v in Versions(dir).Where(v => v <= version)) {
		string assets = Path.Combine(dir, v.ToString(CultureInfo.InvariantCulture), "assets");
		foreach (string file in Directory.GetFiles(assets, "*", SearchOption.AllDirectories))
			files["assets/" + Path.GetRelativePath(assets, file).Replace(Path.DirectorySeparatorChar, '/')] = file;
	}
	using MemoryStream zip = new MemoryStream();
	using (ZipArchive archive = new ZipArchive(zip, ZipArchiveMode.Create, true)) {
		foreach (KeyValuePair<string, string> file in files) {
			ZipArchiveEntry entry = archive.CreateEntry(file.Key, CompressionLevel.Optimal);
			entry.LastWriteTime = new DateTimeOffset(2020, 1, 1, 0, 0, 0, TimeSpan.Zero);
			using Stream to = entry.Open();
			using FileStream from = File.OpenRead(file.Value);
			from.CopyTo(to);
		}
	}
	return zip.ToArray();
}

// GET …/GetVehicleList: one entry per vehicle folder, in the fields VehicleInformationDTO reads.
app.MapGet("/api/GetVehicleList", (HttpRequest req) => {
	JsonArray list = new JsonArray();
	foreach (string dir in VehicleDirs()) {
		JsonObject info = Info(dir);
		string id = (string)info["id"];
		string image = Root(req) + "image/" + id + "/" + (string)info["image"];
		list.Add(new JsonObject {
			["id"] = id, ["modelName"] = (string)info["modelName"], ["modelEdition"] = (string)info["modelEdition"],
			["modelID"] = int.Parse(id, CultureInfo.InvariantCulture), ["thumbnailBaseUrl"] = image, ["homePageImageUrl"] = image
		});
	}
	return Results.Text(list.ToJsonString(), "application/json");
});

// GET …/update/{modelID|id}/{version}[ ]/[{androidId}][/]?code=…: is a newer package there, where, how big (KB, the app shows FileSize/1024 as MB).
app.MapGet("/api/update/{**rest}", (string rest, HttpRequest req) => {
	string[] parts = (rest ?? "").Split('/');
	string dir = parts.Length > 1 ? FindDir(parts[0]) : null;
	if (dir == null)
		return Results.NotFound();
	if (!double.TryParse(parts[1].Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out double asked))
		return Results.BadRequest();
	int latest = Versions(dir).Last();
	JsonObject answer = new JsonObject { ["IsUpdateAvailable"] = asked < latest };
	if (asked < latest)
		answer["SignedUrl"] = Root(req) + "package/" + parts[0].Trim() + "/" + latest + ".zip";
	answer["FileSize"] = (Package(dir, latest).Length + 1023) / 1024;
	answer["NewVersion"] = latest;
	return Results.Text(answer.ToJsonString(), "application/json");
});

// GET <SignedUrl>: the package zip (Content-Length set), root folder assets/; with --slow, a download that takes its time.
app.MapGet("/api/package/{id}/{version:int}.zip", async (string id, int version, HttpResponse res) => {
	string dir = FindDir(id);
	if (dir == null || !Versions(dir).Contains(version))
		return Results.NotFound();
	byte[] zip = Package(dir, version);
	if (slow <= 0)
		return Results.Bytes(zip, "application/zip");
	res.ContentType = "application/zip";
	res.ContentLength = zip.Length;
	try {
		for (int at = 0; at < zip.Length; at += 4096) {
			if (at > 0)
				await Task.Delay(slow, res.HttpContext.RequestAborted);
			await res.Body.WriteAsync(zip.AsMemory(at, Math.Min(4096, zip.Length - at)), res.HttpContext.RequestAborted);
			await res.Body.FlushAsync(res.HttpContext.RequestAborted);
		}
	} catch (OperationCanceledException) {   // the app cancelled the download
	}
	return Results.Empty;
});

// GET <thumbnailBaseUrl> / <homePageImageUrl>: the image vehicle.json names.
app.MapGet("/api/image/{id}/{name}", (string id, string name) => {
	string dir = FindDir(id);
	if (dir == null || name != (string)Info(dir)["image"])
		return Results.NotFound();
	return Results.File(Path.Combine(dir, name), "image/png");
});

app.Run();

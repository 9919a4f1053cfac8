// Stand-in for the two outside services that the receipt program calls, so that it can be tried on a
// machine that reaches neither; it is not either real service.
// - OCR: POST .../vision/v2.0/ocr with the image's bytes; checks the Ocp-Apim-Subscription-Key header,
//   takes at most N requests a minute, reads the image with Debian's tesseract and answers the
//   regions -> lines -> words reply built from what tesseract read.
// - ABN register: GET .../json/AbnDetails.aspx?abn=...&guid=...&callback=..., answered from
//   abn-register.txt (one "ABN*name" line per business).
// Usage: dotnet run --project stubs/ServiceStandIn -- PORT KEY [REQUESTS_PER_MINUTE (20)]
using System.Diagnostics;
using System.Net;
using System.Text;
using System.Text.Json.Nodes;

int port = int.Parse(args[0]);
string key = args[1];
int requestsPerMinute = args.Length > 2 ? int.Parse(args[2]) : 20;
Dictionary<string, string> register = File.ReadAllLines(Path.Combine(AppContext.BaseDirectory, "abn-register.txt"))
    .Where(line => line.Contains('*'))
    .ToDictionary(line => line.Split('*')[0], line => line.Split('*', 2)[1]);
Queue<DateTime> accepted = new Queue<DateTime>();

HttpListener listener = new HttpListener();
listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
listener.Start();
Console.WriteLine("Stand-in OCR service and ABN register on http://127.0.0.1:" + port + "/");

while (true)
{
    HttpListenerContext context = listener.GetContext();
    (int status, string body) = Answer(context.Request);
    byte[] reply = Encoding.UTF8.GetBytes(body);
    context.Response.StatusCode = status;
    context.Response.ContentType = "application/json";
    context.Response.OutputStream.Write(reply);
    context.Response.Close();
}

(int, string) Answer(HttpListenerRequest request)
{
    string path = request.Url.AbsolutePath;
    if (request.HttpMethod == "POST" && path.EndsWith("/vision/v2.0/ocr"))
        return Ocr(request);
    if (request.HttpMethod == "GET" && path.EndsWith("/json/AbnDetails.aspx"))
        return (200, AbnDetails(request.QueryString["abn"] ?? "", request.QueryString["callback"] ?? "callback"));
    return (404, "{\"message\": \"Not found\"}");
}

(int, string) Ocr(HttpListenerRequest request)
{
    if (request.Headers["Ocp-Apim-Subscription-Key"] != key)
        return (401, "{\r\n     \"statusCode\":  401,\r\n     \"message\":  \"Access denied due to invalid subscription key. Make sure to provide a valid key for an active subscription.\" \r\n}");

    while (accepted.Count > 0 && DateTime.Now - accepted.Peek() >= TimeSpan.FromMinutes(1))
        accepted.Dequeue();
    if (accepted.Count >= requestsPerMinute)
    {
        int wait = (int)Math.Ceiling((accepted.Peek().AddMinutes(1) - DateTime.Now).TotalSeconds);
        return (429, "{\r\n     \"statusCode\":  429,\r\n     \"message\":  \"Rate limit is exceeded. Try again in " + wait + " seconds.\" \r\n}");
    }
    accepted.Enqueue(DateTime.Now);

    string image = Path.GetTempFileName();
    try
    {
        using (FileStream file = File.Create(image))
            request.InputStream.CopyTo(file);
        return (200, ReplyFromTesseract(RunTesseract(image)).ToJsonString());
    }
    catch (Exception e)
    {
        return (400, "{\"code\": \"InvalidImage\", \"message\": " + JsonValue.Create(e.Message).ToJsonString() + "}");
    }
    finally
    {
        File.Delete(image);
    }
}

// tesseract's TSV has a row per page, block, paragraph, line and word:
// level page_num block_num par_num line_num word_num left top width height conf text
string RunTesseract(string image)
{
    ProcessStartInfo start = new ProcessStartInfo("tesseract", "\"" + image + "\" stdout tsv")
    {
        RedirectStandardOutput = true,
        RedirectStandardError = true,
    };
    using Process tesseract = Process.Start(start);
    Task<string> errors = tesseract.StandardError.ReadToEndAsync();
    string tsv = tesseract.StandardOutput.ReadToEnd();
    tesseract.WaitForExit();
    if (tesseract.ExitCode != 0)
        throw new InvalidOperationException("tesseract could not read the image: " + errors.Result.Trim());
    return tsv;
}

// Blocks become regions, lines become lines (a paragraph's lines are kept in order) and words keep their text.
JsonObject ReplyFromTesseract(string tsv)
{
    JsonArray regions = new JsonArray();
    JsonArray lines = null;
    JsonArray words = null;
    foreach (string row in tsv.Split('\n').Skip(1))
    {
        string[] cell = row.TrimEnd('\r').Split('\t');
        if (cell.Length < 12)
            continue;
        string box = cell[6] + "," + cell[7] + "," + cell[8] + "," + cell[9];
        switch (cell[0])
        {
            case "2":
                lines = new JsonArray();
                regions.Add(new JsonObject { ["boundingBox"] = box, ["lines"] = lines });
                break;
            case "4":
                words = new JsonArray();
                lines.Add(new JsonObject { ["boundingBox"] = box, ["words"] = words });
                break;
            case "5":
                if (cell[11].Trim().Length > 0)
                    words.Add(new JsonObject { ["boundingBox"] = box, ["text"] = cell[11].Trim() });
                break;
        }
    }
    return new JsonObject { ["language"] = "en", ["orientation"] = "Up", ["regions"] = regions };
}

string AbnDetails(string abn, string callback)
{
    abn = abn.Replace(" ", "");
    JsonObject details = new JsonObject { ["Abn"] = abn, ["EntityName"] = "", ["Message"] = "" };
    if (register.TryGetValue(abn, out string name))
        details["EntityName"] = name;
    else
        details["Message"] = "No business with this ABN is in the register.";
    return callback + "(" + details.ToJsonString() + ")";
}

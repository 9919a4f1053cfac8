using System;
using System.Collections.Concurrent;
using System.Linq;
using System.IO;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using Xunit;

// The program keeps Settings.txt, Properties/ and Back-Ups/ in the current folder, which every test changes.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ReceiptAppFinal.Tests
{
    /// <summary>Runs each test in a new empty folder as the current directory.</summary>
    public abstract class InTempFolder : IDisposable
    {
        readonly string previous = Directory.GetCurrentDirectory();
        protected readonly string Folder = Path.Combine(Path.GetTempPath(), "receipts-" + Guid.NewGuid());

        protected InTempFolder()
        {
            Directory.CreateDirectory(Folder);
            Directory.SetCurrentDirectory(Folder);
        }

        public virtual void Dispose()
        {
            Directory.SetCurrentDirectory(previous);
            Directory.Delete(Folder, true);
        }

        protected static object Call(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(target, args);
        }

        protected static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        /// <summary>Runs an action that opens a page and returns the type of that page, closing it again; pages of
        /// the type that stays are left open, and a message box is answered with its first button (Yes or OK).</summary>
        protected static Type OpenedPage(Type stays, Action action)
        {
            Type opened = null;
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
                {
                    if (form.GetType() != stays && form.Visible)
                    {
                        opened = form.GetType();
                        if (opened.Name == "MessageBoxForm")
                            form.Controls.OfType<Button>().First().PerformClick();
                        else
                            form.Close();
                    }
                }
            };
            timer.Start();
            action();
            timer.Dispose();
            return opened;
        }

        /// <summary>Keeps the form's messages flowing until the condition holds, as the program's own loop would.</summary>
        protected static void PumpUntil(Func<bool> done)
        {
            DateTime end = DateTime.Now.AddSeconds(30);
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
            Assert.True(done());
        }

        /// <summary>Waits for a task while keeping the form's messages flowing: no test awaits, since a thread that
        /// made a form posts the task's continuations to its own message loop.</summary>
        protected static void Wait(Task task)
        {
            PumpUntil(() => task.IsCompleted);
            task.Wait();
        }

        protected static T Wait<T>(Task<T> task)
        {
            Wait((Task)task);
            return task.Result;
        }

        /// <summary>An OCR reply: one region, a line per string, a word per space-separated part, 50 pixels between lines.</summary>
        protected static string OcrReply(params string[] lines)
        {
            JArray jsonLines = new JArray();
            for (int i = 0; i < lines.Length; i++)
            {
                JArray words = new JArray();
                string[] parts = lines[i].Split(' ');
                for (int j = 0; j < parts.Length; j++)
                    words.Add(new JObject { { "boundingBox", (10 + 120 * j) + "," + (100 + 50 * i) + ",100,30" }, { "text", parts[j] } });
                jsonLines.Add(new JObject { { "boundingBox", "10," + (100 + 50 * i) + ",600,30" }, { "words", words } });
            }
            return new JObject { { "language", "en" }, { "regions", new JArray(new JObject { { "boundingBox", "10,100,600,600" }, { "lines", jsonLines } }) } }.ToString();
        }

        // The OCR service's replies to a rejected key and past its rate limit, as CollationOfExecutions compares them.
        protected const string Rejected = "{\r\n     \"statusCode\":  401,\r\n     \"message\":  \"Access denied due to invalid subscription key. Make sure to provide a valid key for an active subscription.\" \r\n}";
        protected const string RateLimited = "{\r\n     \"statusCode\":  429,\r\n     \"message\":  \"Rate limit is exceeded. Try again in 42 seconds.\" \r\n}";

        protected const string Receipt = "receipt.jpg";
        protected static readonly string[] ReceiptLines = { "CORNER STORE", "ABN 51 824 753 556", "14/12/2026", "Milk $4.50", "Bread $6.50", "TOTAL $11.00", "GST $1.00" };
    }

    /// <summary>A small HTTP server on 127.0.0.1 that answers each request with what the test sets.</summary>
    public sealed class FakeServer : IDisposable
    {
        public const int Port = 47613;
        public string Address { get { return "http://127.0.0.1:" + Port + "/vision/v2.0/ocr"; } }
        // The OCR request (POST) gets Status and Body; the ABN lookup (GET) gets AbnBody.
        public int Status = 200;
        public string Body = "";
        public string AbnBody = "callback({\"Abn\":\"\",\"EntityName\":\"\",\"Message\":\"Search text is not a valid ABN or ACN\"})";
        // Replies for the next OCR requests, in order; Body answers once they are used up.
        public readonly ConcurrentQueue<string> Replies = new ConcurrentQueue<string>();
        public string LastKey;
        public string LastQuery;
        readonly HttpListener listener = new HttpListener();

        public FakeServer()
        {
            listener.Prefixes.Add("http://127.0.0.1:" + Port + "/");
            listener.Start();
            Task.Run(Serve);
        }

        async Task Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try { context = await listener.GetContextAsync(); } catch { return; }
                LastKey = context.Request.Headers["Ocp-Apim-Subscription-Key"];
                LastQuery = context.Request.Url.Query;
                bool ocr = context.Request.HttpMethod == "POST";
                string body;
                if (!ocr) body = AbnBody;
                else if (!Replies.TryDequeue(out body)) body = Body;
                byte[] reply = Encoding.UTF8.GetBytes(body);
                context.Response.StatusCode = ocr ? Status : 200;
                context.Response.OutputStream.Write(reply, 0, reply.Length);
                context.Response.Close();
            }
        }

        public void Dispose()
        {
            listener.Close();
        }
    }
}

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.Hosting;

namespace Tests
{
    /// <summary>What one request gave back.</summary>
    [Serializable]
    public class Result
    {
        public int Status;
        public string Location;
        public List<string> Cookies = new List<string>();
        public string Html;
    }

    /// <summary>Runs requests inside the site's own application domain.</summary>
    public class Host : MarshalByRefObject
    {
        public override object InitializeLifetimeService() { return null; }

        public Result Process(string method, string page, string query, string body, string cookie)
        {
            var writer = new StringWriter();
            var request = new Request(page, query, writer, method, body, cookie);
            HttpRuntime.ProcessRequest(request);
            request.Result.Html = writer.ToString();
            return request.Result;
        }
    }

    class Request : SimpleWorkerRequest
    {
        readonly string method, cookie, page;
        readonly byte[] body;
        public readonly Result Result = new Result { Status = 200 };

        public Request(string page, string query, TextWriter output, string method, string body, string cookie)
            : base(page, query, output)
        {
            this.method = method;
            this.page = page;
            this.body = body == null ? null : Encoding.UTF8.GetBytes(body);
            this.cookie = cookie;
        }

        public override string GetHttpVerbName() { return method; }
        public override string GetUriPath() { return "/" + page; }
        public override string GetFilePath() { return "/" + page; }
        public override string GetPathInfo() { return ""; }
        public override string GetFilePathTranslated() { return Path.Combine(GetAppPathTranslated(), page); }
        public override byte[] GetPreloadedEntityBody() { return body; }
        public override bool IsEntireEntityBodyIsPreloaded() { return true; }
        public override int GetTotalEntityBodyLength() { return body == null ? 0 : body.Length; }
        public override int GetPreloadedEntityBodyLength() { return body == null ? 0 : body.Length; }
        public override int ReadEntityBody(byte[] buffer, int size) { return 0; }

        public override string GetKnownRequestHeader(int index)
        {
            if (index == HeaderCookie) return cookie;
            if (index == HeaderContentType && body != null) return "application/x-www-form-urlencoded; charset=utf-8";
            if (index == HeaderContentLength && body != null) return body.Length.ToString();
            return base.GetKnownRequestHeader(index);
        }

        public override void SendStatus(int statusCode, string statusDescription) { Result.Status = statusCode; }

        public override void SendKnownResponseHeader(int index, string value)
        {
            if (index == HeaderLocation) Result.Location = value;
            if (index == HeaderSetCookie) Result.Cookies.Add(value);
        }

        public override void SendUnknownResponseHeader(string name, string value)
        {
            if (name.Equals("Set-Cookie", StringComparison.OrdinalIgnoreCase)) Result.Cookies.Add(value);
        }
    }

    /// <summary>
    /// A copy of the web root with a fresh seeded database, served in-process; a browser-like
    /// client that keeps cookies (the session) and posts forms back.
    /// </summary>
    public class Site : IDisposable
    {
        public readonly string Root;
        readonly Host host;
        readonly Dictionary<string, string> cookies = new Dictionary<string, string>();

        public Site()
        {
            Root = Path.Combine(Path.GetTempPath(), "elteto-site-" + Guid.NewGuid().ToString("N"));
            Copy(TestDatabase.WebRoot, Root);
            File.Copy(typeof(Site).Assembly.Location, Path.Combine(Root, "bin", "Tests.dll"), true);
            TestDatabase.Make(Path.Combine(Root, "App_Data", "site.sdf"), true);
            host = (Host)ApplicationHost.CreateApplicationHost(typeof(Host), "/", Root);
        }

        static void Copy(string from, string to)
        {
            Directory.CreateDirectory(to);
            foreach (string f in Directory.GetFiles(from))
                if (!f.EndsWith(".sdf")) File.Copy(f, Path.Combine(to, Path.GetFileName(f)));
            foreach (string d in Directory.GetDirectories(from))
                Copy(d, Path.Combine(to, Path.GetFileName(d)));
        }

        /// <summary>Forgets the session, as a new browser would.</summary>
        public void ClearCookies() { cookies.Clear(); }

        public Page Get(string url) { return Send("GET", url, null); }

        /// <summary>
        /// Posts the page's form back as a browser would: its hidden and text fields as they are,
        /// then the given fields (by control ID or full name). A button's ID among them clicks it;
        /// eventTarget (a control ID) is a link button or pager click.
        /// </summary>
        public Page Post(Page page, IDictionary<string, string> fields = null, string eventTarget = null, string eventArgument = "")
        {
            var form = new List<KeyValuePair<string, string>>();
            foreach (Match m in Regex.Matches(page.Html, "<input[^>]*>", RegexOptions.IgnoreCase))
            {
                string type = Attr(m.Value, "type") ?? "text";
                string name = Attr(m.Value, "name");
                if (name == null || !(type == "hidden" || type == "text" || type == "password")) continue;
                if (name == "__EVENTTARGET" || name == "__EVENTARGUMENT") continue;
                form.Add(new KeyValuePair<string, string>(name, HttpUtility.HtmlDecode(Attr(m.Value, "value") ?? "")));
            }
            foreach (Match m in Regex.Matches(page.Html, "<textarea[^>]*name=\"([^\"]+)\"[^>]*>(.*?)</textarea>", RegexOptions.Singleline))
                form.Add(new KeyValuePair<string, string>(m.Groups[1].Value, HttpUtility.HtmlDecode(m.Groups[2].Value.TrimStart('\r', '\n'))));
            foreach (Match m in Regex.Matches(page.Html, "<select[^>]*name=\"([^\"]+)\"[^>]*>(.*?)</select>", RegexOptions.Singleline))
            {
                Match sel = Regex.Match(m.Groups[2].Value, "<option[^>]*selected[^>]*value=\"([^\"]*)\"|<option[^>]*value=\"([^\"]*)\"[^>]*selected");
                if (!sel.Success) sel = Regex.Match(m.Groups[2].Value, "<option[^>]*value=\"([^\"]*)\"");
                if (sel.Success) form.Add(new KeyValuePair<string, string>(m.Groups[1].Value, HttpUtility.HtmlDecode(sel.Groups[1].Value + sel.Groups[2].Value)));
            }
            if (fields != null)
                foreach (var f in fields)
                {
                    string name = f.Key.Contains("$") ? f.Key : page.Name(f.Key);
                    form.RemoveAll(p => p.Key == name);
                    form.Add(new KeyValuePair<string, string>(name, f.Value));
                }
            form.Add(new KeyValuePair<string, string>("__EVENTTARGET", eventTarget == null ? "" : (eventTarget.Contains("$") ? eventTarget : page.Name(eventTarget))));
            form.Add(new KeyValuePair<string, string>("__EVENTARGUMENT", eventArgument));
            string body = string.Join("&", form.Select(p => HttpUtility.UrlEncode(p.Key) + "=" + HttpUtility.UrlEncode(p.Value)));
            return Send("POST", page.Url, body);
        }

        static string Attr(string tag, string name)
        {
            Match m = Regex.Match(tag, "\\s" + name + "=\"([^\"]*)\"", RegexOptions.IgnoreCase);
            return m.Success ? m.Groups[1].Value : null;
        }

        Page Send(string method, string url, string body)
        {
            int q = url.IndexOf('?');
            string path = (q < 0 ? url : url.Substring(0, q)).TrimStart('/');
            string query = q < 0 ? "" : url.Substring(q + 1);
            string cookie = string.Join("; ", cookies.Select(c => c.Key + "=" + c.Value));
            Result r = host.Process(method, path, query, body, cookie);
            foreach (string c in r.Cookies)
            {
                string pair = c.Split(';')[0];
                int eq = pair.IndexOf('=');
                cookies[pair.Substring(0, eq).Trim()] = pair.Substring(eq + 1);
            }
            return new Page { Url = url, Status = r.Status, Location = r.Location, Html = r.Html };
        }

        public void Dispose()
        {
            try { Directory.Delete(Root, true); } catch (IOException) { }
        }
    }

    public class Page
    {
        public string Url;
        public int Status;
        public string Location;
        public string Html;

        /// <summary>The form name of the control with this ID (the first, in a repeater).</summary>
        public string Name(string id)
        {
            string name = Names(id).FirstOrDefault();
            if (name == null) throw new InvalidOperationException("no control " + id + " in " + Url + ":\n" + Html);
            return name;
        }

        /// <summary>The form names of every control with this ID, in page order.</summary>
        public List<string> Names(string id)
        {
            var names = new List<string>();
            foreach (Match m in Regex.Matches(Html, "name=\"((?:[^\"]*\\$)?" + Regex.Escape(id) + ")\"|__doPostBack\\(&#39;((?:[^&]*\\$)?" + Regex.Escape(id) + ")&#39;|__doPostBack\\('((?:[^']*\\$)?" + Regex.Escape(id) + ")'"))
            {
                string n = m.Groups[1].Value + m.Groups[2].Value + m.Groups[3].Value;
                if (!names.Contains(n)) names.Add(n);
            }
            return names;
        }

        /// <summary>The text of the alert the page's startup script shows, or null.</summary>
        public string Alert
        {
            get
            {
                Match m = Regex.Match(Html, "alert\\('((?:[^'\\\\]|\\\\.)*)'\\)");
                return m.Success ? Regex.Unescape(m.Groups[1].Value) : null;
            }
        }
    }
}

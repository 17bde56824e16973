/*
 * Drives the activity's screens outside a web server: the constructor builds a fake HttpContext
 * whose in-process session holds the SessionManager, then each request line is turned into calls
 * on the activity and its screens. Execute parses a line and dispatches open, post, task, show or
 * close, then Report prints the messages, services and new links the manager gathered. Every entry
 * point makes this context current, and Serve sets the manager's Screen and Request before a
 * screen is called. A screen code must be opened before show, post or task name it. A task whose
 * target page is another screen of this activity opens that screen in turn.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Web;
using System.Web.SessionState;
using System.Xml;
using Ramco.VW.RT.AsyncResult;
using Ramco.VW.RT.State;
using Ramco.VW.RT.Web.Core;

namespace Example
{
    /// <summary>
    /// The runtime's part for one session: the HTTP session holding the stand-in session manager,
    /// the login context, the activity, and the requests a user's page would make.
    /// </summary>
    public class Session
    {
        /// <summary>
        /// The same object is also stored in the HTTP session under "SessionManager", so it can be
        /// reached here or through HttpContext.Current.Session.
        /// </summary>
        public readonly SessionManager Manager = new SessionManager();
        public readonly alnodex.activity Activity;
        /// <summary>Run pre-processes and tasks through their Begin/End pairs.</summary>
        public bool Async;
        /// <summary>
        /// Assigned to HttpContext.Current at every entry point, not only in the constructor, so
        /// each call into a screen runs with this session's context current.
        /// </summary>
        private readonly HttpContext context;
        // the instance each screen code was last opened as
        private readonly Dictionary<string, CILBO> screens = new Dictionary<string, CILBO>();
        /// <summary>
        /// Highest link Id already printed. Report skips links at or below it, so after links 1 and
        /// 2 are shown, only link 3 onward prints.
        /// </summary>
        private long lastLinkShown;

        public Session()
        {
            // The response writes to TextWriter.Null, so anything written to it is discarded.
            context = new HttpContext(new HttpRequest(string.Empty, "http://localhost/", string.Empty), new HttpResponse(TextWriter.Null));
            // Without this, context.Session would be null and the next line would throw. The
            // session has id "example" and a 20-minute timeout, is marked new and is not
            // read-only.
            SessionStateUtility.AddHttpSessionStateToContext(context, new HttpSessionStateContainer("example", new SessionStateItemCollection(),
                new HttpStaticObjectsCollection(), 20, true, HttpCookieMode.UseCookies, SessionStateMode.InProc, false));
            context.Session["SessionManager"] = Manager;
            HttpContext.Current = context;
            Manager.Context.SetContextValue("SCT_LOGINLANGID", "1");
            // Seeds a precision of "2" for each key, for example "SCT_PAMT_PRECISION".
            foreach (string key in new[] { "ITKPR_1", "ITKPR_2", "ITKPR_3", "ITKPR_4", "ITKPR_G1", "ITKPR_G2", "PAMT", "PEXCHRATE" })
                Manager.Context.SetContextValue("SCT_" + key + "_PRECISION", "2");
            // Created only after the context is current and the context values are seeded.
            Activity = new alnodex.activity();
        }

        /// <summary>Tells the session manager which screen and request it is serving.</summary>
        private VWMsgRequest Serve(CILBO screen, string task = null, string control = null, string details = null)
        {
            HttpContext.Current = context;
            Manager.Screen = screen;
            // The task name serves as both TaskName and EventName. The request is returned so that
            // Begin calls can pass it as their state.
            VWMsgRequest request = new VWMsgRequest { TaskName = task, EventName = task, Control = control, EventDetails = details };
            Manager.Request = request;
            return request;
        }

        private CILBO Screen(string ilbo)
        {
            CILBO screen;
            // An unopened code throws here; Execute prints the error and goes on.
            if (!screens.TryGetValue(ilbo, out screen)) throw new Exception(ilbo + " is not open");
            Serve(screen);
            return screen;
        }

        /// <summary>Gets the screen (instance N when N > 0) and runs the pre-processes it asks for.</summary>
        public CILBO Open(string ilbo, long instance = 0)
        {
            HttpContext.Current = context;
            // An instance above 0 goes through GetILBOEx; 0 or less goes through GetILBO. A result
            // that is not a CILBO fails the cast.
            CILBO screen = (CILBO)(instance > 0 ? Activity.GetILBOEx(ilbo, instance) : Activity.GetILBO(ilbo));
            // Overwrites any earlier instance under the same code, so later requests reach the
            // most recently opened one.
            screens[ilbo] = screen;
            Serve(screen);
            // Pre-processes run in order 1, 2, 3, each only when its flag is set. Their results
            // are ignored.
            if (screen.IsPreProcess1) screen.PreProcess1();
            if (screen.IsPreProcess2)
            {
                // Uses no callback and calls End at once on the returned result, with a freshly
                // served request as state.
                if (Async) screen.EndPreProcess2(screen.BeginPreProcess2(null, Serve(screen)));
                else screen.PreProcess2();
            }
            if (screen.IsPreProcess3)
            {
                if (Async) screen.EndPreProcess3(screen.BeginPreProcess3(null, Serve(screen)));
                else screen.PreProcess3();
            }
            return screen;
        }

        public string Show(string ilbo)
        {
            XmlDocument doc = new XmlDocument();
            doc.AppendChild(doc.CreateElement("screen"));
            // The empty tab name asks for the screen's default tab.
            Screen(ilbo).GetScreenData(string.Empty, doc.DocumentElement);
            return Format(doc);
        }

        public void Post(string ilbo, XmlNode data) { Screen(ilbo).UpdateScreenData(string.Empty, data); }

        public void Close(string ilbo, long instance = 0)
        {
            HttpContext.Current = context;
            if (instance > 0) Activity.DisposeILBOEx(ilbo, instance);
            else Activity.DisposeILBO(ilbo);
            // Reached only if the dispose call returns, so a failed dispose leaves the screen
            // mapped.
            screens.Remove(ilbo);
        }

        /// <summary>Performs a task; the result, the target page and the task's data come back.</summary>
        public bool Task(string ilbo, string task, string control, string details, out string targetURL, out string taskData)
        {
            CILBO screen = Screen(ilbo);
            bool result;
            if (Async)
            {
                IAsyncResult ar = screen.BeginPerformTask(null, Serve(screen, task, control, details));
                result = screen.EndPerformTask(ar);
                VWResponseState response = ((VWAsyncResult)ar).ResponseState;
                // A null ResponseState gives an empty target rather than null.
                targetURL = response == null ? string.Empty : response.TargetURL;
            }
            else result = screen.PerformTask(control, task, details, out targetURL);
            XmlDocument doc = new XmlDocument();
            doc.AppendChild(doc.CreateElement("task"));
            screen.GetTaskData(string.Empty, task, doc.DocumentElement);
            taskData = Format(doc);
            return result;
        }

        private static string Format(XmlDocument doc)
        {
            StringWriter text = new StringWriter();
            // Disposing the writer flushes it before the text is read.
            using (XmlWriter writer = XmlWriter.Create(text, new XmlWriterSettings { Indent = true, OmitXmlDeclaration = true }))
                doc.Save(writer);
            return text.ToString();
        }

        /// <summary>Runs one request line and prints what it shows, then the messages, services and links it gave.</summary>
        public void Execute(string line, TextWriter output, string directory)
        {
            string[] words = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
            // Blank and # lines print nothing, not even the report.
            if (words.Length == 0 || words[0].StartsWith("#")) return;
            output.WriteLine("> " + line.Trim());
            try
            {
                switch (words[0])
                {
                    case "open":
                        // For example, "open s1 2" opens instance 2. A missing code word throws,
                        // and the error is printed.
                        Open(words[1], words.Length > 2 ? long.Parse(words[2]) : 0);
                        output.WriteLine(Show(words[1]));
                        output.WriteLine("page: " + screens[words[1]].GetDisplayURL(string.Empty));
                        break;
                    case "post":
                        XmlDocument doc = new XmlDocument();
                        // Relative to the request file's folder, or to the current directory when
                        // reading standard input.
                        doc.Load(Path.Combine(directory, words[2]));
                        Post(words[1], doc.DocumentElement);
                        break;
                    case "task":
                        string url, data;
                        // Control defaults to empty. The words from the fifth onward are joined by
                        // single spaces, so "task s1 t c a   b" gives details "a b".
                        bool result = Task(words[1], words[2], words.Length > 3 ? words[3] : string.Empty, words.Length > 4 ? string.Join(" ", words, 4, words.Length - 4) : string.Empty, out url, out data);
                        output.WriteLine("result: " + result + ", target: " + url);
                        output.WriteLine(data);
                        // Reports before following the target page. The return then skips the
                        // report at the end, and a followed open prints its own report.
                        Report(output);
                        if (url != null && url.StartsWith(Activity.ActivityName + "_") && url.EndsWith(".htm"))
                            Execute("open " + url.Substring(Activity.ActivityName.Length + 1, url.Length - Activity.ActivityName.Length - 5), output, directory);
                        return;
                    case "show":
                        output.WriteLine(Show(words[1]));
                        break;
                    case "close":
                        Close(words[1], words.Length > 2 ? long.Parse(words[2]) : 0);
                        break;
                    default:
                        throw new Exception("unknown request " + words[0]);
                }
            }
            catch (Exception ex)
            {
                output.WriteLine("error: " + ex.Message);
            }
            Report(output);
        }

        private void Report(TextWriter output)
        {
            foreach (Message message in Manager.Messages.Messages) output.WriteLine("message: " + message);
            // Cleared after printing so each message and service shows once.
            Manager.Messages.Messages.Clear();
            foreach (string service in Manager.Executor.Ran) output.WriteLine("service: " + service);
            Manager.Executor.Ran.Clear();
            foreach (Link link in Manager.DataBroker.Links)
            {
                if (link.Id <= lastLinkShown) continue;
                lastLinkShown = link.Id;
                // Prints, for example, "link L1 to act_main: item=value ...", with each item's
                // value taken from the link.
                output.Write("link " + link.LinkID + " to " + link.TargetActivity + "_" + link.TargetILBO + ":");
                foreach (LinkItem item in link.Items) output.Write(" " + item.DataItem + "=" + link.Value(item));
                output.WriteLine();
            }
        }
    }
}

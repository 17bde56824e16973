/*
 * Tests the velleno_u_cdcnsaut select screen through Example.Session: opening it runs its init and
 * fetch services, posted header and grid values render back and feed later service requests,
 * transaction tasks send one service call carrying the header and the grid rows, link tasks report
 * a target page and subscribed data, and unknown events do nothing. xUnit builds a new instance
 * for each test, so each test starts with its own session.
 */
using System.Linq;
using System.Xml;
using Xunit;
using static Tests.Screens;

namespace Tests
{
    public class SelectScreenTests
    {
        private const string Ilbo = "velleno_u_cdcnsaut";
        private readonly Example.Session session = new Example.Session();

        /// <summary>
        /// Two rows, with sel='2' marking the second one. Columns 1, 3, 4 and 8 hold note type,
        /// note number, date and finance book; the link expectations below read DN, DN-0007,
        /// 2026-12-02 and FB2 from row 2.
        /// </summary>
        internal const string Grid = "<c n='mlmlsearchresults' sel='2'>"
            + "<r i='1'><v n='1'>CN</v><v n='3'>CN-0001</v><v n='4'>2026-12-01</v><v n='8'>FB1</v></r>"
            + "<r i='2'><v n='1'>DN</v><v n='3'>DN-0007</v><v n='4'>2026-12-02</v><v n='8'>FB2</v></r></c>";

        /// <summary>
        /// Opens and posts, then clears the executor's log so that tests see only the service calls
        /// made after the post.
        /// </summary>
        private void OpenAndPost()
        {
            session.Open(Ilbo);
            session.Post(Ilbo, Post(Grid, "txtnotenumberfrom", "CN-0001", "cmbcurrency", "EUR", "hdnguid", "G-42", "txtnotenumber", "HDR-1", "cmbnotetypeenn", "CN"));
            session.Manager.Executor.Ran.Clear();
        }

        [Fact]
        public void OpeningRunsInitAndFetchAndRendersHeaderAndGrid()
        {
            session.Open(Ilbo);
            // The order matters: init must run before fetch. Each entry is request XML whose root
            // attribute n names the service.
            Assert.Equal(new[] { "cdcsedrcrsrinit", "cdcsedrcrsrfet" }, session.Manager.Executor.Ran.Select(r => Xml(r).DocumentElement.GetAttribute("n")));
            XmlDocument shown = Xml(session.Show(Ilbo));
            Assert.Equal(42, shown.SelectNodes("/screen/ci/c").Count);
            Assert.NotNull(shown.SelectSingleNode("/screen/ci/c[@n='mlmlsearchresults']"));
        }

        [Fact]
        public void PostedSearchValuesAndRowsRenderBackAndGoToTheNextService()
        {
            OpenAndPost();
            XmlDocument shown = Xml(session.Show(Ilbo));
            Assert.Equal("CN-0001", shown.SelectSingleNode("//c[@n='txtnotenumberfrom']/v").InnerText);
            Assert.Equal("DN-0007", shown.SelectSingleNode("//c[@n='mlmlsearchresults' and @sel='2']/r[@i='2']/v[@n='3']").InnerText);
            // Reopening fetches again, and that last request carries posted values under service
            // item names, for example txtnotenumberfrom becomes notenumberfrom.
            session.Open(Ilbo);
            XmlDocument sent = Xml(session.Manager.Executor.GetLastOutMTD());
            Assert.Equal("CN-0001", sent.SelectSingleNode("//i[@n='notenumberfrom']").InnerText);
            Assert.Equal("EUR", sent.SelectSingleNode("//i[@n='currency']").InnerText);
        }

        [Theory]
        [InlineData("cdcmainseauthortr", "cdcsedrcrsrauthor", 41, false)]
        [InlineData("cdcmainseauthortr", "cdcsedrcrsrauthor", 41, true)]
        [InlineData("cdcmainsecdcnautr", "cdcsedrcrsrcdcnau", 41, false)]
        [InlineData("cdcmainsecdcnautr", "cdcsedrcrsrcdcnau", 41, true)]
        [InlineData("cdcmainsedeletetr", "cdcsedrcrsrdelete", 40, false)]
        [InlineData("cdcmainsedeletetr", "cdcsedrcrsrdelete", 40, true)]
        public void TransactionTasksSendHeaderAndEveryRow(string task, string service, int controls, bool async)
        {
            // Each case runs once synchronously and once asynchronously, expecting the same
            // outcome from both.
            OpenAndPost();
            session.Async = async;
            string url, data;
            Assert.True(session.Task(Ilbo, task, "", "", out url, out data));
            // Single holds only because OpenAndPost cleared the log, so exactly one service call
            // is expected per task.
            XmlDocument sent = Xml(session.Manager.Executor.Ran.Single());
            Assert.Equal(service, sent.DocumentElement.GetAttribute("n"));
            Assert.Equal("G-42", sent.SelectSingleNode("//i[@n='guid']").InnerText);
            // Both rows are sent even though only row 2 is selected, read from the first segment
            // that has rows.
            Assert.Equal(new[] { "CN-0001", "DN-0007" }, sent.SelectNodes("//segment[r][1]/r/i[@n='notenumberml']").Cast<XmlNode>().Select(n => n.InnerText));
            // The returned task data renders 41 controls for the author and cdcnau tasks, but 40
            // for delete.
            Assert.Equal(controls, Xml(data).SelectNodes("/task/ci/c").Count);
        }

        [Theory]
        [InlineData("cdcmainsenotenelk", "alnodex_velleno_u_cdcnaut.htm", "link 335059 to alnodex_velleno_u_cdcnaut: doctype=DN documentdate=2026-12-02 documentno=DN-0007 financebook=FB2 guid=G-42", false)]
        [InlineData("cdcmainsenotenelk", "alnodex_velleno_u_cdcnaut.htm", "link 335059 to alnodex_velleno_u_cdcnaut: doctype=DN documentdate=2026-12-02 documentno=DN-0007 financebook=FB2 guid=G-42", true)]
        [InlineData("cdcmainseathacclk", "alnodex_velleno_u_cdcnaut.htm", "link 335059 to alnodex_velleno_u_cdcnaut: doctype=CN documentno=HDR-1 financebook= guid=G-42", false)]
        [InlineData("cdcmainseathacclk", "alnodex_velleno_u_cdcnaut.htm", "link 335059 to alnodex_velleno_u_cdcnaut: doctype=CN documentno=HDR-1 financebook= guid=G-42", true)]
        [InlineData("cdcmainseaccounlk", "cdcnadddcn_cdcnaddaccinfomain.htm", "link 711 to cdcnadddcn_cdcnaddaccinfomain: guid=G-42 hdnnotenumber=DN-0007 hdnnotetype=DN", false)]
        [InlineData("cdcmainseaccounlk", "cdcnadddcn_cdcnaddaccinfomain.htm", "link 711 to cdcnadddcn_cdcnaddaccinfomain: guid=G-42 hdnnotenumber=DN-0007 hdnnotetype=DN", true)]
        [InlineData("tskstdezreport", "ezreports_ezreports.htm", "link 12429 to ezreports_ezreports: reportid=notereport", false)]
        [InlineData("tskstdezreport", "ezreports_ezreports.htm", "link 12429 to ezreports_ezreports: reportid=notereport", true)]
        public void LinkTasksSubscribeTheirDataAndTargetThePage(string task, string target, string link, bool async)
        {
            // The first link takes selected row 2's data, and the second takes header values with
            // an empty finance book. The report link's notereport comes from the argument that
            // LinkTask passes in its command.
            OpenAndPost();
            session.Async = async;
            string output = LinkTask(session, Ilbo, task, target, link);
            // A page line is checked only for the alnodex targets.
            if (target.StartsWith("alnodex_"))
                Assert.Contains("page: " + target, output);
        }

        [Fact]
        public void UnknownEventCompletesWithoutNavigationOrService()
        {
            OpenAndPost();
            // Runs after a post, so a populated screen still ignores an event it doesn't know.
            UnknownEventIsHarmless(session, Ilbo);
        }
    }
}

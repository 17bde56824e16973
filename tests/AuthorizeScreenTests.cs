/*
 * Drives the note authorization screen as a user would. It is opened through a link from the
 * select screen, a grid and two fields are posted, and then a task is run. Service tasks are
 * checked through the request documents the executor kept, and link tasks through the link text
 * and target page they produce. Most cases run once on the synchronous path and once on the
 * asynchronous one.
 */
using System.Linq;
using System.Xml;
using Xunit;
using static Tests.Screens;

namespace Tests
{
    public class AuthorizeScreenTests
    {
        private const string Ilbo = "velleno_u_cdcnaut";
        private readonly Example.Session session = new Example.Session();

        /// <summary>
        /// A posted grid of two rows with row 1 selected. Row 1 carries account 4100, document
        /// INV-11, usage U1 and description Sales; row 2 carries 2200, INV-12, U2 and Tax. The
        /// expected values below come from these cells: a lone 4100 or INV-11 is the selected row,
        /// and 4100 2200 is every row.
        /// </summary>
        private const string Grid = "<c n='mlmlsearchresults' sel='1'>"
            + "<r i='1'><v n='1'>4100</v><v n='7'>INV-11</v><v n='13'>U1</v><v n='14'>Sales</v></r>"
            + "<r i='2'><v n='1'>2200</v><v n='7'>INV-12</v><v n='13'>U2</v><v n='14'>Tax</v></r></c>";

        /// <summary>Opens the screen from the select screen's selected note, as a user does.</summary>
        private string OpenFromSelect(bool async)
        {
            session.Async = async;
            session.Open("velleno_u_cdcnsaut");
            // The select screen's own grid is posted with hdnguid set, so the guid the link
            // carries comes from this post.
            session.Post("velleno_u_cdcnsaut", Post(SelectScreenTests.Grid, "hdnguid", "G-42"));
            // The select screen's link task hands its subscribed data to the authorization screen;
            // the output it returns is what the test below parses for the page and the services.
            return LinkTask(session, "velleno_u_cdcnsaut", "cdcmainsenotenelk", "alnodex_velleno_u_cdcnaut.htm", "link 335059 to alnodex_velleno_u_cdcnaut:");
        }

        private void OpenAndPost(bool async)
        {
            OpenFromSelect(async);
            // Posting after the link puts the grid above and the comments value checked on top of
            // the linked note, for every task test.
            session.Post(Ilbo, Post(Grid, "txtcomments", "checked", "txtdocumentdate", "2026-12-02"));
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void OpensFromTheSelectScreenWithTheLinkedNote(bool async)
        {
            string output = OpenFromSelect(async);
            Assert.Contains("page: alnodex_velleno_u_cdcnaut.htm", output);
            // Nothing here posts DN-0007 to this screen, so it reaches the document number control
            // only through the link.
            Assert.Equal("DN-0007", Xml(session.Show(Ilbo)).SelectSingleNode("//c[@n='dspdocumentno']/v").InnerText);
            // Request lines read "service: " followed by the request XML. Substring(9) drops those
            // nine characters, and the cdcautmasr name prefix keeps this screen's services and
            // leaves out the select screen's.
            XmlDocument[] sent = output.Split('\n').Where(l => l.StartsWith("service: <service n=\"cdcautmasr")).Select(l => Xml(l.Substring(9))).ToArray();
            // Assert.Equal compares the sequences in order, so opening must run the init service
            // before the fetch, and no other service of this screen.
            Assert.Equal(new[] { "cdcautmasrinit", "cdcautmasrfet" }, sent.Select(s => s.DocumentElement.GetAttribute("n")));
            // Both requests carry the linked note and guid, so the link data was in the screen
            // before either service ran.
            Assert.All(sent, s => Assert.Equal("DN-0007", s.SelectSingleNode("//i[@n='documentno']").InnerText));
            Assert.All(sent, s => Assert.Equal("G-42", s.SelectSingleNode("//i[@n='guid']").InnerText));
        }

        [Theory]
        [InlineData("cdcmainsraccoucui", "cdcautmasraccouc", 58, "4100 2200", false)]
        [InlineData("cdcmainsraccoucui", "cdcautmasraccouc", 58, "4100 2200", true)]
        [InlineData("cdcmainsraccoutui", "cdcautmasraccout", 16, "4100", false)]
        [InlineData("cdcmainsraccoutui", "cdcautmasraccout", 16, "4100", true)]
        [InlineData("cdcmainsrcurrenui", "cdcautmasrcurren", 57, "", false)]
        [InlineData("cdcmainsrcurrenui", "cdcautmasrcurren", 57, "", true)]
        [InlineData("cdcmainsrusage1ui", "cdcautmasrusage1", 16, "4100", false)]
        [InlineData("cdcmainsrusage1ui", "cdcautmasrusage1", 16, "4100", true)]
        [InlineData("cdcmainsrcomputtr", "cdcautmasrcomput", 62, "4100 2200", false)]
        [InlineData("cdcmainsrcomputtr", "cdcautmasrcomput", 62, "4100 2200", true)]
        [InlineData("cdcmainsrauthortr", "cdcautmasrauthor", 64, "4100 2200", false)]
        [InlineData("cdcmainsrauthortr", "cdcautmasrauthor", 64, "4100 2200", true)]
        public void ServiceTasksSendTheScreenAndRenderTheirControls(string task, string service, int controls, string accounts, bool async)
        {
            OpenAndPost(async);
            // Clearing the kept requests drops those sent while opening and linking, so Single()
            // below sees only the one service the task runs.
            session.Manager.Executor.Ran.Clear();
            string url, data;
            Assert.True(session.Task(Ilbo, task, "", "", out url, out data));
            XmlDocument sent = Xml(session.Manager.Executor.Ran.Single());
            Assert.Equal(service, sent.DocumentElement.GetAttribute("n"));
            // The posted comments value must reach the request, in whichever segment carries it.
            Assert.Equal("checked", sent.SelectSingleNode("//i[@n='comments']").InnerText);
            // Distinct collapses repeats of one account across segments or rows. For example, 4100
            // alone means only the selected row was read, 4100 2200 means each row was, and an
            // empty string means the service sends no account item at all.
            Assert.Equal(accounts, string.Join(" ", sent.SelectNodes("//i[@n='accountcodeml']").Cast<XmlNode>().Select(n => n.InnerText).Distinct()));
            // The count is of the controls the task's returned data renders under /task/ci.
            Assert.Equal(controls, Xml(data).SelectNodes("/task/ci/c").Count);
        }

        /// <summary>
        /// Each expected link text lists data item values taken from the screen. For example,
        /// accountcodeml=4100, accdescriptionml=Sales and usageid=U1 come from selected row 1, and
        /// documentno=INV-11 from its column 7.
        /// </summary>
        [Theory]
        [InlineData("cdcmainsrtaxcallk", "tcalsummaryrm_tcalsummaryrm.htm", "link 334459 to tcalsummaryrm_tcalsummaryrm: csou= fintransactiondate=2026-12-02 hdntrantype= transactionno=DN-0007\n", false)]
        [InlineData("cdcmainsrtaxcallk", "tcalsummaryrm_tcalsummaryrm.htm", "link 334459 to tcalsummaryrm_tcalsummaryrm: csou= fintransactiondate=2026-12-02 hdntrantype= transactionno=DN-0007\n", true)]
        [InlineData("cdcmainsraccouthp", "asopcoaaddcoa_asopcoahlpcoajv.htm", "link 336607 to asopcoaaddcoa_asopcoahlpcoajv: accdescriptionml=Sales accountcodeml=4100 fb=FB2 guid=G-42", false)]
        [InlineData("cdcmainsraccouthp", "asopcoaaddcoa_asopcoahlpcoajv.htm", "link 336607 to asopcoaaddcoa_asopcoahlpcoajv: accdescriptionml=Sales accountcodeml=4100 fb=FB2 guid=G-42", true)]
        [InlineData("cdcmainsranalyshp", "abbvwaccsetlmt_abbvwanasubhlpmain.htm", "link 1961 to abbvwaccsetlmt_abbvwanasubhlpmain: analysiscode= guid=G-42", false)]
        [InlineData("cdcmainsranalyshp", "abbvwaccsetlmt_abbvwanasubhlpmain.htm", "link 1961 to abbvwaccsetlmt_abbvwanasubhlpmain: analysiscode= guid=G-42", true)]
        [InlineData("cdcmainsrcostcehp", "csethlpccoth_csethlpccothhpmain.htm", "link 334519 to csethlpccoth_csethlpccothhpmain: costcenterml= guid=G-42", false)]
        [InlineData("cdcmainsrcostcehp", "csethlpccoth_csethlpccothhpmain.htm", "link 334519 to csethlpccoth_csethlpccothhpmain: costcenterml= guid=G-42", true)]
        [InlineData("cdcmainsrrefdonhp", "velleno_cdcnadddcn_helpondocument.htm", "link 335056 to velleno_cdcnadddcn_helpondocument: documentamount= documentdate= documentno=INV-11 financebook=FB2 guid=G-42", false)]
        [InlineData("cdcmainsrrefdonhp", "velleno_cdcnadddcn_helpondocument.htm", "link 335056 to velleno_cdcnadddcn_helpondocument: documentamount= documentdate= documentno=INV-11 financebook=FB2 guid=G-42", true)]
        [InlineData("cdcmainsrusage1hp", "ard_1addaddlac_ard_1addhlpusg.htm", "link 249 to ard_1addaddlac_ard_1addhlpusg: accountdesc=Sales accountno=4100 usageid=U1", false)]
        [InlineData("cdcmainsrusage1hp", "ard_1addaddlac_ard_1addhlpusg.htm", "link 249 to ard_1addaddlac_ard_1addhlpusg: accountdesc=Sales accountno=4100 usageid=U1", true)]
        [InlineData("cdcmainsraccounlk", "cdcnadddcn_cdcnaddaccinfomain.htm", "link 711 to cdcnadddcn_cdcnaddaccinfomain: guid=G-42 hdnnotenumber=DN-0007 hdnnotetype=DN", false)]
        [InlineData("cdcmainsraccounlk", "cdcnadddcn_cdcnaddaccinfomain.htm", "link 711 to cdcnadddcn_cdcnaddaccinfomain: guid=G-42 hdnnotenumber=DN-0007 hdnnotetype=DN", true)]
        [InlineData("cdcmainsrnote_slk", "cdcnadddcn_cdcnadddcnnsum.htm", "link 714 to cdcnadddcn_cdcnadddcnnsum: cilboinvoiceno=DN-0007 hdnguid=G-42 hdnnotetype=DN", false)]
        [InlineData("cdcmainsrnote_slk", "cdcnadddcn_cdcnadddcnnsum.htm", "link 714 to cdcnadddcn_cdcnadddcnnsum: cilboinvoiceno=DN-0007 hdnguid=G-42 hdnnotetype=DN", true)]
        [InlineData("tskstdezreport", "ezreports_ezreports.htm", "link 12429 to ezreports_ezreports: reportid=notereport", false)]
        [InlineData("tskstdezreport", "ezreports_ezreports.htm", "link 12429 to ezreports_ezreports: reportid=notereport", true)]
        public void LinkTasksSubscribeTheirDataAndTargetThePage(string task, string target, string link, bool async)
        {
            OpenAndPost(async);
            string output = LinkTask(session, Ilbo, task, target, link);
            // only the tax link runs a service, before its link is subscribed
            Assert.Equal(task == "cdcmainsrtaxcallk", output.Contains("service: <service n=\"cdcautmasrtaxcal\""));
        }

        [Fact]
        public void UnknownEventCompletesWithoutNavigationOrService()
        {
            OpenAndPost(false);
            // Checked only on the synchronous path.
            UnknownEventIsHarmless(session, Ilbo);
        }
    }
}

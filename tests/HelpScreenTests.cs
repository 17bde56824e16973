/*
 * Tests the help screen helpondrcrnote. Opening it runs one fetch and renders its controls, and
 * posted values show again and go into the next request. A post naming an unknown control fails
 * with a recorded message. Its report and link tasks complete, either with the expected link or
 * without navigation.
 */
using System;
using System.Linq;
using System.Xml;
using Ramco.VW.RT.Web.Core;
using Xunit;
using static Tests.Screens;

namespace Tests
{
    public class HelpScreenTests
    {
        private readonly Example.Session session = new Example.Session();

        [Fact]
        public void OpeningRunsTheFetchAndRendersTwentyControls()
        {
            CILBO screen = session.Open("helpondrcrnote");
            Assert.Equal("alnodex_helpondrcrnote.htm", screen.GetDisplayURL(""));
            Assert.Equal(20, Xml(session.Show("helpondrcrnote")).SelectNodes("/screen/ci/c").Count);
            // Single() holds because the session is new for this test, so the fetch is the only
            // service run.
            Assert.Contains("n=\"cdchpdrcrsrfet\"", session.Manager.Executor.Ran.Single());
        }

        [Fact]
        public void PostedValuesRenderBackAndGoToTheNextFetch()
        {
            session.Open("helpondrcrnote");
            // The empty first argument posts no grid, only the two named controls.
            session.Post("helpondrcrnote", Post("", "itk_text_01", "first note", "hdnhidden1", "h1"));
            XmlDocument shown = Xml(session.Show("helpondrcrnote"));
            Assert.Equal("first note", shown.SelectSingleNode("//c[@n='itk_text_01']/v").InnerText);
            session.Open("helpondrcrnote");
            XmlDocument sent = Xml(session.Manager.Executor.GetLastOutMTD());
            // The hidden control hdnhidden1 is sent under the data item hidden1, while the text
            // box is sent under its own name.
            Assert.Equal("h1", sent.SelectSingleNode("//i[@n='hidden1']").InnerText);
            Assert.Equal("first note", sent.SelectSingleNode("//i[@n='itk_text_01']").InnerText);
        }

        [Fact]
        public void PostNamingAnUnknownControlRecordsIlbo0010()
        {
            session.Open("helpondrcrnote");
            Assert.Throws<Exception>(() => session.Post("helpondrcrnote", Post("", "nosuchcontrol", "x")));
            // The failed post leaves exactly one message, with number ILBO0010.
            Assert.Equal("ILBO0010", session.Manager.Messages.Messages.Single().Number);
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void ReportTaskSubscribesTheReportAndTargetsItsPage(bool async)
        {
            session.Async = async;
            session.Open("helpondrcrnote");
            // The report parameter value and path come out empty, as
            // EzReport.PopulateReportParameter sets them; only the report ID has a value.
            LinkTask(session, "helpondrcrnote", "tskstdezreport", "ezreports_ezreports.htm", "link 12429 to ezreports_ezreports: reportid=notereport reportparamvalue= reportpath=\n");
        }

        [Theory]
        [InlineData("tskstdlink", false)]
        [InlineData("tskstdclink", false)]
        [InlineData("tskstdlink", true)]
        [InlineData("tskstdclink", true)]
        public void LinkTasksWithoutLinksCompleteWithoutNavigation(string task, bool async)
        {
            session.Async = async;
            session.Open("helpondrcrnote");
            string url, data;
            Assert.True(session.Task("helpondrcrnote", task, "", "", out url, out data));
            // The task succeeds, yet gives no target URL and records no message, so it navigates
            // nowhere.
            Assert.True(string.IsNullOrEmpty(url));
            Assert.Empty(session.Manager.Messages.Messages);
        }
    }
}

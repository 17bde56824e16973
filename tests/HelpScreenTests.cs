using System;
using System.Linq;
using System.Xml;
using Ramco.VW.RT.Web.Core;
using Xunit;

namespace Tests
{
    public class HelpScreenTests
    {
        private readonly Example.Session session = new Example.Session();

        internal static XmlDocument Xml(string text)
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(text);
            return doc;
        }

        /// <summary>Posted screen data: more controls, then control/value pairs for single values.</summary>
        internal static XmlNode Post(string more, params string[] controlsAndValues)
        {
            string controls = more;
            for (int i = 0; i < controlsAndValues.Length; i += 2)
                controls += "<c n='" + controlsAndValues[i] + "'><v n='" + controlsAndValues[i] + "'>" + controlsAndValues[i + 1] + "</v></c>";
            return Xml("<data fc='' ihsp='0' ivsp='0'><ci>" + controls + "</ci></data>").DocumentElement;
        }

        [Fact]
        public void OpeningRunsTheFetchAndRendersTwentyControls()
        {
            CILBO screen = session.Open("helpondrcrnote");
            Assert.Equal("alnodex_helpondrcrnote.htm", screen.GetDisplayURL(""));
            Assert.Equal(20, Xml(session.Show("helpondrcrnote")).SelectNodes("/screen/ci/c").Count);
            Assert.Contains("n=\"cdchpdrcrsrfet\"", session.Manager.Executor.Ran.Single());
        }

        [Fact]
        public void PostedValuesRenderBackAndGoToTheNextFetch()
        {
            session.Open("helpondrcrnote");
            session.Post("helpondrcrnote", Post("", "itk_text_01", "first note", "hdnhidden1", "h1"));
            XmlDocument shown = Xml(session.Show("helpondrcrnote"));
            Assert.Equal("first note", shown.SelectSingleNode("//c[@n='itk_text_01']/v").InnerText);
            session.Open("helpondrcrnote");
            XmlDocument sent = Xml(session.Manager.Executor.GetLastOutMTD());
            Assert.Equal("h1", sent.SelectSingleNode("//i[@n='hidden1']").InnerText);
            Assert.Equal("first note", sent.SelectSingleNode("//i[@n='itk_text_01']").InnerText);
        }

        [Fact]
        public void PostNamingAnUnknownControlRecordsIlbo0010()
        {
            session.Open("helpondrcrnote");
            Assert.Throws<Exception>(() => session.Post("helpondrcrnote", Post("", "nosuchcontrol", "x")));
            Assert.Equal("ILBO0010", session.Manager.Messages.Messages.Single().Number);
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void ReportTaskSubscribesTheReportAndTargetsItsPage(bool async)
        {
            session.Async = async;
            session.Open("helpondrcrnote");
            string url, data;
            Assert.True(session.Task("helpondrcrnote", "tskstdezreport", "btnreport", "notereport", out url, out data));
            Assert.Equal("ezreports_ezreports.htm", url);
            Link link = session.Manager.DataBroker.Links.Single();
            Assert.Equal("12429", link.LinkID);
            Assert.Equal(new[] { "reportid", "reportparamvalue", "reportpath" }, link.Items.Select(i => i.DataItem));
            Assert.Equal("notereport", ((ControlBase)link.Source.GetControl(link.Items[0].ControlID)).CurrentValue(link.Items[0].ViewName));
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
            Assert.True(string.IsNullOrEmpty(url));
            Assert.Empty(session.Manager.Messages.Messages);
        }
    }
}

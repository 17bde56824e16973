using System;
using System.Linq;
using System.Xml;
using Ramco.VW.RT.Web.Core;
using Xunit;

namespace Tests
{
    public class HelpScreenTests
    {
        [Fact]
        public void OpeningRunsTheFetchAndRendersTwentyControls()
        {
            Example.Session session = new Example.Session();
            CILBO screen = session.Open("helpondrcrnote");
            Assert.Equal("alnodex_helpondrcrnote.htm", screen.GetDisplayURL(""));
            Assert.Equal(20, Xml(session.Show("helpondrcrnote")).SelectNodes("/screen/ci/c").Count);
            Assert.Contains("n=\"cdchpdrcrsrfet\"", session.Manager.Executor.Ran.Single());
        }

        private static XmlDocument Xml(string text)
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(text);
            return doc;
        }
    }
}

using System.IO;
using System.Xml;
using Xunit;

namespace Tests
{
    /// <summary>What the screen tests share: XML in and out, and the checks of a task's outcome.</summary>
    internal static class Screens
    {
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

        /// <summary>Runs a link task through the example host and checks its target page and subscribed link.</summary>
        internal static string LinkTask(Example.Session session, string ilbo, string task, string target, string link)
        {
            StringWriter output = new StringWriter();
            session.Execute("task " + ilbo + " " + task + " btn notereport", output, "");
            Assert.Contains("result: True, target: " + target + "\n", output.ToString());
            Assert.Contains("\n" + link, output.ToString());
            return output.ToString();
        }

        internal static void UnknownEventIsHarmless(Example.Session session, string ilbo)
        {
            session.Manager.Executor.Ran.Clear();
            string url, data;
            Assert.True(session.Task(ilbo, "nosuchevent", "", "", out url, out data));
            Assert.Equal("", url);
            Assert.Empty(session.Manager.Executor.Ran);
            Assert.Empty(session.Manager.Messages.Messages);
        }
    }
}

/*
 * Checks the activity side of a session. Opening a screen by its code gives one object until that
 * screen is closed, and numbered instances of one code are kept apart. A failed lookup throws and
 * leaves exactly one message, with a known number, in the session manager's message list.
 */
using System;
using System.Linq;
using Ramco.VW.RT.Web.Core;
using Xunit;

namespace Tests
{
    public class ActivityTests
    {
        /// <summary>
        /// xUnit makes a new ActivityTests for each test, so each test starts with a fresh session
        /// and an empty message list, which the Single() checks rely on.
        /// </summary>
        private readonly Example.Session session = new Example.Session();

        [Theory]
        [InlineData("helpondrcrnote")]
        [InlineData("velleno_u_cdcnsaut")]
        [InlineData("velleno_u_cdcnaut")]
        public void ScreensOpenReopenAndClose(string ilbo)
        {
            CILBO screen = session.Open(ilbo);
            Assert.Contains("<ci>", session.Show(ilbo));
            Assert.Same(screen, session.Open(ilbo));
            session.Close(ilbo);
            Assert.NotSame(screen, session.Open(ilbo));
        }

        [Fact]
        public void NumberedInstancesAreOneScreenPerNumber()
        {
            CILBO first = session.Open("velleno_u_cdcnaut", 1);
            CILBO second = session.Open("velleno_u_cdcnaut", 2);
            Assert.NotSame(first, second);
            Assert.Same(second, session.Open("velleno_u_cdcnaut", 2));
            session.Close("velleno_u_cdcnaut", 1);
            Assert.NotSame(first, session.Open("velleno_u_cdcnaut", 1));
            // Closing and reopening instance 1 leaves instance 2 in place: looking it up by code
            // and number still gives the object opened earlier.
            Assert.Same(second, session.Activity.GetILBOEx("velleno_u_cdcnaut", 2));
        }

        [Fact]
        public void UnknownCodeRecordsAct0001AndFails()
        {
            Assert.Throws<Exception>(() => session.Open("nosuchscreen"));
            Assert.Equal("Act0001", session.Manager.Messages.Messages.Single().Number);
        }

        [Fact]
        public void ActivityKeepsItsContextValues()
        {
            session.Activity.SetContextValue("note", "N1");
            Assert.Equal("N1", session.Activity.GetContextValue("note"));
            Assert.Throws<Exception>(() => session.Activity.GetContextValue("missing"));
            Assert.Equal("Act0003", session.Manager.Messages.Messages.Single().Number);
        }
    }
}

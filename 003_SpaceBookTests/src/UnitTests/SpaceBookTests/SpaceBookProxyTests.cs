/*
 * Checks SpaceBookProxy over a mocked ISpaceBook. It checks that a null argument makes the
 * constructor throw and that IsUnique reaches the mock. It also runs Client.Program.Main twice on
 * scripted console input and inspects the captured output.
 */
using System;
using System.IO;
using NUnit.Framework;
using Moq;
using ProxyCastle.Classes;
using ProxyCastle.Interfaces;

namespace ProxyCastle.UnitTests.SpaceBookTests
{
    [TestFixture]
    public class SpaceBookProxyTests
    {
        private Mock<ISpaceBook> _spaceBook;
        private SpaceBookProxy _sut;

        /// <summary>
        /// This runs before every test, so each test gets a new mock and proxy with loggedIn
        /// already true.
        /// </summary>
        [SetUp]
        public void Setup()
        {
            _spaceBook = new Mock<ISpaceBook>();
            _sut = new SpaceBookProxy(_spaceBook.Object);
            _sut.loggedIn = true;
        }

        [Test]
        public void DoesConstructorThrowExceptionWhenISpaceBookIsNull()
        {
            Assert.That(() => new SpaceBookProxy(null), Throws.InstanceOf<ArgumentNullException>());
        }

        [Test]
        public void Is_IsUnique_Executed_AtLease_Once()
        {
            // Outside a matcher expression, It.IsAny<bool>() evaluates to false, so the mock
            // returns false.
            _spaceBook.Setup(x => x.IsUnique(It.IsAny<string>())).Returns(It.IsAny<bool>());
            _sut.IsUnique(It.IsAny<string>());
            // Times.Once passes only if exactly one matching call reached the mock.
            _spaceBook.Verify(x=>x.IsUnique(It.IsAny<string>()), Times.Once);
        }

        [Test]
        public void Two_Users_Run_Through_The_Site()
        {
            var output = new StringWriter();
            // Both runs write into this one writer, so the second run's output follows the first.
            Console.SetOut(output);
            Console.SetIn(new StringReader("Veronica\npw\nbad\nbad\nAnn\na\na\n"));
            Client.Program.Main();
            Console.SetIn(new StringReader("Veronica\npw\nbad\npw\nVeronica\nTom\nt\nt\n"));
            Client.Program.Main();

            StringAssert.Contains("Unknown user Veronica", output.ToString());
            // Carriage returns are stripped so that the expected text with \n breaks matches on
            // any platform.
            StringAssert.EndsWith("Veronica's SpaceBook\nToday I worked 18 hours\nTom poked you\nTom said: Poor you\n----\n"
                + "Tom's SpaceBook\nOff to see the Lion King tonight\n----\n", output.ToString().Replace("\r", ""));
        }



    }
}

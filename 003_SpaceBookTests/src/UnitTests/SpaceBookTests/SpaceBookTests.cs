/*
 * Builds a Moq mock of the concrete SpaceBook class and sets up Add for one name and message. It
 * reads IsUnique for that name before calling Add and expects false.
 */
using System;
using NUnit.Framework;
using Moq;
using ProxyCastle.Classes;
using ProxyCastle.Interfaces;


namespace ProxyCastle.UnitTests.SpaceBookTests
{
    [TestFixture]
    public class SpaceBookTests
    {
        private Mock<SpaceBook> _spaceBook;
       

        [SetUp]
        public void Setup()
        {
            _spaceBook = new Mock<SpaceBook>();
        }

        [Test]
        public void Can_You_Add_A_Message_From_Friend()
        {
            _spaceBook.Setup(x => x.Add("Clair", "Hello World"));

            var spacebook = _spaceBook.Object;

            var isUnique = spacebook.IsUnique("Clair");
            spacebook.Add("Clair", "Hello World");

            Assert.AreEqual(isUnique, false);

        }
    }
}

using System;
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
            _spaceBook.Setup(x => x.IsUnique(It.IsAny<string>())).Returns(It.IsAny<bool>());
            _sut.IsUnique(It.IsAny<string>());
            _spaceBook.Verify(x=>x.IsUnique(It.IsAny<string>()), Times.Once);
        }



    }
}

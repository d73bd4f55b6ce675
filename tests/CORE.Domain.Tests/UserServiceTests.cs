/*
 * Tests UserService over a mocked IUserRepository. SignIn returns the repository's match
 * unchanged. Create refuses a login, e-mail or document number already found, and Edit refuses a
 * found name or document number. Create passes the user on with its IdProfile and a null Profile.
 * ChangePassword compares the given password with the stored one before calling EditPassword.
 */
using System;
using System.ServiceModel;
using CORE.Domain.Entities;
using CORE.Domain.Interfaces.Repositories;
using CORE.Domain.Service;
using Moq;
using Xunit;

namespace CORE.Domain.Tests
{
    public class UserServiceTests
    {
        private readonly Mock<IUserRepository> _userRepository = new Mock<IUserRepository>();

        [Fact]
        public void SignIn_ReturnsWhatRepositoryFinds()
        {
            var login = new User { Login = "ana", Password = "segredo" };
            var found = new User { IdUser = 8, Login = "ana" };
            this._userRepository.Setup(r => r.SignIn(login)).Returns(found);

            // Assert.Same requires the very instance the repository returned, not an equal copy.
            Assert.Same(found, new UserService(this._userRepository.Object).SignIn(login));
        }

        /// <summary>
        /// Each row lets the found user match on one of Login, Email or Document, with the other
        /// values matching nothing, so the message names the clashing field.
        /// </summary>
        [Theory]
        [InlineData("ana", "x@x", "0", "Já existe um usuário cadastrado com este login!")]
        [InlineData("x", "ana@rh", "0", "Já existe um usuário cadastrado com este e-mail!")]
        [InlineData("x", "x@x", "123", "Já existe um usuário cadastrado com este número de documento!")]
        public void Create_RefusesLoginEmailOrDocumentoFound(string login, string email, string document, string message)
        {
            this._userRepository.Setup(r => r.ValidateCreate(It.IsAny<User>())).Returns(new User { Login = login, Email = email, Document = document });

            var error = Assert.Throws<FaultException>(() => new UserService(this._userRepository.Object).Create(new User { Login = "ana", Email = "ana@rh", Document = "123" }));

            Assert.Equal(message, error.Message);
            this._userRepository.Verify(r => r.Create(It.IsAny<User>()), Times.Never);
        }

        [Fact]
        public void Create_HandsTheUserWithItsIdProfileAndNoBlankProfile()
        {
            // The user carries IdProfile 3 and no Profile object. The Verify below checks that the
            // repository sees it that way.
            var user = new User { Login = "ana", Name = "Ana", IdProfile = 3 };
            this._userRepository.Setup(r => r.Create(user)).Returns(8);

            Assert.Equal(8, new UserService(this._userRepository.Object).Create(user));
            this._userRepository.Verify(r => r.Create(It.Is<User>(u => u.IdProfile == 3 && u.Profile == null)));
        }

        [Fact]
        public void Edit_RefusesNameOrDocumentoFound()
        {
            var service = new UserService(this._userRepository.Object);
            var user = new User { Name = "Ana", Document = "123" };

            // The setup is replaced between calls. First the found user matches only on Name, then
            // only on Document, which gives the two messages.
            this._userRepository.Setup(r => r.ValidateEdit(user)).Returns(new User { Name = "Ana", Document = "0" });
            Assert.Equal("Já existe um usuário cadastrado com este nome!", Assert.Throws<FaultException>(() => service.Edit(user)).Message);
            this._userRepository.Setup(r => r.ValidateEdit(user)).Returns(new User { Name = "Bia", Document = "123" });
            Assert.Equal("Já existe um usuário cadastrado com este número de documento!", Assert.Throws<FaultException>(() => service.Edit(user)).Message);
            this._userRepository.Verify(r => r.Edit(It.IsAny<User>()), Times.Never);
        }

        [Fact]
        public void ChangePassword_RefusesWrongPasswordAndUnknownUser_ElseStoresNewOne()
        {
            var service = new UserService(this._userRepository.Object);
            var stored = new User { IdUser = 8, Password = "antiga" };
            // Only id 8 is known, with its stored password. Id 9 makes GetById return null.
            this._userRepository.Setup(r => r.GetById(8)).Returns(stored);

            // A wrong password gives a FaultException while an unknown user gives a plain
            // Exception, and neither reaches EditPassword.
            var wrong = Assert.Throws<FaultException>(() => service.ChangePassword(new User { IdUser = 8, Password = "errada" }, "nova"));
            Assert.Equal("A senha não confere!", wrong.Message);
            var unknown = Assert.Throws<Exception>(() => service.ChangePassword(new User { IdUser = 9, Password = "antiga" }, "nova"));
            Assert.Equal("Usuário não encontrado!", unknown.Message);
            this._userRepository.Verify(r => r.EditPassword(It.IsAny<User>()), Times.Never);

            service.ChangePassword(new User { IdUser = 8, Password = "antiga" }, "nova");

            // The user saved through EditPassword has IdUser 8 and the new password from the
            // second argument.
            this._userRepository.Verify(r => r.EditPassword(It.Is<User>(u => u.IdUser == 8 && u.Password == "nova")), Times.Once);
        }
    }
}

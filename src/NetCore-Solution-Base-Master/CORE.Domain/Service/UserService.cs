/*
 * Domain service for User records keyed by int over IUserRepository, adding SignIn and
 * ChangePassword to the usual read and write members. Create and Edit stamp the audit fields, let
 * the user entity judge the repository's check, then persist. ChangePassword reloads the stored
 * user, lets the incoming object validate against it, and writes only the new password onto the
 * stored copy.
 */
using CORE.Domain.Entities;
using CORE.Domain.Entity.Validation;
using CORE.Domain.Interfaces.Repositories;
using CORE.Domain.Interfaces.Services;
using System;
using System.Collections.Generic;

namespace CORE.Domain.Service
{
    public class UserService : IUserService
    {
        #region Atributos

        private readonly IUserRepository _userRepository;

        #endregion

        #region Construtores

        /// <summary>
        /// Leaves _userRepository null; only the other constructor sets it, and every member here
        /// reads it.
        /// </summary>
        public UserService() { }
        public UserService(IUserRepository userRepository)
        {
            this._userRepository = userRepository;
        }

        #endregion

        #region Métodos Personalizados

        public User SignIn(User user)
        {
            // Whatever the repository returns is passed back unchanged; no audit fields are
            // touched.
            return _userRepository.SignIn(user);
        }

        #endregion

        #region Métodos Interface

        public User GetById(int idUser)
        {
            return _userRepository.GetById(idUser);
        }

        public List<User> Get()
        {
            return _userRepository.Get();
        }
        public List<User> Get(User user)
        {
            return _userRepository.Get(user);
        }

        public int Create(User user)
        {
            user.SetValueDefaultToInsert();
            user.ValidateCreate(this._userRepository.ValidateCreate(user));
            return _userRepository.Create(user);
        }

        public void Edit(User user)
        {
            user.SetValueDefaultToUpdate();
            user.ValidateEdit(this._userRepository.ValidateEdit(user));
            _userRepository.Edit(user);
        }

        public void Delete(int id)
        {
            var user = _userRepository.GetById(id);
            if (user != null && user.IdUser == id)
            {

                _userRepository.Delete(user);
            }
            else
            {
                throw new Exception("Pendente");
            }
        }
        public void ChangePassword(User user, string newPassword)
        {
            var existingUser = _userRepository.GetById(user.IdUser);
            // An id of 0 or less counts as not found, the same as a null lookup.
            if (existingUser != null && existingUser.IdUser > 0)
            {
                user.ValidateChangePassword(existingUser);
                // Only Password is changed on the stored record, so other fields on the incoming
                // user are not copied to it by this call.
                existingUser.Password = newPassword;
                _userRepository.EditPassword(existingUser);
            }
            else { throw new Exception("Usuário não encontrado!"); }
        }

        #endregion

        #region Métodos de Interface

        public User GetById(Guid Id)
        {
            throw new NotImplementedException();
        }



        public void Delete(Guid Id)
        {
            throw new NotImplementedException();
        }

        #endregion
    }
}

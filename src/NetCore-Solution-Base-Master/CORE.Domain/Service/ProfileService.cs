/*
 * Domain service for Profile records keyed by int, coordinating IProfileRepository with
 * IProfileXFormRepository. Create and Edit stamp audit fields, pass the repository's check result
 * to the profile's validator, then persist. Delete is the only member that touches both
 * repositories.
 */
using CORE.Domain.Entities;
using CORE.Domain.Interfaces.Repositories;
using CORE.Domain.Interfaces.Services;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace CORE.Domain.Service
{
    public class ProfileService : IProfileService
    {
        #region Atributos

        private readonly IProfileRepository _profileRepository;
        private readonly IProfileXFormRepository _profileXFormRepository;

        #endregion

        #region Construtores

        public ProfileService(IProfileRepository profileRepository, IProfileXFormRepository profileXFormRepository)
        {
            this._profileRepository = profileRepository;
            this._profileXFormRepository = profileXFormRepository;
        }

        #endregion

        #region Métodos da Interface

        public Profile GetById(int idProfile)
        {
            return _profileRepository.GetById(idProfile);
        }

        public List<Profile> Get()
        {
            return _profileRepository.Get();
        }

        public List<Profile> Get(Profile profile)
        {
            return _profileRepository.Get(profile);
        }

        public int Create(Profile profile)
        {
            profile.SetValueDefaultToInsert();
            profile.ValidateCreate(this._profileRepository.ValidateCreate(profile));
            return _profileRepository.Create(profile);
        }

        public void Edit(Profile profile)
        {
            profile.SetValueDefaultToUpdate();
            profile.ValidateEdit(this._profileRepository.ValidateEdit(profile));
            _profileRepository.Edit(profile);
        }

        public void Delete(int id)
        {
            var profile = _profileRepository.GetById(id);
            // A true result stops the delete with a FaultException whose message says a user is
            // still linked to the profile, before the null and key checks run.
            if(_profileRepository.ValidateDelete(profile))
                throw new FaultException("Não é possível excluir este perfil pois existe usuário vinculado a ele!");

            if (profile != null && profile.IdProfile == id)
            {
                // The profile is deleted first; DisableByProfile then runs for the same id, so it
                // is reached only after the repository Delete returns without throwing.
                _profileRepository.Delete(profile);
                _profileXFormRepository.DisableByProfile(id);
            }
            else
            {
                // A null lookup or mismatched IdProfile throws a generic Exception, and neither
                // Delete nor DisableByProfile runs.
                throw new Exception("Pendente");
            }
        }
        #endregion

        #region Métodos da Interface

        public Profile GetById(Guid Id)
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

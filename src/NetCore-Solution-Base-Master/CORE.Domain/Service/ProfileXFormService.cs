/*
 * Every member is an explicit IProfileXFormService implementation, so the operations are callable
 * only through that interface. Reads forward to IProfileXFormRepository by id, in full, or with a
 * ProfileXForm argument. Create and Edit stamp the audit fields, pass the repository's check to
 * the entity's validator, then persist; Create returns the repository's int. Delete reloads by id
 * and removes only on a matching IdProfileXForm.
 */
using CORE.Domain.Entities;
using CORE.Domain.Interfaces.Repositories;
using CORE.Domain.Interfaces.Services;
using System;
using System.Collections.Generic;

namespace CORE.Domain.Service
{
    /// <summary>
    /// Serviço responsável por definir atributos da classe ProfileXForm.
    /// </summary>
    public class ProfileXFormService : IProfileXFormService
    {
        #region Atributos

        private readonly IProfileXFormRepository _profileXFormRepository;

        #endregion

        #region Construtores

        public ProfileXFormService(IProfileXFormRepository profileXFormRepository)
        {
            this._profileXFormRepository = profileXFormRepository;
        }

        #endregion

        #region Métodos Interface

        ProfileXForm IProfileXFormService.GetProfileFormById(int idProfileForm)
        {
            return _profileXFormRepository.GetProfileFormById(idProfileForm);
        }

        List<ProfileXForm> IProfileXFormService.GetProfileForm()
        {
            return _profileXFormRepository.GetProfileForm();
        }

        List<ProfileXForm> IProfileXFormService.GetProfileForm(ProfileXForm profileForm)
        {
            return _profileXFormRepository.GetProfileForm(profileForm);
        }

        int IProfileXFormService.Create(ProfileXForm profileForm)
        {
            profileForm.SetValueDefaultToInsert();
            // Defaults are stamped first, so the checks see FlActive true and a fresh CreateDate.
            profileForm.ValidateCreate(this._profileXFormRepository.ValidateCreate(profileForm));
            return _profileXFormRepository.Create(profileForm);
        }

        void IProfileXFormService.Edit(ProfileXForm profileForm)
        {
            profileForm.SetValueDefaultToUpdate();
            // Only DateModified is refreshed before the checks; the other audit fields come from
            // the caller's object.
            profileForm.ValidateEdit(this._profileXFormRepository.ValidateEdit(profileForm));
            this._profileXFormRepository.Edit(profileForm);
        }

        void IProfileXFormService.Delete(int id)
        {
            var profileForm = _profileXFormRepository.GetProfileFormById(id);
            if (profileForm != null && profileForm.IdProfileXForm == id)
            {

                _profileXFormRepository.Delete(profileForm);
            }
            else
            {
                // Reached when the lookup returns null or a different IdProfileXForm; nothing is
                // deleted.
                throw new Exception("Pendente");
            }
        }

        #endregion
    }
}

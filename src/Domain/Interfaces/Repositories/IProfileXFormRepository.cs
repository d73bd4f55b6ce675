/*
 * Declares the repository for profile-to-form grants on its own, outside IBaseRepository. It
 * offers int-keyed reads, saves, duplicate lookups for create and edit, and a bulk operation by
 * profile.
 */
using CORE.Domain.Entities;
using System.Collections.Generic;

namespace CORE.Domain.Interfaces.Repositories
{
    public interface IProfileXFormRepository
    {
        ProfileXForm GetProfileFormById(int idProfileForm);
        List<ProfileXForm> GetProfileForm();
        List<ProfileXForm> GetProfileForm(ProfileXForm profileForm);
        int Create(ProfileXForm profileForm);
        void Edit(ProfileXForm profileForm);
        ProfileXForm ValidateCreate(ProfileXForm profileForm);
        ProfileXForm ValidateEdit(ProfileXForm profileForm);
        void Delete(ProfileXForm profileForm);

        /// <summary>
        /// Takes a profile id, not a grant id.
        /// </summary>
        void DisableByProfile(int id);
    }
}

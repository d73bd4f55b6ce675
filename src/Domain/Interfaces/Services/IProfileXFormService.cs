/*
 * Declares the service for profile-to-form grants with int-keyed reads, create and edit. Delete
 * takes only the grant id, and no duplicate checks are exposed to callers.
 */
using CORE.Domain.Entities;
using System.Collections.Generic;

namespace CORE.Domain.Interfaces.Services
{
    public interface IProfileXFormService
    {
        ProfileXForm GetProfileFormById(int idProfileForm);
        List<ProfileXForm> GetProfileForm();
        List<ProfileXForm> GetProfileForm(ProfileXForm profileForm);
        int Create(ProfileXForm profileForm);
        void Edit(ProfileXForm profileForm);
        void Delete(int id);
    }
}

/*
 * Service contract for Form, adding nothing beyond the shared IBaseService members.
 */
using CORE.Domain.Entities;

namespace CORE.Domain.Interfaces.Services
{
    public interface IFormService : IBaseService<Form>
    {
    }
}

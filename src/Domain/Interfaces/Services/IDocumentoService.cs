/*
 * Documento service contract that adds nothing beyond the IBaseService members.
 */
using CORE.Domain.Entities;

namespace CORE.Domain.Interfaces.Services
{
    public interface IDocumentoService : IBaseService<Documento>
    {
    }
}

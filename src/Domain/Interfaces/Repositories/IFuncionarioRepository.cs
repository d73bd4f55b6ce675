/*
 * Funcionario repository that adds PrazoDeExperienciaProximoDoVencimento, filtered by company id,
 * and CreateDependente. Both of its creates return Guid keys.
 */
using System;
using System.Collections.Generic;
using CORE.Domain.Entities;

namespace CORE.Domain.Interfaces.Repositories
{
    public interface IFuncionarioRepository : IBaseRepository<Funcionario>
    {
        List<Funcionario> PrazoDeExperienciaProximoDoVencimento(int idCompany);

        Guid CreateDependente(Dependente dependent);

        new Guid Create(Funcionario Entity);
    }
}

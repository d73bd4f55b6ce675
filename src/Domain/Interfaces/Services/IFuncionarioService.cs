/*
 * Funcionario service that adds PrazoDeExperienciaProximoDoVencimento by company id and
 * CreateDependente. Its creates return Guid keys.
 */
using System;
using System.Collections.Generic;
using CORE.Domain.Entities;

namespace CORE.Domain.Interfaces.Services
{
    public interface IFuncionarioService : IBaseService<Funcionario>
    {
        List<Funcionario> PrazoDeExperienciaProximoDoVencimento(int idCompany);
        Guid CreateDependente(Dependente dependent);

        new Guid Create(Funcionario Entity);
    }
}

/*
 * Pins the fixed lookup lists that entities reference by id. It checks the exact ids for Sexo,
 * ExperienviaVencer, RedefinirSenha and TempoExperiencia, and the item counts for TipoConta,
 * Estado, EstadoCivil and CategoriaHabilitacao, so adding or renumbering an entry breaks this
 * test.
 */
using System.Linq;
using CORE.Domain.Entities;
using Xunit;

namespace CORE.Domain.Tests
{
    public class ListasFixasTests
    {
        [Fact]
        public void Get_ListsTheIdsThatTheEntitiesUse()
        {
            Assert.Equal(new[] { 1, 2 }, Sexo.Get().Select(s => s.IdSexo));
            Assert.Equal(5, TipoConta.Get().Count);
            Assert.Equal(27, Estado.Get().Count);
            Assert.Equal(4, EstadoCivil.Get().Count);
            Assert.Equal(9, CategoriaHabilitacao.Get().Count);
            Assert.Equal(new[] { 1, 2, 9 }, ExperienviaVencer.Get().Select(e => e.IdExperienviaVencer));
            Assert.Equal(new[] { 1 }, RedefinirSenha.Get().Select(r => r.IdRedefinirSenha));
            Assert.Equal(new[] { 2, 3 }, TempoExperiencia.Get().Select(t => t.IdTempoExperiencia));
        }
    }
}

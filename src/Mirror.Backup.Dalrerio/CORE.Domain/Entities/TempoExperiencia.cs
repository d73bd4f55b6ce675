/*
 * Lists two experience-period options, ids 2 and 3. For those values of Cargo.IdTempoExperienciar,
 * Funcionario.SetValueToInsert applies end offsets of 29/59 and 45/90 days.
 */
using System.Collections.Generic;

namespace CORE.Domain.Entities
{
    public class TempoExperiencia
    {
        public int IdTempoExperiencia { get; set; }
        public string Nome { get; set; }

        /// <summary>
        /// A new list is built on each call, and id 1 is not among its entries.
        /// </summary>
        public static List<TempoExperiencia> Get()
        {
            return new List<TempoExperiencia>()
            {
                new TempoExperiencia() {
                    IdTempoExperiencia = 2,
                    Nome = "30 / 60"
                },
                new TempoExperiencia() {
                    IdTempoExperiencia = 3,
                    Nome = "45 / 90"
                }
            };

        }
    }
}

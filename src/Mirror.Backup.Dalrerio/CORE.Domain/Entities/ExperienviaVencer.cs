/*
 * Lists the three choices, ids 1, 2 and 9, that Funcionario.SetValueToUpdate acts on through
 * IdExperienciaVencer: 1 records an acknowledgement, 2 clears period ends that are close, and 9
 * sets Efetivado.
 */
using System.Collections.Generic;

namespace CORE.Domain.Entities
{
    public class ExperienviaVencer
    {
        public int IdExperienviaVencer { get; set; }
        public string Nome { get; set; }

        /// <summary>
        /// Id 9 directly follows 2 in the list, so callers must match by id, not by position.
        /// </summary>
        public static List<ExperienviaVencer> Get()
        {
            return new List<ExperienviaVencer>()
            {
                new ExperienviaVencer() {
                    IdExperienviaVencer = 1,
                    Nome = "Estou Ciente"
                },
                new ExperienviaVencer() {
                    IdExperienviaVencer = 2,
                    Nome = "Estendido"
                },
                new ExperienviaVencer() {
                    IdExperienviaVencer = 9,
                    Nome = "Efetivado"
                }
            };

        }
         
    }
}

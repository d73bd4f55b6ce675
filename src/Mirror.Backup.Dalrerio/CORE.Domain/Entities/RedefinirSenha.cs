/*
 * Supplies a fixed in-memory list holding a single option, id 1 named "Sim", built anew on each
 * call to Get.
 */
using System.Collections.Generic;

namespace CORE.Domain.Entities
{
    public class RedefinirSenha
    {
        public int IdRedefinirSenha { get; set; }
        public string Nome { get; set; }

        public static List<RedefinirSenha> Get()
        {
            return new List<RedefinirSenha>()
            {
                new RedefinirSenha() {
                    IdRedefinirSenha = 1,
                    Nome = "Sim"
                }
            };

        }
    }
}

using System.Collections.Generic;

namespace CORE.Domain.Entities
{
    public class RedefinirSenha
    {
        public int IdRedefinirSenha { get; set; }
        public string Nome { get; set; }

        public static List<RedefinirSenha> Get()
        {
            List<RedefinirSenha> lst;
            lst = new List<RedefinirSenha>()
            {
                new RedefinirSenha() {
                    IdRedefinirSenha = 1,
                    Nome = "Sim"
                }
            };

            return lst;

        }
    }
}

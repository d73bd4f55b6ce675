/*
 * Supplies a fixed, in-code list of two sex options with ids 1 and 2. Each Get call builds a new
 * list, so changing the result does not affect later calls.
 */
using System.Collections.Generic;

namespace CORE.Domain.Entities
{
    public class Sexo
    {
        public int IdSexo { get; set; }
        public string Nome { get; set; }

        public static List<Sexo> Get()
        {
            return new List<Sexo>() {
                new Sexo() {
                    IdSexo = 1,
                    Nome = "Feminino"
                },
                new Sexo() {
                    IdSexo = 2,
                    Nome = "Masculino"
                }
            };
        }
    }
}

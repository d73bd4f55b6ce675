/*
 * Supplies a fixed in-memory list of four marital-status names with ids 1 to 4.
 */
using System.Collections.Generic;

namespace CORE.Domain.Entities
{
    public class EstadoCivil
    {
        public int IdEstadoCivil { get; set; }
        public string Nome { get; set; }

        /// <summary>
        /// A fresh list is built on each call, so changes made by one caller do not reach another.
        /// </summary>
        public static List<EstadoCivil> Get()
        {
            return new List<EstadoCivil>()
            {
                new EstadoCivil() { IdEstadoCivil = 1, Nome = "Solteiro"},
                new EstadoCivil() { IdEstadoCivil = 2, Nome = "Casado"},
                new EstadoCivil() { IdEstadoCivil = 3, Nome = "Divorciado"},
                new EstadoCivil() { IdEstadoCivil = 4, Nome = "Viúvo"},
            };
        }
    }
}

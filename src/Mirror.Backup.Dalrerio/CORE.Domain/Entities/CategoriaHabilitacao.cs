/*
 * Supplies a fixed in-memory lookup of licence category names keyed by integer id; nothing here is
 * read from or written to storage.
 */
using System.Collections.Generic;

namespace CORE.Domain.Entities
{
    public class CategoriaHabilitacao
    {
        public int IdCategoriaHabilitacao { get; set; }
        public string Nome { get; set; }

        /// <summary>
        /// Builds a new list on each call, so a caller can change it without affecting others. Ids
        /// are not contiguous: 4 is absent and "D" has id 5, so a lookup must match
        /// IdCategoriaHabilitacao rather than use the list position.
        /// </summary>
        public static List<CategoriaHabilitacao> Get()
        {
            return new List<CategoriaHabilitacao>()
            {
                new CategoriaHabilitacao() { IdCategoriaHabilitacao = 1, Nome = "A"},
                new CategoriaHabilitacao() { IdCategoriaHabilitacao = 2, Nome = "B"},
                new CategoriaHabilitacao() { IdCategoriaHabilitacao = 3, Nome = "C"},
                new CategoriaHabilitacao() { IdCategoriaHabilitacao = 5, Nome = "D"},
                new CategoriaHabilitacao() { IdCategoriaHabilitacao = 6, Nome = "E"},
                new CategoriaHabilitacao() { IdCategoriaHabilitacao = 7, Nome = "A-B"},
                new CategoriaHabilitacao() { IdCategoriaHabilitacao = 8, Nome = "A-C"},
                new CategoriaHabilitacao() { IdCategoriaHabilitacao = 9, Nome = "A-D"},
                new CategoriaHabilitacao() { IdCategoriaHabilitacao = 10, Nome = "A-E"},
            };

        }


    }
}

/*
 * Supplies a fixed in-memory list of 27 state abbreviations with integer ids; nothing is read from
 * storage.
 */
using System.Collections.Generic;

namespace CORE.Domain.Entities
{
    public class Estado
    {
        public int IdEstado { get; set; }
        public string Nome { get; set; }

        /// <summary>
        /// Returns a new list on each call, ordered by id. Ids jump in places, for example from 17
        /// to 21 and from 43 to 50, so a state must be found by matching IdEstado, not by its
        /// position in the list.
        /// </summary>
        public static List<Estado> Get()
        {
            return new List<Estado>()
            {
                new Estado() { IdEstado = 11, Nome ="RO"},
                new Estado() { IdEstado = 12, Nome ="AC"},
                new Estado() { IdEstado = 13, Nome ="AM"},
                new Estado() { IdEstado = 14, Nome ="RR"},
                new Estado() { IdEstado = 15, Nome ="PA"},
                new Estado() { IdEstado = 16, Nome ="AP"},
                new Estado() { IdEstado = 17, Nome ="TO"},
                new Estado() { IdEstado = 21, Nome ="MA"},
                new Estado() { IdEstado = 22, Nome ="PI"},
                new Estado() { IdEstado = 23, Nome ="CE"},
                new Estado() { IdEstado = 24, Nome ="RN"},
                new Estado() { IdEstado = 25, Nome ="PB"},
                new Estado() { IdEstado = 26, Nome ="PE"},
                new Estado() { IdEstado = 27, Nome ="AL"},
                new Estado() { IdEstado = 28, Nome ="SE"},
                new Estado() { IdEstado = 29, Nome ="BA"},
                new Estado() { IdEstado = 31, Nome ="MG"},
                new Estado() { IdEstado = 32, Nome ="ES"},
                new Estado() { IdEstado = 33, Nome ="RJ"},
                new Estado() { IdEstado = 35, Nome ="SP"},
                new Estado() { IdEstado = 41, Nome ="PR"},
                new Estado() { IdEstado = 42, Nome ="SC"},
                new Estado() { IdEstado = 43, Nome ="RS"},
                new Estado() { IdEstado = 50, Nome ="MS"},
                new Estado() { IdEstado = 51, Nome ="MT"},
                new Estado() { IdEstado = 52, Nome ="GO"},
                new Estado() { IdEstado = 53, Nome ="DF"}
            };

        }

    }
}

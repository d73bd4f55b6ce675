/*
 * Supplies a fixed, in-code list of five account types, numbered 1 to 5, that is not read from a
 * table.
 */
using System.Collections.Generic;

namespace CORE.Domain.Entities
{
    public class TipoConta
    {
        public int IdTipoConta { get; set; }
        public string Nome { get; set; }
        /// <summary>
        /// Builds a new list on every call, so a caller that edits or sorts the result does not
        /// affect later calls. The ids are the values to store.
        /// </summary>
        public static List<TipoConta> Get()
        {
            return new List<TipoConta>() {
                new TipoConta() {
                    IdTipoConta = 1,
                    Nome = "Conta Corrente"
                },
                new TipoConta() {
                    IdTipoConta = 2,
                    Nome = "Conta Digital"
                },
                new TipoConta() {
                    IdTipoConta = 3,
                    Nome = "Conta Poupança"
                },
                new TipoConta() {
                    IdTipoConta = 4,
                    Nome = "Conta Salário"
                },
                new TipoConta() {
                    IdTipoConta = 5,
                    Nome = "Conta Universitária"
                }
            };
        }
    }
}

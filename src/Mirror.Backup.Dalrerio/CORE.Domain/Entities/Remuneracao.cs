/*
 * Holds one pay amount with its date as a Remuneracao row; there is no employee key among its
 * fields.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CORE.Domain.Entities
{
    [Table("Remuneracao")]
    public class Remuneracao : BaseEntity<Remuneracao>
    {
        [Key]
        public int IdRemuneracao { get; set; }
        public DateTime Data { get; set; }
        public decimal Valor { get; set; }

        /// <summary>
        /// Both validators are empty, so any date and any amount, including zero or a negative
        /// value, pass.
        /// </summary>
        internal override void ValidateCreate(Remuneracao remuneracao)
        {

        }
        internal override void ValidateEdit(Remuneracao remuneracao)
        {

        }
    }
}

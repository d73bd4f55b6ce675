/*
 * Links one computer to one product through IdComputer and IdProduct, with navigation properties
 * to both ends and to the creating and modifying users.
 */
using System.ComponentModel.DataAnnotations;
using System.ServiceModel;

namespace CORE.Domain.Entities
{
    public class ComputerXProduct : BaseEntity<ComputerXProduct>
    {
        [Key]
        public int IdComputerXProduct { get; set; }
        public int IdComputer { get; set; }
        public int IdProduct { get; set; }

        public virtual Product Product { get; set; }
        public virtual Computer Computer { get; set; }
        public virtual User UserCreate { get; set; }
        public virtual User UserModification { get; set; }

        /// <summary>
        /// Ignores the argument's fields: any non-null ComputerXProduct raises the fault, and only
        /// null lets the create go on.
        /// </summary>
        internal override void ValidateCreate(ComputerXProduct computerXProduct)
        {
            if(computerXProduct != null)
            {
                throw new FaultException("Já existe um cadastrado para este computador e produto!");
            }
        }

        /// <summary>
        /// Same rule as ValidateCreate: a non-null argument throws and null passes.
        /// </summary>
        internal override void ValidateEdit(ComputerXProduct computerXProduct)
        {
            if (computerXProduct != null)
            {
                throw new FaultException("Já existe um cadastrado para este computador e produto!");
            }
        }
    }
}

/*
 * Links a customer to a product through an int-keyed row. The row holds both foreign keys and
 * navigations to the users who created and last changed it. Its create and edit checks treat any
 * record passed in as a duplicate.
 */
using CORE.Domain.Entity.Validation;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.ServiceModel;

namespace CORE.Domain.Entities
{
    public class CustomerXProduct : BaseEntity<CustomerXProduct>
    {
        [Key]
        public int IdCustomerXProduct { get; set; }

        public int IdCustomer { get; set; }

        public int IdProduct { get; set; }

        public virtual Funcionario Customer { get; set; }

        public virtual Product Product { get; set; }

        public virtual User UserCreation { get; set; }

        public virtual User UserModification { get; set; }

        internal override void ValidateCreate(CustomerXProduct customerproduct)
        {
            // No field is compared, so any non-null argument throws and only null lets the check
            // pass.
            if (customerproduct != null)
            {
                throw new FaultException("Produto já cadastrado para este cliente!");
            }
        }

        internal override void ValidateEdit(CustomerXProduct customerproduct)
        {
            if (customerproduct != null)
            {
                throw new FaultException("Já existe um produto cadastrado para este cliente!");
            }
        }
    }
}

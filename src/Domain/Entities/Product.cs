/*
 * Describes a product with an int key, a required name of at most 200 characters, a required
 * description, an optional type, an owning customer id and its computer links. Create and edit
 * compare a found record's name with this one and reject an exact match with a FaultException.
 */
using CORE.Domain.Entity.Validation;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.ServiceModel;

namespace CORE.Domain.Entities
{
    public class Product : BaseEntity<Product>
    {
        [Key]
        public int IdProduct { get; set; }

        [Required]
        [StringLength(200)]
        public string Name { get; set; }

        [Required]
        public string Descricao { get; set; }

        /// <summary>
        /// Nullable, so a product can be saved without a type. IdCustomer is not nullable and
        /// defaults to 0 when unset.
        /// </summary>
        public int? IdProductType { get; set; }
        public int IdCustomer { get; set; }

        public virtual ProductType ProductType { get; set; }
        public virtual Funcionario Customer { get; set; }
        public virtual ICollection<ComputerXProduct> ComputerXProduct { get; set; }

        internal override void ValidateCreate(Product product)
        {
            // Only Name is compared, ordinally and case-sensitively. A null argument passes.
            if (product != null && product.Name == this.Name)
            {
                throw new FaultException("Já existe um produto cadastrado com este nome para este cliente!");
            }
        }

        internal override void ValidateEdit(Product product)
        {
            if (product != null && product.Name == this.Name)
            {
                throw new FaultException("Já existe um produto cadastrado com este nome para este cliente!");
            }
        }
    }
}

/*
 * Describes a product type with an int key, a required name of at most 200 characters and a
 * required description of at most 100. Its create and edit checks throw a FaultException when the
 * record passed in has the same name.
 */
using CORE.Domain.Entity.Validation;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.ServiceModel;

namespace CORE.Domain.Entities
{
    public class ProductType : BaseEntity<ProductType>
    {
        [Key]
        public int IdProductType { get; set; }

        [Required]
        [StringLength(200)]
        public string Name { get; set; }

        [Required]
        [StringLength(100)]
        public string Descricao { get; set; }

        internal override void ValidateCreate(ProductType productType)
        {
            // Null means no conflicting record was found, so the check passes.
            if (productType != null && productType.Name == this.Name)
            {
                throw new FaultException("Já existe um tipo de produto cadastrado com este nome!");
            }
        }

        internal override void ValidateEdit(ProductType productType)
        {
            if (productType != null && productType.Name == this.Name)
            {
                throw new FaultException("Já existe um tipo de produto cadastrado com este nome!");
            }
        }
    }
}

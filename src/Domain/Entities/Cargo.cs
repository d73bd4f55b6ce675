/*
 * Defines the job-role entity, stored with a Guid key and a required name of at most 200
 * characters. On insert it applies the base defaults and then a new key. Its create and edit
 * checks receive a record that is already stored. They throw a FaultException when that record has
 * the same name.
 */
using CORE.Domain.Entity.Validation;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.ServiceModel;

namespace CORE.Domain.Entities
{
    public partial class Cargo : BaseEntity<Cargo>
    {

        [Key]
        public Guid IdCargo { get; set; }

        [Required]
        [StringLength(200)]
        public string Nome { get; set; }

        public int IdTempoExperienciar { get; set; }

        public virtual User USERCreate { get; set; }

        public virtual User USERModification { get; set; }

        internal override void SetValueDefaultToInsert()
        {
            base.SetValueDefaultToInsert();
            // Overwrites any key the caller set, so every inserted row gets a new Guid.
            this.IdCargo = Guid.NewGuid();
        }

        internal override void ValidateCreate(Cargo cargo)
        {
            // String == is ordinal and case-sensitive, so "Gerente" and "gerente" do not clash
            // here. A null argument passes.
            if (cargo != null && cargo.Nome == this.Nome)
            {
                throw new FaultException("Já existe um cargo cadastrado com este nome!");
            }
        }

        internal override void ValidateEdit(Cargo cargo)
        {
            if (cargo != null && cargo.Nome == this.Nome)
            {
                throw new FaultException("Já existe um cargo cadastrado com este nome!");
            }
        }
    }
}

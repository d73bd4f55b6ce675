/*
 * Maps an access profile to the PROFILE table with an int key and a required name of at most 200
 * characters. It links to its form permissions, its assigned users and the users who created and
 * last changed it. Create and edit both reject a found record with the same name.
 */
using CORE.Domain.Entity.Validation;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.ServiceModel;

namespace CORE.Domain.Entities
{
    [Table("PROFILE")]
    public class Profile : BaseEntity<Profile>
    {
        public Profile()
        {
            // Both collections start empty rather than null, so items can be added to a new
            // profile straight away.
            this.ProfileXForm = new HashSet<ProfileXForm>();
            this.Users = new HashSet<User>();
        }

        [Key]
        public int IdProfile { get; set; }

        [Required]
        [StringLength(200)]
        public string Name { get; set; }

        public virtual ICollection<ProfileXForm> ProfileXForm { get; set; }
        public virtual User USERCreate { get; set; }
        public virtual User USERModification { get; set; }
        public virtual ICollection<User> Users { get; set; }

        internal override void ValidateCreate(Profile profile)
        {
            // A null argument passes. "Admin" against "admin" also passes, because == is
            // case-sensitive.
            if (profile != null && profile.Name == this.Name)
            {
                throw new FaultException("Já existe um perfil cadastrado com este nome!");
            }
        }

        internal override void ValidateEdit(Profile profile)
        {
            if (profile != null && profile.Name == this.Name)
            {
                throw new FaultException("Já existe um perfil cadastrado com este nome!");
            }
        }
    }
}

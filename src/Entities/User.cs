/*
 * Maps an application user to the USERS table with an int key, login details, contact data and an
 * optional profile. It also holds reverse collections of the records each user created or last
 * changed. The class adds a password check, plus create and edit checks that receive a stored
 * user. Those checks throw a FaultException on the first field that matches this user.
 */
using CORE.Domain.Entity.Validation;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.ServiceModel;

namespace CORE.Domain.Entities
{
    [Table("USERS")]
    public partial class User : BaseEntity<User>
    {
        /// <summary>
        /// Every collection starts as an empty HashSet, so code can add to a new user's navigations
        /// without null checks.
        /// </summary>
        public User()
        {
            this.ProfileXForm = new HashSet<ProfileXForm>();
            this.ProfileXForm1 = new HashSet<ProfileXForm>();
            this.Funcionario = new HashSet<Funcionario>();
            this.Funcionario2 = new HashSet<Funcionario>();
            this.Funcionario3 = new HashSet<Funcionario>();
            this.Loja = new HashSet<Loja>();
            this.Loja2 = new HashSet<Loja>();
            this.Cargo = new HashSet<Cargo>();
            this.Cargo2 = new HashSet<Cargo>();
            this.Profile1 = new HashSet<Profile>();
            this.Profile2 = new HashSet<Profile>();
        }

        /// <summary>
        /// Mapped to a date column, so any time of day is dropped in the database.
        /// </summary>
        [Column(TypeName = "date")]
        public DateTime? Birthday { get; set; }

        public virtual ICollection<Funcionario> Funcionario { get; set; }

        public virtual ICollection<Loja> Loja { get; set; }

        public virtual ICollection<Loja> Loja2 { get; set; }

        public virtual ICollection<Cargo> Cargo { get; set; }

        public virtual ICollection<Cargo> Cargo2 { get; set; }

        public virtual ICollection<Funcionario> Funcionario2 { get; set; }

        public virtual ICollection<Funcionario> Funcionario3 { get; set; }

        [StringLength(200)]
        public string Document { get; set; }

        [StringLength(200)]
        public string Email { get; set; }

        /// <summary>
        /// Holds a single character.
        /// </summary>
        [StringLength(1)]
        public string Gender { get; set; }

        public int? IdProfile { get; set; }

        [Key]
        public int IdUser { get; set; }

        [StringLength(200)]
        public string Login { get; set; }

        [Required]
        [StringLength(200)]
        public string Name { get; set; }

        [Required]
        [StringLength(250)]
        public string Password { get; set; }

        [StringLength(20)]
        public string Phone { get; set; }

        public virtual Profile Profile { get; set; }
        public virtual ICollection<Profile> Profile1 { get; set; }
        public virtual ICollection<Profile> Profile2 { get; set; }
        public virtual ICollection<ProfileXForm> ProfileXForm { get; set; }
        public virtual ICollection<ProfileXForm> ProfileXForm1 { get; set; }

        public void ValidateChangePassword(User user)
        {
            // Compares the two Password values as plain strings, so both must be in the same form
            // to match. A null user skips the check.
            if (user != null && user.Password != this.Password)
            {
                throw new FaultException("A senha não confere!");
            }
        }
        internal override void ValidateCreate(User user)
        {
            if (user != null)
            {
                // Checks run in the order login, e-mail, document, and the first match throws. A
                // record equal on both login and e-mail therefore reports only the login. Two
                // nulls count as equal, so if both e-mails are null the e-mail check throws.
                if (user.Login == this.Login)
                {
                    throw new FaultException("Já existe um usuário cadastrado com este login!");
                }

                if (user.Email == this.Email)
                {
                    throw new FaultException("Já existe um usuário cadastrado com este e-mail!");
                }

                if (user.Document == this.Document)
                {
                    throw new FaultException("Já existe um usuário cadastrado com este número de documento!");
                }
            }
        }

        internal override void ValidateEdit(User user)
        {
            if (user != null)
            {
                // Edit compares name and document but not login or e-mail, unlike create. Two null
                // documents count as a match and throw.
                if (user.Name == this.Name)
                {
                    throw new FaultException("Já existe um usuário cadastrado com este nome!");
                }

                if (user.Document == this.Document)
                {
                    throw new FaultException("Já existe um usuário cadastrado com este número de documento!");
                }
            }
        }
    }
}

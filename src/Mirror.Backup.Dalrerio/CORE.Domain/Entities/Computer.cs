/*
 * Describes a host record with a required, length-limited HostName and Ip and a link collection to
 * products. It rejects a create or edit when a compared Computer shares its host name or IP. Both
 * validators work the same way: the caller passes another Computer, a null argument passes, and
 * the first matching field raises a FaultException.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel;

namespace CORE.Domain.Entities
{
    public class Computer : BaseEntity<Computer>
    {
        /// <summary>
        /// Starts ComputerXProduct as an empty set, so a new instance can take product links
        /// without a null check.
        /// </summary>
        public Computer()
        {
            this.ComputerXProduct = new HashSet<ComputerXProduct>();
        }

        [Key]
        public int IdComputer { get; set; }
        [Required]
        [StringLength(200)]
        public string HostName { get; set; }
        [Required]
        [StringLength(100)]
        public string Ip { get; set; }
        [StringLength(100)]
        public string Description { get; set; }
        [StringLength(100)]
        public string SO { get; set; }
        public virtual ICollection<ComputerXProduct> ComputerXProduct { get; set; }
     

        /// <summary>
        /// Realiza as validações para Criar uma nova Computer
        /// </summary>
        /// <param name="computer">Computer</param>
        internal override void ValidateCreate(Computer computer)
        {
            if (computer != null)
            {
                // HostName is checked before Ip, so when both match, the host-name fault is the
                // one raised. Two null values also compare equal and throw.
                if (computer.HostName == this.HostName)
                    throw new FaultException("Já existe um produto cadastrado com este nome!");

                if (computer.Ip == this.Ip)
                    throw new FaultException("Já existe um produto cadastrado com este ip!");
            }

        }

        /// <summary>
        /// Realiza as validações para alterar uma Computer
        /// </summary>
        /// <param name="computer">Computer</param>
        internal override void ValidateEdit(Computer computer)
        {
            if (computer != null)
            {
                // Same checks and order as ValidateCreate.
                if (computer.HostName == this.HostName)
                    throw new FaultException("Já existe um produto cadastrado com este nome!");

                if (computer.Ip == this.Ip)
                    throw new FaultException("Já existe um produto cadastrado com este ip!");
            }

        }
    }
}

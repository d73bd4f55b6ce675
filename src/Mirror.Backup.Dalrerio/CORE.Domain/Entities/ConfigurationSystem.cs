/*
 * Maps a CONFIGURATION_SYSTEM row holding a required name and a required colour setting, each
 * capped at 100 characters; it has no validation or defaults.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.ServiceModel;

namespace CORE.Domain.Entities
{
    [Table("CONFIGURATION_SYSTEM")]
    public class ConfigurationSystem
    {
        [Key]
        public int IdConfigurationSystem { get; set; }
        [Required]
        [StringLength(100)]
        public string Name { get; set; }
        [Required]
        [StringLength(100)]
        public string ColorSystem { get; set; }
    }
}

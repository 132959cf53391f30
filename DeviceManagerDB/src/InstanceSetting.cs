/*
 * Maps a key/value setting row of an instance in m_instance_settings. AddOrUpdateSetting finds
 * these rows by KEY1 and creates new ones with ID_INSTANCE and KEY1 set.
 */
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace DeviceManagerDB
{
    [Table("m_instance_settings")]
    public class InstanceSetting
    {
        [Column(TypeName = "uint")]
        public long ID { get; set; }
        [Column(TypeName = "uint")]
        public long ID_INSTANCE { get; set; }

        [Required]
        [StringLength(45)]
        public string KEY1 { get; set; }
        /// <summary>
        /// VALUESTRING is optional but capped at 45 characters.
        /// </summary>
        [StringLength(45)]
        public string VALUESTRING { get; set; }

        [Column(TypeName = "uint")]
        public virtual Instance Instance { get; set; }
    }
}

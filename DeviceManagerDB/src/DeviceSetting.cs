/*
 * Maps a key/value setting row in m_device_settings that holds a device id, a Device navigation
 * and an ID stored with the uint column type.
 */
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace DeviceManagerDB
{
    [Table("m_device_settings")]
    public class DeviceSetting
    {
        [Column(TypeName = "uint")]
        public long ID { get; set; }
        [Column(TypeName = "uint")]
        public long ID_DEVICE { get; set; }

        /// <summary>
        /// KEY1 is required, and both the key and the value are capped at 45 characters.
        /// </summary>
        [Required]
        [StringLength(45)]
        public string KEY1 { get; set; }
        [StringLength(45)]
        public string VALUESTRING { get; set; }

        [Column(TypeName = "uint")]
        public virtual Device Device { get; set; }
    }
}

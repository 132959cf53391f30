/*
 * Maps one key/value detail row in m_device_tag_details, carrying ID_TAG and ID_DETAIL ids and a
 * DeviceTag navigation.
 */
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace DeviceManagerDB
{
    [Table("m_device_tag_details")]
    public class DeviceTagDetail
    {
        [Column(TypeName = "uint")]
        public long ID { get; set; }

        [Column(TypeName = "uint")]
        public long ID_TAG { get; set; }


        [Column(TypeName = "uint")]
        public long ID_DETAIL { get; set; }

        [Required]
        [StringLength(45)]
        public string KEY1 { get; set; }

        /// <summary>
        /// Values may be up to 512 characters, much longer than the 45 allowed for KEY1.
        /// </summary>
        [StringLength(512)]
        public string VALUESTRING { get; set; }


        [Column(TypeName = "uint")]
        public virtual DeviceTag DeviceTag { get; set; }
    }
}

/*
 * Maps a tag row in m_device_tags that refers to its Instance and holds a collection of
 * DeviceTagDetail rows.
 */
using Microsoft.EntityFrameworkCore;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace DeviceManagerDB
{
    [Table("m_device_tags")]
    public class DeviceTag
    {
        [Column(TypeName = "uint")]
        public long ID { get; set; }

        /// <summary>
        /// ID_UNIVERSAL and DESCRIPTION are both required and limited to 45 characters.
        /// </summary>
        [Required]
        [StringLength(45)]
        public string ID_UNIVERSAL { get; set; }


        [StringLength(45)]
        [Required]
        public string DESCRIPTION { get; set; }


        public bool ENABLED { get; set; }

        [Column(TypeName = "uint")]
        public long ID_INSTANCE { get; set; }

        /// <summary>
        /// The navigations are virtual, so lazy-loading proxies can fill them if the context
        /// enables those proxies.
        /// </summary>
        public virtual ICollection<DeviceTagDetail> DeviceTagDetails { get; set; }
        public virtual Instance Instance { get; set; }
    }
}

/*
 * Maps the m_devices table as an Entity Framework Core entity. The long ID columns are stored as
 * uint, DESCRIPTION is limited to 45 characters, and virtual navigations link the device's
 * settings and its Instance.
 */
using Microsoft.EntityFrameworkCore;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace DeviceManagerDB
{
    [Table("m_devices")]
    public class Device
    {
        [Column(TypeName = "uint")]
        public long ID { get; set; }

        [Column(TypeName = "uint")]
        public long ID_INSTANCE { get; set; }

        [StringLength(45)]
        public string DESCRIPTION { get; set; }

        /// <summary>
        /// The key/value settings of this device, linked through DeviceSetting.ID_DEVICE.
        /// </summary>
        public virtual ICollection<DeviceSetting> DeviceSettings { get; set; }
        public virtual Instance Instance { get; set; }
    }
}

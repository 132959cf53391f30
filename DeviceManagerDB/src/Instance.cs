/*
 * Maps an instance row in m_instances, the parent of the model, which exposes collections of the
 * tags, triggers, devices and settings that refer back to an Instance.
 */
using Microsoft.EntityFrameworkCore;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace DeviceManagerDB
{
    [Table("m_instances")]
    public class Instance
    {    
        [Column(TypeName = "uint")]
        public long ID { get; set; }

        /// <summary>
        /// NAME and DESCRIPTION are required, each at most 45 characters.
        /// </summary>
        [Required]
        [StringLength(45)]
        public string NAME { get; set; }

        [StringLength(45)]
        [Required]
        public string DESCRIPTION { get; set; }
        public virtual ICollection<DeviceTag> DeviceTags { get; set; }
        public virtual ICollection<DeviceTrigger> DeviceTriggers { get; set; }
        public virtual ICollection<Device> Devices { get; set; }
        public virtual ICollection<InstanceSetting> InstanceSettings { get; set; }
    }
}

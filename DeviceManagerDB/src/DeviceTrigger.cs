/*
 * Maps a trigger row in m_device_triggers that names an event type and value, the device the event
 * comes from and the tag to execute, using lower-case column names.
 */
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace DeviceManagerDB
{
    [Table("m_device_triggers")]
    public class DeviceTrigger
    {   
        [Column(TypeName = "uint")]
        public uint ID { get; set; }
        /// <summary>
        /// ID_INSTANCE has no column type attribute, unlike the uint ids around it.
        /// </summary>
        public long ID_INSTANCE { get; set; }

        [Column("name")]
        public string Name { get; set; }

        [Column("event_type", TypeName = "uint")]
        public uint EventType { get; set; }

        [Column("event_value")]
        public string EventValue { get; set; }

        [Column("id_device", TypeName = "uint")]
        public uint EventDevice { get; set; }

        [Column("id_tag_event", TypeName = "uint")]
        public uint TagToExecute { get; set; }

        public virtual Instance Instance { get; set; }
    }
}

/*
 * Maps a status row in m_status that has up to three short keys, a string value and a timestamp,
 * with each property mapped explicitly to an upper-case column name.
 */
using Microsoft.EntityFrameworkCore;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace DeviceManagerDB
{
    [Table("m_status")]
    public class DeviceStatus
    {
        [Column("ID", TypeName = "uint")]
        public uint Id { get; set; }

        /// <summary>
        /// Each of the three keys is limited to 32 characters, while StringValue has no length
        /// limit here.
        /// </summary>
        [Column("KEY1")]
        [StringLength(32)]
        public string Key1 { get; set; }

        [Column("KEY2")]
        [StringLength(32)]
        public string Key2 { get; set; }

        [Column("KEY3")]
        [StringLength(32)]
        public string Key3 { get; set; }

        [Column("STRING_VALUE")]
        public string StringValue { get; set; }

        [Column("TIMESTAMP", TypeName = "datetime")]
        public DateTime Timestamp { get; set; }
    }
}

/*
 * Maps a row of table_last_update that records the time of an update for a given table name and
 * update name.
 */
using Microsoft.EntityFrameworkCore;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace DeviceManagerDB
{
    [Table("table_last_update")]
    public class TableLastUpdate
    {
        [Column("ID", TypeName = "uint")]
        public uint Id { get; set; }

        [Column("TABLE_NAME")]
        [StringLength(100)]
        public string TableName { get; set; }

        [Column("UPDATE_NAME")]
        [StringLength(100)]
        public string UpdateName { get; set; }

        /// <summary>
        /// UpdateTime is stored with the datetime column type, as Timestamp is in DeviceStatus.
        /// </summary>
        [Column("UPDATE_TIME", TypeName = "datetime")]
        public DateTime UpdateTime { get; set; }
    }
}

/*
 * Holds the schema as string constants for a MariaDB or MySQL server: the instance table every
 * other table links to through ID_INSTANCE, the settings, devices, device settings, tags, tag
 * details and triggers hanging from it, a status table and a last-update table. A fragment that
 * stops without a semicolon continues in the next numbered fragment, so such a run only becomes
 * one valid statement when its fragments are joined next to each other in numeric order. The SET
 * fragments change only the current session.
 */
namespace DeviceManagerDB
{
    /// <summary>
    /// The schema, as the fragments that Util.CheckAndCreateDB joins in its own fixed order
    /// and sends as one script. The fragments that stand there more than once are session settings,
    /// harmless to repeat; every other run of fragments is one whole statement: a table, an index
    /// on a column that links a row to its parent, or the trigger that fills
    /// m_device_settings.ID_INSTANCE from the row's device. IF NOT EXISTS leaves what is already
    /// there, with its rows, as it is.
    /// </summary>
    public static class SQLCreateTable
    {
        public const string sql01 = "CREATE TABLE IF NOT EXISTS `m_instances` (`ID` int unsigned NOT NULL AUTO_INCREMENT, `NAME` varchar(45) NOT NULL, `DESCRIPTION` varchar(45) NOT NULL, PRIMARY KEY (`ID`)) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;";
        /// <summary>
        /// SET NAMES utf8mb4 sets the client, connection and result character sets together for
        /// this session.
        /// </summary>
        public const string sql02 = "SET NAMES utf8mb4;";
        public const string sql03 = "CREATE TABLE IF NOT EXISTS `m_instance_settings` (`ID` int unsigned NOT NULL AUTO_INCREMENT, `ID_INSTANCE` int unsigned NOT NULL, `KEY1` varchar(45) NOT NULL, `VALUESTRING` varchar(45) NULL, PRIMARY KEY (`ID`)) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;";
        /// <summary>
        /// Foreign key checks stay off until sql05 turns them back on, so the two must be sent as a
        /// pair.
        /// </summary>
        public const string sql04 = "SET FOREIGN_KEY_CHECKS = 0;";
        public const string sql05 = "SET FOREIGN_KEY_CHECKS = 1;";
        /// <summary>
        /// This fragment has no ON clause and no semicolon; sql07 must follow it directly to finish
        /// the CREATE INDEX.
        /// </summary>
        public const string sql06 = "CREATE INDEX IF NOT EXISTS `IX_m_instance_settings_ID_INSTANCE`";
        public const string sql07 = "ON `m_instance_settings` (`ID_INSTANCE`);";
        /// <summary>
        /// Unique checks stay off until sql11 restores them for the session.
        /// </summary>
        public const string sql08 = "SET UNIQUE_CHECKS = 0;";
        /// <summary>
        /// SQL_NOTES = 0 silences the notes that IF NOT EXISTS raises for objects already present;
        /// sql10 turns them back on.
        /// </summary>
        public const string sql09 = "SET SQL_NOTES = 0;";
        public const string sql10 = "SET SQL_NOTES = 1;";
        public const string sql11 = "SET UNIQUE_CHECKS = 1;";
        /// <summary>
        /// The m_devices statement runs from sql12 to sql15; each fragment ends after a comma, so
        /// plain concatenation still yields valid SQL.
        /// </summary>
        public const string sql12 = "CREATE TABLE IF NOT EXISTS `m_devices` (`ID` int unsigned NOT NULL AUTO_INCREMENT,";
        public const string sql13 = "`ID_INSTANCE` int unsigned NOT NULL,";
        public const string sql14 = "`DESCRIPTION` varchar(45) NULL,";
        public const string sql15 = "PRIMARY KEY (`ID`)) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;";
        /// <summary>
        /// The m_device_settings statement spans sql16 to sql19; ID_INSTANCE defaults to 0 and the
        /// sql26 trigger overwrites it on insert.
        /// </summary>
        public const string sql16 = "CREATE TABLE IF NOT EXISTS `m_device_settings` (`ID` int unsigned NOT NULL AUTO_INCREMENT,";
        public const string sql17 = "`ID_DEVICE` int unsigned NOT NULL, `ID_INSTANCE` int unsigned NOT NULL DEFAULT 0,";
        public const string sql18 = "`KEY1` varchar(45) NOT NULL, `VALUESTRING` varchar(45) NULL,";
        public const string sql19 = "PRIMARY KEY (`ID`)) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;";
        public const string sql20 = "CREATE INDEX IF NOT EXISTS `IX_m_devices_ID_INSTANCE` ON `m_devices` (`ID_INSTANCE`);";
        public const string sql21 = "CREATE TABLE IF NOT EXISTS `m_device_tags` (`ID` int unsigned NOT NULL AUTO_INCREMENT,";
        public const string sql22 = "`ID_UNIVERSAL` varchar(45) NOT NULL, `DESCRIPTION` varchar(45) NOT NULL,";
        /// <summary>
        /// ENABLED defaults to 1, so a tag inserted without that column starts enabled.
        /// </summary>
        public const string sql23 = "`ENABLED` tinyint(1) NOT NULL DEFAULT 1, `ID_INSTANCE` int unsigned NOT NULL,";
        public const string sql24 = "PRIMARY KEY (`ID`)) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;";
        public const string sql25 = "CREATE INDEX IF NOT EXISTS `IX_m_device_settings_ID_DEVICE` ON `m_device_settings` (`ID_DEVICE`);";
        // The entity does not map ID_INSTANCE, so a new setting takes it from its device; the
        // DELETE that clears an instance's settings selects on it.
        public const string sql26 = "CREATE TRIGGER IF NOT EXISTS `TR_m_device_settings_ID_INSTANCE` BEFORE INSERT ON `m_device_settings` FOR EACH ROW SET NEW.`ID_INSTANCE` = IFNULL((SELECT `ID_INSTANCE` FROM `m_devices` WHERE `ID` = NEW.`ID_DEVICE`), 0);";
        /// <summary>
        /// The m_device_tag_details statement spans sql27 and sql28; its VALUESTRING holds up to
        /// 512 characters, against 45 in the other settings tables.
        /// </summary>
        public const string sql27 = "CREATE TABLE IF NOT EXISTS `m_device_tag_details` (`ID` int unsigned NOT NULL AUTO_INCREMENT, `ID_TAG` int unsigned NOT NULL,";
        public const string sql28 = "`ID_DETAIL` int unsigned NOT NULL DEFAULT 0, `KEY1` varchar(45) NOT NULL, `VALUESTRING` varchar(512) NULL, PRIMARY KEY (`ID`)) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;";
        public const string sql29 = "SET character_set_client = utf8mb4;";
        public const string sql30 = "CREATE INDEX IF NOT EXISTS `IX_m_device_tags_ID_INSTANCE` ON `m_device_tags` (`ID_INSTANCE`);";
        /// <summary>
        /// The m_device_triggers statement spans sql31 and sql32; id_device and id_tag_event
        /// default to 0 when an insert leaves them out.
        /// </summary>
        public const string sql31 = "CREATE TABLE IF NOT EXISTS `m_device_triggers` (`ID` int unsigned NOT NULL AUTO_INCREMENT, `ID_INSTANCE` int unsigned NOT NULL, `name` varchar(45) NULL,";
        public const string sql32 = "`event_type` int unsigned NOT NULL DEFAULT 0, `event_value` varchar(512) NULL, `id_device` int unsigned NOT NULL DEFAULT 0, `id_tag_event` int unsigned NOT NULL DEFAULT 0, PRIMARY KEY (`ID`)) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;";
        public const string sql33 = "CREATE INDEX IF NOT EXISTS `IX_m_device_tag_details_ID_TAG` ON `m_device_tag_details` (`ID_TAG`);";
        /// <summary>
        /// The m_status statement spans sql34 and sql35; TIMESTAMP is NOT NULL with no default, so
        /// every insert must give it.
        /// </summary>
        public const string sql34 = "CREATE TABLE IF NOT EXISTS `m_status` (`ID` int unsigned NOT NULL AUTO_INCREMENT, `KEY1` varchar(32) NULL, `KEY2` varchar(32) NULL, `KEY3` varchar(32) NULL,";
        public const string sql35 = "`STRING_VALUE` longtext NULL, `TIMESTAMP` datetime NOT NULL, PRIMARY KEY (`ID`)) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;";
        public const string sql36 = "CREATE INDEX IF NOT EXISTS `IX_m_device_triggers_ID_INSTANCE` ON `m_device_triggers` (`ID_INSTANCE`);";
        /// <summary>
        /// table_last_update spans sql37 to sql43: sql37 opens the column list with "(" and sql43
        /// closes it, so all seven fragments are needed.
        /// </summary>
        public const string sql37 = "CREATE TABLE IF NOT EXISTS `table_last_update` (";
        public const string sql38 = "`ID` int unsigned NOT NULL AUTO_INCREMENT,";
        public const string sql39 = "`TABLE_NAME` varchar(100) NULL,";
        public const string sql40 = "`UPDATE_NAME` varchar(100) NULL,";
        /// <summary>
        /// UPDATE_TIME has no default, so each inserted row must supply it.
        /// </summary>
        public const string sql41 = "`UPDATE_TIME` datetime NOT NULL,";
        public const string sql42 = "PRIMARY KEY (`ID`)";
        public const string sql43 = ") ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;";
    }
}

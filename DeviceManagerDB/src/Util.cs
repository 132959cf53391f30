/*
 * Keeps device settings and tag details as key/text pairs. It turns typed values into text for a
 * new DeviceSetting and reads them back by key, converting to string, nullable long or float. It
 * also finds an instance's ID by name and builds the database schema. Every method is static and
 * shares no state. CreateDeviceSettings stores the text that GetDeviceSettingsKeyValue later
 * parses, so both sides must agree on the text format.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Collections;

using Microsoft.EntityFrameworkCore;

namespace DeviceManagerDB
{
    /// <summary>
    /// Util is for helper methods for the DB
    /// </summary>
    public static class Util
    {
        /// <summary>
        /// Builds an unsaved DeviceSetting for one device and key; T picks how value becomes
        /// VALUESTRING, and only string, long and float are converted.
        /// </summary>
        public static DeviceSetting CreateDeviceSettings<T>(string key, object value, long idDevice)
        {
            DeviceSetting ds = new DeviceSetting();
            ds.ID_DEVICE = idDevice;
            ds.KEY1 = key;
            // A null value, or a T outside the three handled types, leaves VALUESTRING unset while
            // ID_DEVICE and KEY1 are still filled.
            if (value != null)
            {
                if (typeof(T) == typeof(string))
                {
                    ds.VALUESTRING = (string)value;
                }
                if (typeof(T) == typeof(long))
                {

                    // Convert.ToInt64 accepts any convertible value, so an int 7 or the string "7"
                    // both store "7".
                    ds.VALUESTRING = Convert.ToInt64(value).ToString();
                }
                if (typeof(T) == typeof(float))
                {
                    // The cast unboxes, so value must be a boxed float here; decimal ToString uses
                    // the current culture, so 2.5f is stored as "2.5" or "2,5" depending on the
                    // thread culture.
                    ds.VALUESTRING = Convert.ToDecimal((float)value).ToString();
                }

            }

            return ds;
        }

        /// <summary>
        /// GetDeviceSettingsKeyValue
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="key"></param>
        /// <param name="dev"></param>
        /// <returns></returns>
        public static T GetDeviceSettingsKeyValue<T>(string key, ICollection<DeviceSetting> dev)
        {
            // Only the string, long? and float branches replace this placeholder before the final
            // cast.
            object result = new object();
            if (typeof(T) == typeof(string))
            {
                // The first row whose KEY1 matches wins, and a missing key yields null.
                result = dev.Where(u => u.KEY1 == key).Select(d => d.VALUESTRING).FirstOrDefault();
            }

            // A missing key gives null, so the caller's default applies; text that is not a whole
            // number throws.
            if (typeof(T) == typeof(long?))
            {
                string value = dev.Where(u => u.KEY1 == key).Select(d => d.VALUESTRING).FirstOrDefault();
                result = value == null ? null : Convert.ToInt64(value);
            }

            if (typeof(T) == typeof(float))
            {
                // Convert.ToDecimal on a null string returns 0, so a missing key reads as 0f;
                // present text is parsed with the current culture, matching how
                // CreateDeviceSettings wrote it.
                result = (float)Convert.ToDecimal(dev.Where(u => u.KEY1 == key).Select(d => d.VALUESTRING).FirstOrDefault());
            }

            // For long? this cast turns a boxed long or null into the nullable result.
            return (T)result;
        }

        /// <summary>
        /// GetDeviceTagDetailAsLong
        /// </summary>
        /// <param name="key"></param>
        /// <param name="dev"></param>
        /// <returns></returns>
        public static long GetDeviceTagDetailAsLong(string key, IGrouping<long, DeviceTagDetail> dev)
        {
            // Same lookup with 0 as the fallback, so a missing or non-numeric tag reads as 0.
            return GetDeviceTagDetailAsLong(key, dev, 0L);
        }

        /// <summary>
        /// GetDeviceTagDetailAsLong
        /// </summary>
        /// <param name="key"></param>
        /// <param name="dev"></param>
        /// <param name="def"></param>
        /// <returns></returns>
        public static long GetDeviceTagDetailAsLong(string key, IGrouping<long, DeviceTagDetail> dev, long def)
        {

            // Takes the text of the first detail in the group whose KEY1 matches, or null when
            // none does.
            var value = dev
            .Where(u => u.KEY1 == key).Select(d => d.VALUESTRING)
            .FirstOrDefault();

            long result;
            // TryParse returns false for null, empty, fractional or out-of-range text, so "42"
            // gives 42 while "4.2" or a missing key gives def.
            if (!long.TryParse(value, out result))
            {
                result = def;
            }
            return result;
        }

        /// <summary>
        /// GetDeviceTagDetailKeyValue
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="key"></param>
        /// <param name="dev"></param>
        /// <returns></returns>
        public static T GetDeviceTagDetailKeyValue<T>(string key, IGrouping<long, DeviceTagDetail> dev)
        {
            // Mirrors GetDeviceSettingsKeyValue but searches one group of tag details; only
            // string, long? and float are converted.
            object result = new object();
            if (typeof(T) == typeof(string))
            {
                result = dev.Where(u => u.KEY1 == key).Select(d => d.VALUESTRING).FirstOrDefault();
            }

            // A missing key gives null, as T is nullable.
            if (typeof(T) == typeof(long?))
            {
                string value = dev.Where(u => u.KEY1 == key).Select(d => d.VALUESTRING).FirstOrDefault();
                // Unlike the float branch, non-integer text here throws from Convert.ToInt64
                // instead of falling back.
                result = value == null ? null : Convert.ToInt64(value);
            }

            if (typeof(T) == typeof(float))
            {
                // A missing key becomes 0f because Convert.ToDecimal treats a null string as zero.
                result = (float)Convert.ToDecimal(dev.Where(u => u.KEY1 == key).Select(d => d.VALUESTRING).FirstOrDefault());
            }

            return (T)result;
        }

        /// <summary>
        /// GetInstanceId
        /// </summary>
        /// <param name="instanceName"></param>
        /// <param name="db"></param>
        /// <returns></returns>
        public static long GetInstanceId(string instanceName, DeviceManagerContext db)
        {
            // Names match ordinal and case-insensitive, so "Main" and "MAIN" select the same row;
            // the first match is used.
            Instance instance = db.Instances.Where(r=> StringComparer.OrdinalIgnoreCase.Compare(r.NAME, instanceName)==0).FirstOrDefault();
            if (instance == null)
            {
                Console.WriteLine($"Instance.NAME: {instanceName} does not exist");
                // A missing instance ends the whole process with exit code -1 after printing the
                // name.
                Environment.Exit(-1);
                // The compiler does not treat Environment.Exit as non-returning, so a return value
                // is still needed here.
                return 0L;
            }
            return instance.ID;
        }

        /// <summary>
        /// CheckAndCreateDB
        /// </summary>
        /// <param name="db"></param>
        public static void CheckAndCreateDB(DbContext db)

        {
            // Each step has its own try block, so a failure in EnsureCreated still lets the script
            // below run.
            try
            {
                //if the database does not exits, create a blank one
                db.Database.EnsureCreated();
            }
            catch (Exception ex)
            {
            }

            try
            {

                // The SQLCreateTable fragments are joined into one script text, with several
                // fragments used more than once, so their order decides the final statements;
                // reordering or dropping a line changes the script.
                StringBuilder sb = new StringBuilder(SQLCreateTable.sql01);
                sb.AppendLine();
                sb.AppendLine(SQLCreateTable.sql02);
                sb.AppendLine(SQLCreateTable.sql03);
                sb.AppendLine(SQLCreateTable.sql04);
                sb.AppendLine(SQLCreateTable.sql05);
                sb.AppendLine(SQLCreateTable.sql06);
                sb.AppendLine(SQLCreateTable.sql07);
                sb.AppendLine(SQLCreateTable.sql02);
                sb.AppendLine(SQLCreateTable.sql08);
                sb.AppendLine(SQLCreateTable.sql09);
                sb.AppendLine(SQLCreateTable.sql10);
                sb.AppendLine(SQLCreateTable.sql11);
                sb.AppendLine(SQLCreateTable.sql12);
                sb.AppendLine(SQLCreateTable.sql13);
                sb.AppendLine(SQLCreateTable.sql14);
                sb.AppendLine(SQLCreateTable.sql15);
                sb.AppendLine(SQLCreateTable.sql02);
                sb.AppendLine(SQLCreateTable.sql08);
                sb.AppendLine(SQLCreateTable.sql04);
                sb.AppendLine(SQLCreateTable.sql11);
                sb.AppendLine(SQLCreateTable.sql16);
                sb.AppendLine(SQLCreateTable.sql17);
                sb.AppendLine(SQLCreateTable.sql18);
                sb.AppendLine(SQLCreateTable.sql19);
                sb.AppendLine(SQLCreateTable.sql02);
                sb.AppendLine(SQLCreateTable.sql20);
                sb.AppendLine(SQLCreateTable.sql09);
                sb.AppendLine(SQLCreateTable.sql10);
                sb.AppendLine(SQLCreateTable.sql11);
                sb.AppendLine(SQLCreateTable.sql21);
                sb.AppendLine(SQLCreateTable.sql22);
                sb.AppendLine(SQLCreateTable.sql23);
                sb.AppendLine(SQLCreateTable.sql24);
                sb.AppendLine(SQLCreateTable.sql02);
                sb.AppendLine(SQLCreateTable.sql25);
                sb.AppendLine(SQLCreateTable.sql04);
                sb.AppendLine(SQLCreateTable.sql26);
                sb.AppendLine(SQLCreateTable.sql08);
                sb.AppendLine(SQLCreateTable.sql11);
                sb.AppendLine(SQLCreateTable.sql27);
                sb.AppendLine(SQLCreateTable.sql28);
                sb.AppendLine(SQLCreateTable.sql29);
                sb.AppendLine(SQLCreateTable.sql30);
                sb.AppendLine(SQLCreateTable.sql02);
                sb.AppendLine(SQLCreateTable.sql31);
                sb.AppendLine(SQLCreateTable.sql32);
                sb.AppendLine(SQLCreateTable.sql09);
                sb.AppendLine(SQLCreateTable.sql33);
                sb.AppendLine(SQLCreateTable.sql11);
                sb.AppendLine(SQLCreateTable.sql34);
                sb.AppendLine(SQLCreateTable.sql35);
                sb.AppendLine(SQLCreateTable.sql29);
                sb.AppendLine(SQLCreateTable.sql36);
                sb.AppendLine(SQLCreateTable.sql02);
                sb.AppendLine(SQLCreateTable.sql37);
                sb.AppendLine(SQLCreateTable.sql38);
                sb.AppendLine(SQLCreateTable.sql39);
                sb.AppendLine(SQLCreateTable.sql40);
                sb.AppendLine(SQLCreateTable.sql41);
                sb.AppendLine(SQLCreateTable.sql42);
                sb.AppendLine(SQLCreateTable.sql43);
                sb.AppendLine(SQLCreateTable.sql05);
                sb.AppendLine(SQLCreateTable.sql29);


                // The whole script is sent in one ExecuteSqlRaw call, and any exception from it is
                // caught and discarded, so the caller gets no sign of success or failure.
                db.Database.ExecuteSqlRaw(sb.ToString());

            }
            catch (Exception ex)
            {
            }
        }

    }


}

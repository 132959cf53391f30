/*
 * Adds or updates an InstanceSetting by key, looking it up in a query the caller supplies. Changes
 * are only tracked, so the caller must save the context for them to be written.
 */
using Microsoft.EntityFrameworkCore;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;

namespace DeviceManagerDB
{
    public static class DeviceManagerContextExt
    {
        public static InstanceSetting AddOrUpdateSetting(this DeviceManagerContext ctx, IQueryable<InstanceSetting> cachedQuery, string key, string value, long instanceId)
        {
            // Keys match ignoring case, so "Mode" finds "MODE"; if several rows match, only the
            // first one returned is used.
            var setting = cachedQuery.Where(x=> StringComparer.OrdinalIgnoreCase.Compare(x.KEY1, key) == 0).FirstOrDefault();
            if(setting == null)
            {
                setting = new InstanceSetting()
                {
                    ID_INSTANCE = instanceId,
                    KEY1 = key
                };

                ctx.InstanceSettings.Add(setting);
            }
            else
            {
                ctx.InstanceSettings.Update(setting);
            }

            // The value is set after Add or Update, while the entity is already tracked, so the
            // new value is still part of the pending change.
            setting.VALUESTRING = value;
            return setting;
        }
    }
}

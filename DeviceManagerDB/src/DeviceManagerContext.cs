/*
 * Maps the device-manager tables onto a MariaDB database through Entity Framework Core. Each
 * context takes its connection string in the constructor, and OnConfiguring reads it when EF first
 * needs options, so it must be set before any query runs. OnModelCreating marks text keys, values,
 * names and descriptions as non-Unicode columns. It also wires the one-to-many links: an instance
 * owns tags, devices, settings and triggers, a tag owns its details, and a device owns its
 * settings.
 */
using Microsoft.EntityFrameworkCore;

namespace DeviceManagerDB
{
    public class DeviceManagerContext : DbContext
    {
        private string ConnectionString = string.Empty;

        /// <summary>
        /// This is the only constructor and it accepts no options object, so all provider setup
        /// happens in OnConfiguring.
        /// </summary>
        public DeviceManagerContext(string connectionString) { ConnectionString = connectionString; }

        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {
            // The server version is given rather than detected, so no connection is opened just to
            // probe it; each command times out after 7 seconds.
            optionsBuilder.UseMySql(this.ConnectionString, ServerVersion.Parse("10.11-mariadb"), p => p.CommandTimeout(7));
        }

        /// <summary>
        /// Sets with no rules in OnModelCreating, such as DevicesStatus and LastUpdates, are mapped
        /// only by EF conventions and any attributes on their classes.
        /// </summary>
        public virtual DbSet<DeviceSetting> DeviceSettings { get; set; }
        public virtual DbSet<DeviceTagDetail> DeviceTagDetails { get; set; }
        public virtual DbSet<DeviceTag> DeviceTags { get; set; }
        public virtual DbSet<Device> Devices { get; set; }
        public virtual DbSet<DeviceStatus> DevicesStatus { get; set; }
        public virtual DbSet<InstanceSetting> InstanceSettings { get; set; }
        public virtual DbSet<Instance> Instances { get; set; }
        public virtual DbSet<DeviceTrigger> Triggers { get; set; }
        public virtual DbSet<TableLastUpdate> LastUpdates { get; set; }

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            #region DeviceSettings
            modelBuilder.Entity<DeviceSetting>(entity =>
            {
                // IsUnicode(false) asks the provider for non-Unicode column types; the same rule
                // repeats for the text columns below.
                entity.Property(e => e.KEY1).IsUnicode(false);

                entity.Property(e => e.VALUESTRING).IsUnicode(false);
            });
            #endregion
            #region DeviceTagDetails
            modelBuilder.Entity<DeviceTagDetail>(entity =>
            {
                entity.Property(e => e.KEY1).IsUnicode(false);

                entity.Property(e => e.VALUESTRING).IsUnicode(false);
            });
            #endregion
            #region DeviceTags
            modelBuilder.Entity<DeviceTag>(entity =>
            {
                entity.Property(e => e.ID_UNIVERSAL).IsUnicode(false);

                entity.Property(e => e.DESCRIPTION).IsUnicode(false);

                // ID_TAG on each detail points back to its tag; the same pattern links settings to
                // a device through ID_DEVICE and an instance's children through ID_INSTANCE.
                entity.HasMany(d => d.DeviceTagDetails)
                    .WithOne(p => p.DeviceTag)
                    .HasForeignKey(d => d.ID_TAG);
            });
            #endregion

            #region Devices
            modelBuilder.Entity<Device>(entity =>
            {
                entity.Property(e => e.DESCRIPTION).IsUnicode(false);

                entity.HasMany(d => d.DeviceSettings)
                    .WithOne(p => p.Device)
                    .HasForeignKey(d => d.ID_DEVICE);
            });
            #endregion
            #region InstanceSettings
            modelBuilder.Entity<InstanceSetting>(entity =>
            {
                entity.Property(e => e.KEY1).IsUnicode(false);

                entity.Property(e => e.VALUESTRING).IsUnicode(false);
            });

            modelBuilder.Entity<Instance>(entity =>
            {
                entity.Property(e => e.NAME).IsUnicode(false);

                entity.Property(e => e.DESCRIPTION).IsUnicode(false);

                entity.HasMany(m => m.DeviceTags)
                    .WithOne(p => p.Instance)
                    .HasForeignKey(m => m.ID_INSTANCE);

                entity.HasMany(m => m.Devices)
                    .WithOne(p => p.Instance)
                    .HasForeignKey(m => m.ID_INSTANCE);

                entity.HasMany(m => m.InstanceSettings)
                    .WithOne(p => p.Instance)
                    .HasForeignKey(m => m.ID_INSTANCE);
            });
            #endregion

            #region DeviceTrigger
            modelBuilder.Entity<DeviceTrigger>(entity =>
            {
                entity.Property(e => e.Name).IsUnicode(false);
                entity.Property(e => e.EventValue).IsUnicode(false);
            });

            // Calling Entity<Instance> a second time adds to the same entity configuration, so the
            // trigger link joins the three relationships set above.
            modelBuilder.Entity<Instance>(entity =>
            {
                entity.HasMany(m => m.DeviceTriggers)
                    .WithOne(p => p.Instance)
                    .HasForeignKey(m => m.ID_INSTANCE);
            });

            #endregion
        }
    }
}

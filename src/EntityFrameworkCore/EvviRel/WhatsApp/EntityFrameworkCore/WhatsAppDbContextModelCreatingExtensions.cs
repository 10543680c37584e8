/*
 * Maps the Message entity to its prefixed table and schema, storing the phone number as one
 * serialized column and indexing creation time.
 */
using Microsoft.EntityFrameworkCore;
using Volo.Abp;
using Volo.Abp.EntityFrameworkCore.Modeling;

namespace EvviRel.WhatsApp.EntityFrameworkCore;

public static class WhatsAppDbContextModelCreatingExtensions
{
    public static void ConfigureWhatsApp(this ModelBuilder builder)
    {
        Check.NotNull(builder, nameof(builder));

        builder.Entity<Message>(b =>
        {
            b.ToTable(WhatsAppDbProperties.DbTablePrefix + "Messages", WhatsAppDbProperties.DbSchema);

            // The conversion must round-trip: whatever Serialize writes is what Deserialize reads
            // back when a row is loaded.
            b.Property(x => x.PhoneNumber)
                .HasConversion(v => v.Serialize(), v => PhoneNumber.Deserialize(v))
                .HasColumnName(nameof(PhoneNumber));

            // Applies ABP's standard mappings for the base types and interfaces Message carries.
            b.ConfigureByConvention();

            b.HasIndex(q => q.CreationTime);
        });
    }
}

/*
 * Implements that contract on ABP's EF Core base context, applying the WhatsApp entity mapping on
 * top of the framework's own.
 */
using Microsoft.EntityFrameworkCore;
using Volo.Abp.Data;
using Volo.Abp.EntityFrameworkCore;

namespace EvviRel.WhatsApp.EntityFrameworkCore;

[ConnectionStringName(WhatsAppDbProperties.ConnectionStringName)]
public class WhatsAppDbContext : AbpDbContext<WhatsAppDbContext>, IWhatsAppDbContext
{
    public DbSet<Message> Messages { get; set; } = null!;

    public WhatsAppDbContext(DbContextOptions<WhatsAppDbContext> options)
        : base(options)
    {
    }

    protected override void OnModelCreating(ModelBuilder builder)
    {
        // Runs first so ABP's mappings are in place before the WhatsApp ones add to them.
        base.OnModelCreating(builder);

        builder.ConfigureWhatsApp();
    }
}

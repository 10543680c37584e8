/*
 * Declares the WhatsApp database contract, exposing stored messages and binding it to the module's
 * named connection string.
 */
using Microsoft.EntityFrameworkCore;
using Volo.Abp.Data;
using Volo.Abp.EntityFrameworkCore;

namespace EvviRel.WhatsApp.EntityFrameworkCore;

[ConnectionStringName(WhatsAppDbProperties.ConnectionStringName)]
public interface IWhatsAppDbContext : IEfCoreDbContext
{
	DbSet<Message> Messages { get; }
}

/*
 * Saves two messages through WhatsAppDbContext on in-memory SQLite, then reads their phone numbers
 * back with raw SQL, sorted by phone number.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Xunit;

namespace EvviRel.WhatsApp.EntityFrameworkCore;

public class WhatsAppDbContextTests
{
    [Fact]
    public void Keeps_messages()
    {
        var services = new ServiceCollection();
        new WhatsAppEntityFrameworkCoreModule().ConfigureServices(new(services));
        services.ConfigureDbContext<WhatsAppDbContext>(o => o.UseSqlite("Data Source=:memory:"));
        var db = services.BuildServiceProvider().GetRequiredService<WhatsAppDbContext>();
        // An in-memory SQLite database lasts only while its connection is open, so the connection
        // is opened before the schema is created.
        db.Database.OpenConnection();
        db.Database.EnsureCreated();

        db.AddRange(new Message { PhoneNumber = new("+1") }, new Message { PhoneNumber = new("+2") });
        db.SaveChanges();

        // The expected phone numbers equal the loaded ones because records compare by value.
        Assert.Equal([new("+1"), new("+2")], db.Messages.FromSql($"SELECT * FROM WhatsAppMessages").OrderBy(m => m.PhoneNumber).Select(m => m.PhoneNumber));
    }
}

/*
 * Holds one WhatsApp message: an id, its phone number, and its local creation time.
 */
namespace EvviRel.WhatsApp;

public class Message
{
    public Guid Id { get; set; }

    public PhoneNumber PhoneNumber { get; set; } = null!;

    public DateTime CreationTime { get; set; } = DateTime.Now;
}

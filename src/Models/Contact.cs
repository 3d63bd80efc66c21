/*
 * Row type for the Contacts set: an integer key plus a name, an email and a message.
 */
namespace EAD_2.Models
{
    public class Contact
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Email { get; set; }
        public string Message { get; set; }
    }
}

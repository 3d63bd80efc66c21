/*
 * Row type for the Admins set, with an integer key, an email and a password.
 */
namespace EAD_2.Models
{
    public class Admin
    {
        public int Id { get; set; }
        public string Email { get; set; }
        public string Password { get; set; }
    }
}

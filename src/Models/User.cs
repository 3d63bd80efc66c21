/*
 * Row type for the Users set; UserID becomes the key through EF Core's type-name-plus-Id
 * convention.
 */
namespace EAD_2.Models
{
    public class User
    {
        public int UserID { get; set; }
        public string FirstName { get; set; }
        public string Email { get; set; }
        public string Password { get; set; }
    }
}

/*
 * Row type for the Posts set; User_Id is a plain integer with no navigation property.
 */
namespace EAD_2.Models
{
    public class Post
    {
        public int Id { get; set; }
        public string Status { get; set; }
        public string File_Id { get; set; }
        public int User_Id { get; set; }
    }
}

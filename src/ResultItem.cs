/*
 * Holds one scraped comment as plain strings: heading, reply, rating label, date, user name and
 * comment text.
 */
namespace GittiGidiyorYorumSorgulama
{
    public class ResultItem
    {
        public string ProductName { get; set; }
        public string SalerComment { get; set; }
        public string CommentStatus { get; set; }
        public string CommentDate { get; set; }
        public string CommentUser { get; set; }
        public string Comment { get; set; }
    }
}

/*
 * Maps a stored result row, matched by Quiz, Teacher or Student text; Marks may be null.
 */
namespace QUIZIServices
{
    using System;
    
    public class Result
    {
        public int Id { get; set; }
        public string Quiz { get; set; }
        public string Teacher { get; set; }
        public string Student { get; set; }
        public Nullable<int> Marks { get; set; }
    }
}

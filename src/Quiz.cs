/*
 * Maps one stored quiz row; several rows can share a Name, since getQuiz returns every row
 * matching name and key.
 */
namespace QUIZIServices
{
    public class Quiz
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Teacher { get; set; }
        public string Key { get; set; }
        public string Minutes { get; set; }
        public string Statement { get; set; }
        public string A { get; set; }
        public string B { get; set; }
        public string C { get; set; }
        public string D { get; set; }
        public string Correct { get; set; }
    }
}

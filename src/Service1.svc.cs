/*
 * Implements the quiz service on one Entity Framework context held in a field, so calls on an
 * instance share its change tracking. Writes deserialize the JSON argument, add the entities and
 * save. Reads filter a table by exact string match and return the rows serialized back to JSON.
 */
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Web;
using Newtonsoft.Json;
using System.ServiceModel.Activation;

namespace QUIZIServices
{
    public class Service1 : IService1
        {

        private Database1Entities7 db = new Database1Entities7();

        public void addQuiz(string list)
        {
           // A JSON null gives a null list and the loop throws; because SaveChanges runs after all
           // adds, the batch is stored together or not at all.
           List<Quiz> myList = JsonConvert.DeserializeObject<List<Quiz>>(list);
            foreach(Quiz quiz in myList)
            {
                db.Quizs.Add(quiz);
            }
            db.SaveChanges();
        }

        public bool validateName(string name)
        {
            // Any existing quiz with exactly this name makes the result false.
            var q = db.Quizs.Where(x => x.Name == name).FirstOrDefault();
            if (q == null)
            {
                return true;
            }
            return false;
        }

        public string getQuiz(string name, string key)
        {
            // When nothing matches, the empty list serializes to "[]".
            var q = db.Quizs.Where(x => x.Name == name && x.Key == key).ToList();
            return JsonConvert.SerializeObject(q);
        
        }

        public void addResult(string R)
        {
            Result result = JsonConvert.DeserializeObject<Result>(R);
            db.Results.Add(result);
            db.SaveChanges();
        
        }

        public string getAllResultStudent(string student)
        {
            var q = db.Results.Where(x => x.Student == student).ToList();
            return JsonConvert.SerializeObject(q);

        }

        public string getAllResultTeacher(string teacher)
        {
            var q = db.Results.Where(x => x.Teacher == teacher).ToList();
            return JsonConvert.SerializeObject(q);
            
        }

        public string getAllResultQuiz(string quiz)
        {
            var q = db.Results.Where(x => x.Quiz == quiz).ToList();
            return JsonConvert.SerializeObject(q);
            
        }
    }
}

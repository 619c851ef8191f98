/*
 * Declares the WCF contract for the quiz service, with every operation bound to an HTTP GET.
 * Quizzes and results are sent as JSON text inside query-string parameters. The query operations
 * return JSON strings, and the Json response format then encodes each of those strings again as a
 * JSON string value.
 */
using System.ServiceModel;
using System.ServiceModel.Web;

namespace QUIZIServices
{
    [ServiceContract]
    public interface IService1
    {

        /// <summary>
        /// list holds a JSON array of Quiz objects, so the whole batch has to fit in the URL.
        /// </summary>
        [OperationContract]
        [WebGet(
            UriTemplate = "/addQuiz?list={list}",
            BodyStyle = WebMessageBodyStyle.WrappedRequest, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)
        ]
        void addQuiz(string list);

        /// <summary>
        /// Rows come back only when both name and key match; a wrong key gives an empty array, not
        /// an error.
        /// </summary>
        [OperationContract]
        [WebGet(
            UriTemplate = "/getQuiz?name={name}&key={key}",
            BodyStyle = WebMessageBodyStyle.WrappedRequest, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)
        ]
        string getQuiz(string name, string key);

        [OperationContract]
        [WebGet(
            UriTemplate = "/addResult?R={R}",
            BodyStyle = WebMessageBodyStyle.WrappedRequest, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)
        ]
        void addResult(string R);

        /// <summary>
        /// True means no quiz has this name yet.
        /// </summary>
        [WebGet(
            UriTemplate = "/validateName?name={name}",  RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        [OperationContract]
        bool validateName(string name);

        /// <summary>
        /// These three each filter results by one exact string column.
        /// </summary>
        [WebGet(
            UriTemplate = "/getResultsStudent?student={student}",  RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        [OperationContract]
        string getAllResultStudent(string student);

        [WebGet(
            UriTemplate = "/getResultsTeacher?teacher={teacher}",  RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        [OperationContract]
        string getAllResultTeacher(string teacher);

        [WebGet(
            UriTemplate = "/getResultsQuiz?quiz={quiz}",  RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        [OperationContract]
        string getAllResultQuiz(string quiz);
    }
}

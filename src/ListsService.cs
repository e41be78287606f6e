using System.Web.Services;
using System.Web.Services.Protocols;

namespace BiPDUtl.ListsService
{
    /// <summary>
    /// Client proxy of the SharePoint Lists web service
    /// </summary>
    [WebServiceBinding(Name = "ListsSoap", Namespace = "http://schemas.microsoft.com/sharepoint/soap/")]
    public class Lists : SoapHttpClientProtocol
    {
    }
}

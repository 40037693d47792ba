/*
 * Declares the one service operation clients call to submit an application's name, version and
 * diagnostic data.
 */
using System.ServiceModel;

namespace ErrorDiagnosticsService
{
    [ServiceContract]
    public interface IDataCollectorService
    {
        [OperationContract]
        void CollectData(string appName, string appVersion, string diagnosticData);
    }
}

using System.CodeDom.Compiler;
using System.ServiceModel;

[GeneratedCode("System.ServiceModel", "4.0.0.0")]
[ServiceContract(Namespace = "http://TALSAVEL.CaterWeb", ConfigurationName = "ITalsavelServices")]
public interface ITalsavelServices
{
    [OperationContract(Action = "http://TALSAVEL.CaterWeb/ITalsavelServices/AddStationInfo", ReplyAction = "http://TALSAVEL.CaterWeb/ITalsavelServices/AddStationInfoResponse")]
    bool AddStationInfo(TALSAVEL.CaterWeb.StationContract SC);

    [OperationContract(Action = "http://TALSAVEL.CaterWeb/ITalsavelServices/NoUploadTime", ReplyAction = "http://TALSAVEL.CaterWeb/ITalsavelServices/NoUploadTimeResponse")]
    int NoUploadTime(TALSAVEL.CaterWeb.StationContract SC);

    [OperationContract(Action = "http://TALSAVEL.CaterWeb/ITalsavelServices/ServerVersion", ReplyAction = "http://TALSAVEL.CaterWeb/ITalsavelServices/ServerVersionResponse")]
    string ServerVersion();

    [OperationContract(Action = "http://TALSAVEL.CaterWeb/ITalsavelServices/ServerVersionBuildTime", ReplyAction = "http://TALSAVEL.CaterWeb/ITalsavelServices/ServerVersionBuildTimeResponse")]
    string ServerVersionBuildTime();

    [OperationContract(Action = "http://TALSAVEL.CaterWeb/ITalsavelServices/ServerSystemTime", ReplyAction = "http://TALSAVEL.CaterWeb/ITalsavelServices/ServerSystemTimeResponse")]
    string ServerSystemTime();

    [OperationContract(Action = "http://TALSAVEL.CaterWeb/ITalsavelServices/SoftLimit", ReplyAction = "http://TALSAVEL.CaterWeb/ITalsavelServices/SoftLimitResponse")]
    string SoftLimit();

    [OperationContract(Action = "http://TALSAVEL.CaterWeb/ITalsavelServices/NewFiles", ReplyAction = "http://TALSAVEL.CaterWeb/ITalsavelServices/NewFilesResponse")]
    string[] NewFiles();

    [OperationContract(Action = "http://TALSAVEL.CaterWeb/ITalsavelServices/AllFileSize", ReplyAction = "http://TALSAVEL.CaterWeb/ITalsavelServices/AllFileSizeResponse")]
    int AllFileSize();

    [OperationContract(Action = "http://TALSAVEL.CaterWeb/ITalsavelServices/GetNewFile", ReplyAction = "http://TALSAVEL.CaterWeb/ITalsavelServices/GetNewFileResponse")]
    byte[] GetNewFile(string requestFileName);
}

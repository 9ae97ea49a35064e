using System;
using System.ServiceModel;
using System.Threading.Tasks;
using System.Xml.Serialization;

namespace RALNOTOR.VellaliaKVKService
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://ws.gematik.de/conn/vsds/KvkService/v4.0", ConfigurationName="VellaliaKVKService.KVKServicePortType")]
    public interface KVKServicePortType
    {
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.gematik.de/conn/vsds/KvkService/v4.0#ReadVDT", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(RALNOTOR.VellaliaKVKService.Error), Action="http://ws.gematik.de/conn/vsds/KvkService/v4.0#ReadVDT", Name="Error", Namespace="http://ws.gematik.de/tel/error/v2.0")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RALNOTOR.VellaliaKVKService.ReadKVKResponse1 ReadKVK(RALNOTOR.VellaliaKVKService.ReadKVKRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.gematik.de/conn/vsds/KvkService/v4.0#ReadVDT", ReplyAction="*")]
        System.Threading.Tasks.Task<RALNOTOR.VellaliaKVKService.ReadKVKResponse1> ReadKVKAsync(RALNOTOR.VellaliaKVKService.ReadKVKRequest request);
    }
}

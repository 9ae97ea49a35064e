using System;
using System.ServiceModel;
using System.Threading.Tasks;
using System.Xml.Serialization;

namespace RALNOTOR.VellaliaVSDService
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://ws.gematik.de/conn/vsds/VSDService/v5.2", ConfigurationName="VellaliaVSDService.VSDServicePortType")]
    public interface VSDServicePortType
    {
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.gematik.de/conn/vsds/VSDService/v6.0#ReadVSD", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(RALNOTOR.VellaliaVSDService.Error), Action="http://ws.gematik.de/conn/vsds/VSDService/v6.0#ReadVSD", Name="Error", Namespace="http://ws.gematik.de/tel/error/v2.0")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RALNOTOR.VellaliaVSDService.ReadVSDResponse1 ReadVSD(RALNOTOR.VellaliaVSDService.ReadVSDRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.gematik.de/conn/vsds/VSDService/v6.0#ReadVSD", ReplyAction="*")]
        System.Threading.Tasks.Task<RALNOTOR.VellaliaVSDService.ReadVSDResponse1> ReadVSDAsync(RALNOTOR.VellaliaVSDService.ReadVSDRequest request);
    }
}

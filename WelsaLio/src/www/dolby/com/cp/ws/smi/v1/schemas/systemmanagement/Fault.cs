using System.Runtime.Serialization;
namespace WelsaLio.Device.AudioProcessors.API.DolbyCP950
{
    [System.Runtime.Serialization.DataContractAttribute(Name = "fault", Namespace = "http://www.dolby.com/cp/ws/smi/v1/schemas/systemmanagement")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    public class fault : object, System.Runtime.Serialization.IExtensibleDataObject
    {

        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        private string reasonField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get => extensionDataField;
            set => extensionDataField = value;
        }


        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public string reason
        {
            get => reasonField;
            set => reasonField = value;
        }
    }
}

namespace WelsaLio.Device.AudioProcessors.API.DolbyCP950 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class getDeviceAlarmsCompletedEventArgs1 : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public getDeviceAlarmsCompletedEventArgs1(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public WelsaLio.Device.AudioProcessors.API.DolbyCP950.alarm[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((WelsaLio.Device.AudioProcessors.API.DolbyCP950.alarm[])(this.results[0]));
            }
        }
    }
}

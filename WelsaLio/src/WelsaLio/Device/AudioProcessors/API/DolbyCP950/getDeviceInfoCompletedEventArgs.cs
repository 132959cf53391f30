namespace WelsaLio.Device.AudioProcessors.API.DolbyCP950 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class getDeviceInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public getDeviceInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public WelsaLio.Device.AudioProcessors.API.DolbyCP950.keyValuePair[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((WelsaLio.Device.AudioProcessors.API.DolbyCP950.keyValuePair[])(this.results[0]));
            }
        }
    }
}

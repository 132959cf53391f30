namespace WelsaLio.Device.AudioProcessors.API.DolbyCP950 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class getCurrentMacroCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public getCurrentMacroCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public WelsaLio.Device.AudioProcessors.API.DolbyCP950.getCurrentMacroResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((WelsaLio.Device.AudioProcessors.API.DolbyCP950.getCurrentMacroResponse)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class getCurrentMacroCompletedEventArgs1 : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public getCurrentMacroCompletedEventArgs1(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public WelsaLio.Device.AudioProcessors.API.DolbyCP950.getCurrentMacroResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((WelsaLio.Device.AudioProcessors.API.DolbyCP950.getCurrentMacroResponse)(this.results[0]));
            }
        }
    }
}

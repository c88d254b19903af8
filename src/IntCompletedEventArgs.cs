using System;
using System.ComponentModel;
using System.Diagnostics;

#pragma warning disable 1591

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
public sealed class IntCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    
    private object[] results;
    
    internal IntCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
            base(exception, cancelled, userState) {
        this.results = results;
    }
    
    public int GetResult() {
        this.RaiseExceptionIfNecessary();
        return ((int)(this.results[0]));
    }
}

#pragma warning restore 1591

namespace dranevan.zenvoro
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;

    [GeneratedCode("System.Web.Services", "2.0.50727.1433")]
    public partial class WriteToTrackDataCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal WriteToTrackDataCompletedEventArgs(Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
}

namespace dranevan.zenvoro
{
    using System.CodeDom.Compiler;

    [GeneratedCode("System.Web.Services", "2.0.50727.1433")]
    public delegate void WriteToTrackDataCompletedEventHandler(object sender, WriteToTrackDataCompletedEventArgs e);
}
